using UnityEngine;

/// <summary>
/// アンロック状態
/// </summary>
public enum UnlockStatus {
    /// <summary>
    /// Starts at 1; 0 is no defined status.
    /// </summary>
    LOCK    = 1,
    STANDBY = 2,
    UNLOCK  = 3,
}
