// The start: it does the engine's part for the game's scripts. It builds the objects as a scene
// would, sets their fields, calls each job, runs frames where time must pass, and prints what each
// job produced.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Each section runs in turn against shared statics such as GlobalData, DispatchResultData,
    /// Time and the host's list of behaviours. A later section sees what earlier ones left, and
    /// every behaviour created earlier still gets Update in later frames while its object is
    /// active.
    /// </summary>
    static void Main()
    {
        System.Console.WriteLine("== Tamper-checked values");
        // All four values share the tag "Example", the same tag later passed to UpdateHashWithTag.
        HackProofInt lGold = new HackProofInt(120, "Example");
        HackProofFloat lRate = new HackProofFloat(1.5f, "Example");
        HackProofBool lFlag = new HackProofBool(true, "Example");
        HackProofMinMaxInt lStamina = new HackProofMinMaxInt(0, 10, 8, "Example");
        Print("int {0}, float {1}, bool {2}, min-max {3}", lGold.Get(), lRate.Get(), lFlag.Get(), lStamina.Get());
        // C# evaluates arguments left to right, so Add(5) runs on 8 first, the next Get sees its
        // outcome, and Set(-3) runs last.
        Print("Add(5) to 8 within 0..10 applied {0}, value {1}; Set(-3) gives {2}", lStamina.Add(5), lStamina.Get(), Set(lStamina, -3));
        lGold.Set(999, false);
        // Reads the float after the int was changed. Try turns only a SecurityException into text,
        // so any other exception still ends the program.
        Print("after Set(999, false): {0}", Try(() => lRate.Get()));
        HackProof.UpdateHashWithTag("Example");
        Print("after UpdateHashWithTag: {0}", Try(() => lGold.Get()));
        Print("GenerateDummyException: {0}", Try(() => { HackProof.GenerateDummyException(); return 0; }));
        HackProof.DescribeAllManageVariables();

        System.Console.WriteLine("== Interface text table");
        // The new object is active, so AddComponent wakes the component at once and its Awake has
        // run before GetString is called.
        GameStrings lStrings = new GameObject("GameStrings").AddComponent<GameStrings>();
        Print("format_date with 3: {0}; non: {1}; missing key: [{2}]", lStrings.GetString("format_date", 3), lStrings.GetString("non"), lStrings.GetString("missing"));
        lStrings.Deserialize("greeting,你好\\n歡迎");
        Print("after Deserialize of a given table, greeting: {0}", lStrings.GetString("greeting"));

        System.Console.WriteLine("== Localized label");
        GameObject lLabel = new GameObject("Label");
        // With the label inactive, adding components wakes neither. SetActive(true) then wakes
        // them in the order added, Text first, with ID already set.
        lLabel.SetActive(false);
        lLabel.AddComponent<Text>();
        lLabel.AddComponent<LocalTextSetting>().ID = TextID.BATTLE_TEXTSORTIELIMIT;
        lLabel.SetActive(true);
        Print("BATTLE_TEXTSORTIELIMIT shows: {0}; a member with no Description (TypeLanguage.EN) gives: {1}", lLabel.GetComponent<Text>().text, TypeLanguage.EN.GetDescription());

        System.Console.WriteLine("== In-game language setting");
        Print("nothing set: {0}", LanguageUtils.GetLanguage());
        LanguageUtils.SetLanguage(TypeLanguage.CNT);
        Print("after SetLanguage(CNT): {0}", LanguageUtils.GetLanguage());

        System.Console.WriteLine("== Tagged log lines");
        FormattedLog.LogScene("Title loaded in {0} ms", 120);
        FormattedLog.LogAssetBundles("{0} bundles loaded", 3);
        FormattedLog.Log(FormattedLog.Tag.NETWORK, "GET {0}", "/dispatch/result");

        System.Console.WriteLine("== Unit list cell");
        CharaListCell lCell = new GameObject("CharaListCell").AddComponent<CharaListCell>();
        lCell.charaListButton = NewObject<Button>("Button");
        lCell.charaListButton.gameObject.AddComponent<Image>();
        lCell.lockImage = new GameObject("Lock");
        // Only unit 5, kind 0 is marked open, so the loop fills one cell with an open unit and
        // then a closed one.
        GlobalData.Get().SetUnitOpenFlag(5, 0, true);
        foreach (int lUnitId in new int[] { 5, 6 })
        {
            // The one cell is filled twice, so the second line shows what SetData leaves after
            // refilling it.
            bool lOpen = lCell.SetData(lUnitId, 0);
            Print("unit {0}: returns {1}, sprite {2}, lock shown {3}, button interactable {4}", lUnitId, lOpen,
                lCell.charaListButton.GetComponent<Image>().sprite.name, lCell.lockImage.activeSelf, lCell.charaListButton.interactable);
        }

        System.Console.WriteLine("== Gacha result cell");
        GachaUnitCell lGacha = new GameObject("GachaUnitCell").AddComponent<GachaUnitCell>();
        lGacha.UnitImage = NewObject<Image>("Unit");
        lGacha.RareImage = NewObject<Image>("Rare");
        lGacha.TypeImage = NewObject<Image>("Type");
        lGacha.NewIcon = new GameObject("New");
        lGacha.SetData(123, 1, 3, true, 2);
        Print("sprites {0}, {1}, {2}; NEW shown {3}", lGacha.UnitImage.sprite.name, lGacha.RareImage.sprite.name, lGacha.TypeImage.sprite.name, lGacha.NewIcon.activeSelf);
        lGacha.OnTap_Button();
        // Host.Find gives the first registered behaviour of this type whose object is active, or
        // null; with null, reading its fields below throws.
        ModalCharaLevelUp lModal = UnityEngine.Object.FindObjectOfType<ModalCharaLevelUp>();
        Print("tap opens ModalCharaLevelUp: unit {0}, kind {1}, gacha-result mode {2}", lModal.UnitId, lModal.Kind, lModal.IsGachaResultMode);

        System.Console.WriteLine("== Sprite binding");
        SpriteReferenceSerializer lBinder = NewObject<SpriteReferenceSerializer>("Icon");
        lBinder.gameObject.AddComponent<Image>();
        lBinder.ExpectSpriteName = "Sprites/ui/set@icon";
        lBinder.BindeSprite();
        Print("Sprites/ui/set@icon binds {0}", lBinder.GetComponent<Image>().sprite.name);
        lBinder.ExpectSpriteName = string.Empty;
        lBinder.BindeSprite();
        // Destroy on a behaviour takes it off its object's component list, so GetComponent then
        // returns null while the Image stays.
        Print("an empty name removes the serializer {0}, keeps the Image {1}", lBinder.gameObject.GetComponent<SpriteReferenceSerializer>() == null, lBinder.gameObject.GetComponent<Image>() != null);

        System.Console.WriteLine("== Dispatch success scene");
        PrintScene(new DispatchResultDataSuccess().GetList);
        System.Console.WriteLine("== Dispatch worst scene");
        PrintScene(new DispatchResultDataWorst().GetList);

        System.Console.WriteLine("== Dispatch result end effect");
        // Enum.GetValues lists members in value order (Success, Great, Failure, Worst), and each
        // plays on a new effect of its own.
        foreach (DispatchResultData.eResult lResult in System.Enum.GetValues(typeof(DispatchResultData.eResult)))
        {
            PlayEndEffect(lResult);
        }
    }

    /// <summary>
    /// Matches GetList on both scene data classes, so each can be passed as a method group.
    /// </summary>
    delegate List<StagingBase> SceneBuilder(HomeDispatch home, Transform[] unitParents, SunDispatch sun);

    static void PrintScene(SceneBuilder iBuilder)
    {
        HomeDispatch lHome = NewObject<HomeDispatch>("Home");
        (lHome.transform as RectTransform).anchoredPosition = new Vector2(0f, 120f);
        SunDispatch lSun = NewObject<SunDispatch>("Sun");
        Transform[] lParents = { new GameObject("Row0").transform, new GameObject("Row1").transform };
        // Steps print in the builder's list order. Anything that is not a StagingHome or
        // StagingChara is cast to StagingEnd, so another StagingBase type would throw
        // InvalidCastException.
        foreach (StagingBase lStep in iBuilder(lHome, lParents, lSun))
        {
            if (lStep is StagingHome lHomeStep)
            {
                Print("home scale {0}, sun at {1}; home step at {2}", lHome.transform.localScale, (lSun.transform as RectTransform).anchoredPosition, string.Join(", ", lHomeStep.timeList));
            }
            else if (lStep is StagingChara lChara)
            {
                // "0.##" keeps up to two decimals and drops trailing zeros: 1.25 prints "1.25" and
                // 2 prints "2".
                List<string> lActions = lChara.actionList.ConvertAll(a => string.Format("{0:0.##} {1} {2}", a.time, a.type, a.value));
                Print("unit {0} kind {1} under {2} at {3}, scale {4}: {5}", lChara.unit.unitData.unit_id, lChara.unit.unitData.kind,
                    lChara.unit.transform.parent.gameObject.name, (lChara.unit.transform as RectTransform).anchoredPosition, lChara.unit.transform.localScale, string.Join("; ", lActions));
            }
            else
            {
                Print("end at {0}", ((StagingEnd)lStep).time);
            }
        }
    }

    static void PlayEndEffect(DispatchResultData.eResult iResult)
    {
        // Each result gets fresh word, flash and backdrop objects, so its printed state starts
        // from hidden words.
        DispatchResultEndEffect lEffect = NewEndEffect();
        GameObject[] lWords = { lEffect.word1, lEffect.word2, lEffect.word3, lEffect.word4 };

        // DispatchResultData keeps a single static result, and it is replaced here before
        // EffectStart so it is the current one when the effect starts.
        DispatchResultData.Set(iResult);
        Print("{0}: EffectStart returns {1}", iResult, lEffect.EffectStart());
        // Six steps of half a second cover three seconds after EffectStart; step 3 prints as 1.5
        // s.
        for (int lStep = 1; lStep <= 6; lStep++)
        {
            // Time passes and Update and due Invoke calls run only through these frames;
            // EffectStart alone advances no time.
            RunFrames(0.5f);
            List<string> lShown = new List<string>();
            foreach (GameObject lWord in lWords)
            {
                // Only active words are listed, each as its sprite name and x scale with two
                // decimals, such as "1.00".
                if (lWord.activeSelf)
                {
                    lShown.Add(string.Format("{0} {1:0.00}", lWord.GetComponent<Image>().sprite.name, lWord.transform.localScale.x));
                }
            }
            // A shown backdrop prints its position with one decimal, such as "(0.0, 120.0)".
            Print("  at {0:0.0} s: words [{1}], backdrop {2}, flash {3}", lStep * 0.5f, string.Join(", ", lShown),
                lEffect.loseBack.activeSelf ? (lEffect.loseBack.transform as RectTransform).anchoredPosition.ToString() : "hidden", lEffect.flash.sprite.name);
        }
        lEffect.HideWords();
        Print("  after HideWords: any word shown {0}", System.Array.Exists(lWords, w => w.activeSelf));
        // GlobalData documents 0 as effects off; the flash's sprite name is kept, half a second
        // runs, and both names print side by side.
        GlobalData.Get().effect_switch = 0;
        string lFlash = lEffect.flash.sprite.name;
        RunFrames(0.5f);
        Print("  with effect_switch 0: flash {0} -> {1}", lFlash, lEffect.flash.sprite.name);
        // GlobalData is one shared instance, so 1 is restored before the next result. Destroy then
        // removes the effect's behaviours from the host along with their pending Invoke calls, so
        // they get no more Update.
        GlobalData.Get().effect_switch = 1;
        UnityEngine.Object.Destroy(lEffect.gameObject);
    }

    /// <summary>The end effect's objects as its scene holds them: the words hidden, the effect woken once all are set.</summary>
    public static DispatchResultEndEffect NewEndEffect()
    {
        GameObject lObject = new GameObject("DispatchResultEndEffect", typeof(RectTransform));
        // Inactive while its fields are set, so the effect is first woken by SetActive(true) with
        // flash, loseBack and all four words in place.
        lObject.SetActive(false);
        DispatchResultEndEffect lEffect = lObject.AddComponent<DispatchResultEndEffect>();
        lEffect.flash = NewObject<Image>("Flash");
        lEffect.loseBack = new GameObject("LoseBack", typeof(RectTransform));
        GameObject[] lWords = new GameObject[4];
        for (int i = 0; i < lWords.Length; i++)
        {
            lWords[i] = new GameObject("word" + (i + 1), typeof(RectTransform), typeof(Image));
            // Words start hidden, so PlayEndEffect lists only those the effect turns on.
            lWords[i].SetActive(false);
        }
        lEffect.word1 = lWords[0];
        lEffect.word2 = lWords[1];
        lEffect.word3 = lWords[2];
        lEffect.word4 = lWords[3];
        lObject.SetActive(true);
        return lEffect;
    }

    static void RunFrames(float iSeconds)
    {
        // The count rounds to the nearest frame: 0.5 / 0.05 is about 10, plus 0.5 gives about
        // 10.5, and truncation gives 10 frames, so a small float error either way still yields 10.
        for (int i = 0; i < (int)(iSeconds / 0.05f + 0.5f); i++)
        {
            // Each frame advances Time.time, runs the due Invoke calls in due order, then calls
            // Update on each live, enabled behaviour.
            Host.RunFrame(0.05f);
        }
    }

    static T NewObject<T>(string iName) where T : Component
    {
        // Every object gets a RectTransform, so callers can cast transform to RectTransform and
        // set anchoredPosition.
        return new GameObject(iName, typeof(RectTransform)).AddComponent<T>();
    }

    static int Set(HackProofMinMaxInt iValue, int iSet)
    {
        // Returns what Get gives after the Set, so the outcome fits inline as a format argument.
        iValue.Set(iSet);
        return iValue.Get();
    }

    static string Try<T>(System.Func<T> iRead)
    {
        try
        {
            // ToString runs inside the try, so it is covered by the same catch as the read.
            return iRead().ToString();
        }
        catch (System.Security.SecurityException e)
        {
            return "SecurityException: " + e.Message;
        }
    }

    static void Print(string iFormat, params object[] iArgs)
    {
        // Fills {0}, {1} and so on from the arguments in order; an index beyond the arguments
        // throws FormatException.
        System.Console.WriteLine(iFormat, iArgs);
    }
}
