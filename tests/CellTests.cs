/*
 * Builds three UI cell components on bare GameObjects, wires by hand the fields each one reads,
 * calls its entry method and then checks the sprites, active flags and interactability that
 * result. CharaListCell reads the unit open flags in GlobalData, so those flags are set first.
 * GachaUnitCell's tap is checked through the ModalCharaLevelUp it leaves in the scene.
 * SpriteReferenceSerializer is checked both binding a sprite and removing itself when there is
 * nothing to bind.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CellTests
{
    [Fact]
    public void CharaListCellShowsThePortraitAndLocksAUnitThatIsNotOpen()
    {
        CharaListCell lCell = new GameObject("Cell").AddComponent<CharaListCell>();
        lCell.charaListButton = new GameObject("Button", typeof(Image)).AddComponent<Button>();
        lCell.lockImage = new GameObject("Lock");
        // Opens unit 5 only for second argument 0, so the same unit with argument 1 is still
        // closed below.
        GlobalData.Get().SetUnitOpenFlag(5, 0, true);

        // SetData returns whether the unit is open; when it is, the lock is hidden and the button
        // is enabled.
        Assert.True(lCell.SetData(5, 0));
        Assert.Equal("chara_1006_l", lCell.charaListButton.GetComponent<Image>().sprite.name);
        Assert.False(lCell.lockImage.activeSelf);
        Assert.True(lCell.charaListButton.interactable);

        // The same cell is reused, so this call must turn the lock back on and disable the button
        // rather than keep the earlier state.
        Assert.False(lCell.SetData(5, 1));
        Assert.True(lCell.lockImage.activeSelf);
        Assert.False(lCell.charaListButton.interactable);
    }

    [Fact]
    public void GachaUnitCellShowsItsSpritesAndTapOpensTheSameUnit()
    {
        GachaUnitCell lCell = new GameObject("Cell").AddComponent<GachaUnitCell>();
        lCell.UnitImage = new GameObject("Unit").AddComponent<Image>();
        lCell.RareImage = new GameObject("Rare").AddComponent<Image>();
        lCell.TypeImage = new GameObject("Type").AddComponent<Image>();
        lCell.NewIcon = new GameObject("New");
        // By the asserts below, the 3 shows as raritystar_03, the 2 as AttackTypeIcon2, and false
        // leaves NewIcon inactive.
        lCell.SetData(123, 1, 3, false, 2);
        Assert.Equal("chara_2124_c", lCell.UnitImage.sprite.name);
        Assert.Equal("raritystar_03", lCell.RareImage.sprite.name);
        Assert.Equal("AttackTypeIcon2", lCell.TypeImage.sprite.name);
        Assert.False(lCell.NewIcon.activeSelf);

        lCell.OnTap_Button();
        // The modal is found by searching the scene, so the tap must have put one there carrying
        // SetData's unit id and kind, in gacha-result mode.
        ModalCharaLevelUp lModal = Object.FindObjectOfType<ModalCharaLevelUp>();
        Assert.Equal(123, lModal.UnitId);
        Assert.Equal(1, lModal.Kind);
        Assert.True(lModal.IsGachaResultMode);
    }

    [Fact]
    public void SpriteReferenceSerializerBindsTheNamedSprite()
    {
        GameObject lObject = new GameObject("Icon", typeof(Image), typeof(SpriteReferenceSerializer));
        SpriteReferenceSerializer lSerializer = lObject.GetComponent<SpriteReferenceSerializer>();
        lSerializer.ExpectSpriteName = "Sprites/ui/set@icon";
        lSerializer.BindeSprite();
        // The bound sprite is the one named after the '@' in the path.
        Assert.Equal("icon", lObject.GetComponent<Image>().sprite.name);
        // A successful bind keeps the serializer, unlike the cases below.
        Assert.Same(lSerializer, lObject.GetComponent<SpriteReferenceSerializer>());
    }

    [Theory]
    [InlineData("", true)]
    [InlineData("Sprites/ui/set@icon", false)]
    public void SpriteReferenceSerializerWithNothingToBindRemovesOnlyItself(string iName, bool iHasImage)
    {
        GameObject lObject = new GameObject("Icon", typeof(SpriteReferenceSerializer));
        if (iHasImage)
        {
            lObject.AddComponent<Image>();
        }
        lObject.GetComponent<SpriteReferenceSerializer>().ExpectSpriteName = iName;
        lObject.GetComponent<SpriteReferenceSerializer>().BindeSprite();
        Assert.Null(lObject.GetComponent<SpriteReferenceSerializer>());
        Assert.Equal(iHasImage, lObject.GetComponent<Image>() != null);
        Assert.True(lObject.activeSelf);
    }
}
