/// <summary>
/// キャラクターフィルター 珍しさ値
/// </summary>
public enum CharaRareFilterValue
{
    /// <summary>
    /// Ratings one and two share value 0.
    /// </summary>
    ONE_TWO             = 0,
    THREE               = 1,
    FOUR                = 2,
}
