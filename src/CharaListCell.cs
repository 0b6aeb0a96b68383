/*
 * Fills one character-list button with the unit's large portrait, then locks or unlocks it
 * depending on whether GlobalData reports the unit as opened for the given kind.
 */
using UnityEngine;

public class CharaListCell : MonoBehaviour
{
    public UnityEngine.UI.Button charaListButton;
    public GameObject lockImage;

    public bool SetData(int unit_id, int kind)
    {
		bool lResult = true;
		UnityEngine.UI.Image image = charaListButton.GetComponent<UnityEngine.UI.Image>();
		// For unit_id 4 and kind 0 the name is "chara_1" + "005" + "_l", giving "chara_1005_l".
		// The optional string "_1_1" uses unit_id / 100, so ids 0–99 share the same second number.
		string lName = "chara_" + (kind + 1) + (unit_id + 1).ToString("D3") + "_l";
		image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.CharaList, lName, "_" + (kind + 1) + "_" + ((unit_id / 100) + 1));
		if (GlobalData.Get().UnitOpenFlag(unit_id, kind)) {
			lockImage.gameObject.SetActive(false);
			charaListButton.interactable = true;
			lResult = true;
		} else {
			lockImage.gameObject.SetActive(true);
			charaListButton.interactable = false;
			lResult = false;
		}
		// Returns true only when the unit is open, which lets callers count or skip locked cells.
		return lResult;
    }
}
