using UnityEngine;

/// <summary>
/// 比較種別
/// </summary>
public enum ComparisionType
{
    /// <summary>
    /// Starts at 1; 0 is no defined comparison.
    /// </summary>
    MATCH   = 1,    //一致
    MORE    = 2,    //以上
    BELOW   = 3,    //以下
}
