/*
 * Shows one unit from a gacha result: its circle portrait, rarity stars, attack-type icon and a
 * new badge. It stores the unit so that a tap opens the level-up modal in gacha-result mode for
 * that unit.
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaUnitCell : MonoBehaviour {

  public Image UnitImage;
  public Image RareImage;
  public Image TypeImage;
  public GameObject NewIcon;
  int UnitId;
  int Kind;

  public void SetData (int unit_id, int kind, int RareStar, bool iIsNew, int attack_type) {
    UnitId = unit_id;
    Kind = kind;
    // Uses the list cell's naming with a "_c" suffix. For example, unit_id 120 and kind 1 give
    // "chara_2121_c" with the optional string "_2_2".
    string lName = "chara_" + (kind+1) + (unit_id+1).ToString("D3") + "_c";
    string lOptionalData = "_" + (kind + 1) + "_" + ((unit_id / 100) + 1);
    
    UnitImage.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.CharaCircle, lName,
                                               lOptionalData);
    // RareStar is zero-padded to two digits, so 5 becomes "raritystar_05".
    RareImage.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Team, "raritystar_" + RareStar.ToString("D2"), null);
    TypeImage.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.None, "AttackTypeIcon" + attack_type.ToString(), "common_icon");
    NewIcon.SetActive (iIsNew);
  }

  public void OnTap_Button() {
    // Uses the ids stored by SetData; a tap before SetData passes 0 and 0.
    ModalCharaLevelUp.OpenGachaResultMode(UnitId, Kind, null, null);
  }
}
