/*
 * Tests the text helpers. GameStrings is a singleton that loads its bundled key-to-text table on
 * Awake, formats entries with arguments and can replace the table through Deserialize.
 * LocalTextSetting fills a Text from its TextID when the object becomes active. The tests also
 * cover GetDescription on enums, the static language setting and FormattedLog's tag prefixes.
 * Capture swaps Console.Out to read what the logging calls print.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TextTests
{
    [Fact]
    public void GameStringsLoadsTheBundledTableOnAwake()
    {
        new GameObject("GameStrings").AddComponent<GameStrings>();
        GameStrings lStrings = GameStrings.GetInstance();
        Assert.Equal("3天", lStrings.GetString("format_date", 3));
        Assert.Equal("無", lStrings.GetString("non"));
        // A missing key gives an empty string, not an exception.
        Assert.Equal(string.Empty, lStrings.GetString("missing", 3));

        // A second copy destroys itself; the first stays.
        GameObject lSecond = new GameObject("GameStrings");
        lSecond.AddComponent<GameStrings>();
        Assert.Null(lSecond.GetComponent<GameStrings>());
        Assert.Same(lStrings, GameStrings.GetInstance());
    }

    [Fact]
    public void GameStringsDeserializeParsesAGivenTable()
    {
        GameStrings lStrings = new GameObject("GameStrings").AddComponent<GameStrings>();
        // Each line is a key, a comma and text; a literal \n in the text becomes a newline, a line
        // with no comma is skipped, and only the field up to a second comma is kept.
        lStrings.Deserialize("title,第{0}章\\n開始\nbroken line\ncomma,a,b");
        Assert.Equal("第2章\n開始", lStrings.GetString("title", 2));
        Assert.Equal("a", lStrings.GetString("comma"));
        // Deserialize replaces the bundled table, so its keys are gone until an empty string
        // reloads it.
        Assert.Equal(string.Empty, lStrings.GetString("format_date"));
        lStrings.Deserialize(string.Empty);
        Assert.Equal("3天", lStrings.GetString("format_date", 3));
    }

    [Fact]
    public void LocalTextSettingShowsTheDescriptionOfTheIdSetBeforeAwake()
    {
        GameObject lLabel = new GameObject("Label");
        // Starting inactive defers Awake until activation, so the ID is set before the text is
        // filled.
        lLabel.SetActive(false);
        Text lText = lLabel.AddComponent<Text>();
        lLabel.AddComponent<LocalTextSetting>().ID = TextID.BATTLE_TEXTSORTIELIMIT;
        Assert.Null(lText.text);
        lLabel.SetActive(true);
        Assert.Equal("已達出擊人數上限", lText.text);
    }

    [Fact]
    public void GetDescriptionFallsBackToTheNameAndRejectsNonEnums()
    {
        Assert.Equal("KO", TypeLanguage.KO.GetDescription());
        // An undefined value falls back to its number as text; a value that is not an enum throws
        // ArgumentException.
        Assert.Equal("99999", ((TextID)99999).GetDescription());
        Assert.Throws<System.ArgumentException>(() => 5.GetDescription());
    }

    [Fact]
    public void LanguageSettingDefaultsToJpAndGivesBackWhatWasSet()
    {
        Assert.Equal(TypeLanguage.JP, LanguageUtils.GetLanguage());
        LanguageUtils.SetLanguage(TypeLanguage.CNS);
        Assert.Equal(TypeLanguage.CNS, LanguageUtils.GetLanguage());
        // The language is shared static state, so it is put back to the default JP.
        LanguageUtils.SetLanguage(TypeLanguage.JP);
    }

    [Fact]
    public void FormattedLogPrefixesEachTag()
    {
        string lOutput = Capture.Console(() =>
        {
            FormattedLog.LogScene("loaded {0}", "Title");
            FormattedLog.LogAssetBundles("{0} bundles", 3);
            FormattedLog.Log(FormattedLog.Tag.NETWORK, "GET {0}", "/home");
        });
        // Each tag has its own bracketed prefix, and each message ends with a newline.
        Assert.Equal("[Scene]loaded Title\n[Bundles:g]3 bundles\n[Network:c]GET /home\n", lOutput);
    }
}

static class Capture
{
    /// <summary>
    /// Console.Out is restored in finally even if the action throws; what the action wrote is then
    /// returned from the StringWriter.
    /// </summary>
    public static string Console(System.Action iAction)
    {
        System.IO.TextWriter lOriginal = System.Console.Out;
        System.IO.StringWriter lWriter = new System.IO.StringWriter();
        System.Console.SetOut(lWriter);
        try
        {
            iAction();
        }
        finally
        {
            System.Console.SetOut(lOriginal);
        }
        return lWriter.ToString();
    }
}
