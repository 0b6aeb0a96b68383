using UnityEngine;

/// <summary>
/// ドラッグエリアのデリゲート
/// </summary>
public interface IAbilityDragAreadDelegate {

    /// <summary>
    /// ポインター位置から変化を伝搬
    /// </summary>
    /// <param name="position"></param>
    void OnChangePointer(Vector2 position);

    /// <summary>
    /// ドラッグ終了
    /// </summary>
    void OnExitPointer();
}
