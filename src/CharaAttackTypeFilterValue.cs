/// <summary>
/// キャラクターフィルター属性値
/// </summary>
public enum CharaAttackTypeFilterValue
{
    /// <summary>
    /// Starts at 1, so 0 is no defined value.
    /// </summary>
    Normal = 1,
    Flying = 2,
    Antiair = 3,
}
