/*
 * Keeps one persistent instance holding a key-to-text table parsed from comma-separated lines, and
 * looks strings up by key for the current locale, optionally formatting them with arguments. The
 * first instance to wake claims the singleton, survives scene loads and loads the bundled table;
 * any later instance destroys its own GameObject.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameStrings : MonoBehaviour {
  public enum LocalizeLocale {Japanese}

  public class GameString {
    public string ID;
    public string Japanese;
  }

  private Dictionary<string, GameString> mDictionary;
  private LocalizeLocale mLocale;

  private static GameStrings sInstance;
  public static GameStrings GetInstance () {
    return sInstance;
  }

  public LocalizeLocale GetLocale () {
    return mLocale;
  }

  public void SetLocale (LocalizeLocale iLocale) {
    mLocale = iLocale;
  }

  //   eg.: GameStrings.GetInstance().GetString("format_date");
  public string GetString (string iKey) {
    // An unknown key yields an empty string instead of throwing.
    if(!mDictionary.ContainsKey(iKey)){
      return string.Empty;
    }

    switch(mLocale){
    case LocalizeLocale.Japanese :
      return mDictionary[iKey].Japanese;
    }

    return string.Empty;
  }

  public string GetString (string iKey, params System.Object[] iObjects) {
    string lReturn = GetString(iKey);
    // An empty result, from a missing key or a blank entry, is returned as is, so string.Format
    // never runs on it.
    if(lReturn == string.Empty){
      return lReturn;
    }
    return string.Format(lReturn, iObjects);
  }

  void Awake () {
    if(sInstance != null){
      Destroy(gameObject);
      return;
    }
    sInstance = this;
    DontDestroyOnLoad(gameObject);
    Deserialize(null);
  }

  public void Deserialize (string iRawString) {
    // Each call replaces the whole table rather than merging into it.
    mDictionary = new Dictionary<string, GameString>();
    // A null or empty argument loads the bundled resource; any other text is parsed as the table.
    if(iRawString == null || iRawString == string.Empty){
      // Loads "Text/" plus GetLanguage(), that is Text/GameStrings_cn2, from a Resources folder.
      TextAsset lAsset = (TextAsset)Resources.Load<TextAsset>("Text/"+GetLanguage());
      iRawString = lAsset.text;
    }
    string[] lLines = iRawString.Split(new string[] {System.Environment.NewLine}, System.StringSplitOptions.None);
    foreach(string lLine in lLines){
      // Only the first two columns are used, so any text after a second comma in a line is
      // dropped.
      string[] lColumns = lLine.Split (',');
      // Lines with no comma, including blank ones, are skipped.
      if(lColumns.Length < 2){
        continue;
      }
      // A repeated key makes Dictionary.Add throw, which stops loading the rest of the file.
      mDictionary.Add(lColumns[0], new GameString{
          ID = lColumns[0],
          Japanese = lColumns[1].Replace("\\n", "\n"),
        }
        );
    }
  }


  string GetLanguage() {
    return "GameStrings_cn2";
  }
}
