/*
 * Saves and reads the in-game language as a TypeLanguage name in PlayerPrefs, defaulting to JP
 * when nothing is stored.
 */
using UnityEngine;

public class LanguageUtils
{
    public const string LANGUAGE_INGAME = "LANGUAGE_INGAME";

    public static TypeLanguage GetLanguage()
    {
		// Enum.Parse throws if the stored text is not a TypeLanguage name.
		return (TypeLanguage) System.Enum.Parse(typeof(TypeLanguage), 
			PlayerPrefs.GetString(LANGUAGE_INGAME, TypeLanguage.JP.ToString()));
    }

    public static void SetLanguage(TypeLanguage type)
    {
        PlayerPrefs.SetString(LANGUAGE_INGAME, type.ToString());
    }
}
