/// <summary>
/// キャラクターフィルタータイプ
/// </summary>
public enum CharaFilterType
{
    /// <summary>
    /// Only RARE is numbered; the rest follow as 1 and 2.
    /// </summary>
    RARE = 0,       //レアリティ
    CHARA_GROUP,    //六松タイプ
    ATTACK_TYPE,    //属性タイプ
}
