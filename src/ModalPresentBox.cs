using UnityEngine;

/// <summary>
/// プレゼントボックスのモーダル
/// </summary>
public class ModalPresentBox : MonoBehaviour {
	/// <summary>
	/// プレゼント情報
	/// </summary>
	public class PresentInfo {
	}
}
