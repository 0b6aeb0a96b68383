using UnityEngine;

/// <summary>
/// MasterData用のインターフェース
/// </summary>
public interface IMasterData {
    /// <summary>
    /// TableName
    /// </summary>
    /// <returns></returns>
    string GetName();

    /// <summary>
    /// LocalJsonData
    /// </summary>
    void LoadLocalData();
    
    /// <summary>
    /// オンラインデータ取得時
    /// </summary>
    /// <param name="iJSONStrings"></param>
    void LoadFromJSON(string iJSONStrings);

    /// <summary>
    /// データ削除
    /// </summary>
    void Delete();
}
