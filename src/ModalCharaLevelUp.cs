using UnityEngine;

/// <summary>
/// A unit's level-up modal.
/// </summary>
public class ModalCharaLevelUp : MonoBehaviour {

  public int UnitId;
  public int Kind;
  public bool IsGachaResultMode;

  /// <summary>
  /// Opens the modal on an object of its own, showing the unit as a gacha result.
  /// </summary>
  public static void OpenGachaResultMode (int iUnitId, int iKind, System.Action iOpenCallback, System.Action iCloseCallback) {
    ModalCharaLevelUp lModal = new GameObject("ModalCharaLevelUp", typeof(RectTransform)).AddComponent<ModalCharaLevelUp>();
    lModal.UnitId = iUnitId;
    lModal.Kind = iKind;
    lModal.IsGachaResultMode = true;
  }
}
