/// <summary>
/// キャラクターフィルター六松タイプ値
/// </summary>
public enum CharaGroupFilterValue
{
    OSO                 = 0,
    KARA                = 1,
    CHORO               = 2,
    ICHI                = 3,
    JUSHI               = 4,
    TODO                = 5,
    /// <summary>
    /// OTHER is -1, outside the 0 to 5 run of the six named values.
    /// </summary>
    OTHER               = -1,
}
