/*
 * Checks the dispatch-result staging. A DispatchResultData subclass turns a home, two row parents
 * and a sun into an ordered list of StagingBase steps. DispatchResultEndEffect shows the outcome's
 * word sprites and returns a wait. MyTween moves and scales objects over time.
 * DispatchResultData.Set stores the outcome that EffectStart later reads. Time only passes through
 * Frames, which runs the host in fixed 0.02 s frames, so every timing check counts elapsed frame
 * time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DispatchTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh home, sun and pair of
    /// rows.
    /// </summary>
    HomeDispatch mHome = new GameObject("Home", typeof(RectTransform)).AddComponent<HomeDispatch>();
    SunDispatch mSun = new GameObject("Sun", typeof(RectTransform)).AddComponent<SunDispatch>();
    Transform[] mParents = { new GameObject("Row0").transform, new GameObject("Row1").transform };

    /// <summary>
    /// A home y of 120 and a scale of 3 let the success test see units copy that y and see the
    /// home's scale reset to 1.
    /// </summary>
    public DispatchTests()
    {
        (mHome.transform as RectTransform).anchoredPosition = new Vector2(0f, 120f);
        mHome.transform.localScale = Vector3.one * 3f;
    }

    [Fact]
    public void SuccessSceneSetsUpItsUnitsAndReturnsHomeCharaAndEndSteps()
    {
        HashSet<int> lUnitCounts = new HashSet<int>();
        // Success picks its unit count at random, so it is built 200 times and the counts seen
        // must be exactly 6, 7 and 9.
        for (int i = 0; i < 200; i++)
        {
            List<StagingBase> lList = new DispatchResultDataSuccess().GetList(mHome, mParents, mSun);
            Assert.Same(mHome, Assert.IsType<StagingHome>(lList[0]).home);
            Assert.Equal(15f, Assert.IsType<StagingEnd>(lList[lList.Count - 1]).time);
            // Every step between the first (home) and last (end) step is a chara step.
            List<StagingBase> lCharas = lList.GetRange(1, lList.Count - 2);
            lUnitCounts.Add(lCharas.Count);
            for (int j = 0; j < lCharas.Count; j++)
            {
                UnitDispatch lUnit = Assert.IsType<StagingChara>(lCharas[j]).unit;
                RectTransform lRect = lUnit.transform as RectTransform;
                // The extra units (kind 2) come in from x 0.
                Assert.Equal(lUnit.unitData.kind == 2 ? 0f : 1150f, lRect.anchoredPosition.x);
                Assert.Equal(120f, lRect.anchoredPosition.y);
                Assert.Contains(lUnit.transform.parent, mParents);
                Assert.Equal(0.5f, lUnit.transform.localScale.x);
                Assert.Equal(100, lUnit.unitData.walk_speed.Get());
            }
        }
        Assert.Equal(new HashSet<int> { 6, 7, 9 }, lUnitCounts);
        Assert.Equal(1f, mHome.transform.localScale.x);
        Assert.Equal(new Vector2(388f, 452f), (mSun.transform as RectTransform).anchoredPosition);
    }

    [Fact]
    public void WorstSceneShowsOneUnitFromTwoToNineAndAHalfSeconds()
    {
        // Worst yields exactly a home step, one chara step and an end step.
        List<StagingBase> lList = new DispatchResultDataWorst().GetList(mHome, mParents, mSun);
        Assert.Equal(3, lList.Count);
        Assert.Equal(new List<float> { 9.5f }, Assert.IsType<StagingHome>(lList[0]).timeList);
        StagingChara lChara = Assert.IsType<StagingChara>(lList[1]);
        Assert.Equal(235, lChara.unit.unitData.unit_id);
        Assert.Equal(1, lChara.unit.unitData.kind);
        Assert.Equal(50, lChara.unit.unitData.weight.Get());
        // Each action is rendered as "time type value": the unit appears at 2 s with its animation
        // on and is hidden at 9.5 s, the same time the home step lists.
        Assert.Equal(new[] { "2 Disp 1", "2 Animation 1", "9.5 Disp 0" },
            lChara.actionList.ConvertAll(a => a.time + " " + a.type + " " + a.value));
        Assert.Equal(12f, Assert.IsType<StagingEnd>(lList[2]).time);
    }

    [Theory]
    [InlineData(DispatchResultData.eResult.Success, "success", 0.5f, false)]
    [InlineData(DispatchResultData.eResult.Great, "greatsuccess", 0.5f, true)]
    [InlineData(DispatchResultData.eResult.Failure, "failure", 1.5f, false)]
    [InlineData(DispatchResultData.eResult.Worst, "ebacle", 1.5f, true)]
    public void EndEffectShowsTheWordsOfTheOutcome(DispatchResultData.eResult iResult, string iText, float iWait, bool iFourWords)
    {
        // Failure and Worst, with a wait of 1.5 s, are the lost outcomes that show the loseBack
        // backdrop.
        bool lLost = iWait > 1f;
        DispatchResultEndEffect lEffect = Program.NewEndEffect();
        GameObject[] lWords = { lEffect.word1, lEffect.word2, lEffect.word3, lEffect.word4 };
        // Two-word outcomes use word1 and word4, so word4 carries the "_text_02" sprite.
        GameObject[] lShown = iFourWords ? lWords : new[] { lWords[0], lWords[3] };

        DispatchResultData.Set(iResult);
        Assert.Equal(iWait, lEffect.EffectStart());
        Assert.Equal(lLost, lEffect.loseBack.activeSelf);
        for (int i = 0; i < lShown.Length; i++)
        {
            Assert.Equal(iText + "_text_0" + (i + 1), lShown[i].GetComponent<Image>().sprite.name);
        }

        // The words pop in 0.3 s apart, after the backdrop's 1 s when the dispatch was lost.
        float lStart = lLost ? 1f : 0f;
        // 0.1 s past the start only the first word is up; for a lost outcome the start comes after
        // the backdrop's 1 s.
        Frames(lStart + 0.1f);
        Assert.True(lShown[0].activeSelf);
        Assert.False(lShown[1].activeSelf);
        if (lLost)
        {
            Assert.Equal(new Vector2(0f, 0f), (lEffect.loseBack.transform as RectTransform).anchoredPosition);
        }
        Sprite lFlash = lEffect.flash.sprite;
        // For four words the rest arrive within 0.9 s (three gaps of 0.3 s), and by then the flash
        // has changed sprite.
        Frames(0.3f * (lShown.Length - 1));
        Assert.All(lShown, w => Assert.True(w.activeSelf));
        Assert.NotSame(lFlash, lEffect.flash.sprite);

        // Once the last word has landed, only a success pulses the words.
        Frames(0.5f);
        // Only the 0.5 s outcomes pulse, so only they scale the first word past 1.1.
        Assert.Equal(iWait < 1f, lShown[0].transform.localScale.x > 1.1f);
        Assert.Equal(iFourWords ? 300f : 150f, (lShown[lShown.Length - 1].transform as RectTransform).anchoredPosition.x);

        lEffect.HideWords();
        Assert.All(lWords, w => Assert.False(w.activeSelf));
        // With effect_switch at 0 the flash keeps its sprite; the switch is set back to 1 because
        // GlobalData is shared across tests.
        GlobalData.Get().effect_switch = 0;
        lFlash = lEffect.flash.sprite;
        Frames(0.5f);
        Assert.Same(lFlash, lEffect.flash.sprite);
        GlobalData.Get().effect_switch = 1;
        Object.Destroy(lEffect.gameObject);
    }

    /// <summary>
    /// A restart must lay out two words again and stop the earlier Great run from pulsing, so word1
    /// stays at scale 1.
    /// </summary>
    [Fact]
    public void EndEffectStartedAgainAfterAGreatResultLaysOutTwoWordsThatDoNotPulse()
    {
        DispatchResultEndEffect lEffect = Program.NewEndEffect();
        DispatchResultData.Set(DispatchResultData.eResult.Great);
        lEffect.EffectStart();
        Frames(2f);
        DispatchResultData.Set(DispatchResultData.eResult.Failure);
        lEffect.EffectStart();
        Assert.Equal("failure_text_02", lEffect.word4.GetComponent<Image>().sprite.name);
        Assert.Equal(150f, (lEffect.word4.transform as RectTransform).anchoredPosition.x);
        Frames(2.5f);
        Assert.Equal(1f, lEffect.word1.transform.localScale.x);
        Object.Destroy(lEffect.gameObject);
    }

    [Fact]
    public void TweenWaitsForItsDelayThenEndsOnTheTargetOrPingPongs()
    {
        GameObject lObject = new GameObject("Tweened", typeof(RectTransform));
        bool lCalled = false;
        // The arguments are object, duration, delay and loop, so the move runs from 0.5 s to 1 s,
        // lands exactly on x 100, calls back once and disables the tween.
        MyTween lMove = MyTween.Add(lObject, 0.5f, 0.5f, MyTween.Loop.ONCE).Move2D(new Vector2(100f, 0f), () => lCalled = true);
        Frames(0.4f);
        Assert.Equal(0f, (lObject.transform as RectTransform).anchoredPosition.x);
        Frames(0.8f);
        Assert.Equal(100f, (lObject.transform as RectTransform).anchoredPosition.x);
        Assert.True(lCalled);
        Assert.False(lMove.enabled);

        // Ping-pong scales from 1 up to near 3 in the first second and back down toward 1 in the
        // next.
        MyTween.Add(lObject, 1f, 0f, MyTween.Loop.PING_PONG_LOOP).Scale(Vector3.one * 3f);
        Frames(1f);
        Assert.InRange(lObject.transform.localScale.x, 2.8f, 3f);
        Frames(1f);
        Assert.InRange(lObject.transform.localScale.x, 1f, 1.2f);
    }

    static void Frames(float iSeconds)
    {
        // Adding 0.5 before truncation rounds the frame count, so 0.3 s gives 15.5, which
        // truncates to 15 frames, and a quotient a hair under 15 still gives 15 rather than 14.
        for (int i = 0; i < (int)(iSeconds / 0.02f + 0.5f); i++)
        {
            Host.RunFrame(0.02f);
        }
    }
}
