/*
 * Loads a sprite named by ExpectSpriteName into the Image on the same GameObject when BindeSprite
 * is called. The name is split on '@' into an atlas path and a sprite name, which are then looked
 * up through SpriteManager.GetSprite.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

//リソースバンドルからのスプライト読み込みで参照用にアトラスタグとスプライト名を保持させるスクリプト
public class SpriteReferenceSerializer : MonoBehaviour {


    /// <summary>
    /// 参照して生成するスプライト
    /// </summary>
    public  string                  ExpectSpriteName;

    private Image                   mImage              = null;


    /// <summary>
    /// スプライトオブジェクトを生成してイメージに転送する
    /// </summary>
	public void BindeSprite() {

        //-- スプライト名が無かったら削除する

        if (ExpectSpriteName == string.Empty)
        {
            // With no name, or no Image on the GameObject, only this component is removed. The
            // GameObject stays.
            Destroy(this);
            return;
        }

        //-- 自身についているSprite情報を取得する

        mImage = gameObject.GetComponent<Image>();
        if (mImage == null)
        {
            Destroy(this);
            return;
        }

        //--＠になっている部分はズレが無いように消しておく
        var _splitData = ExpectSpriteName.Split(new Char[] { '@' });
        var _atlasName = _splitData[0];
       

        //--ゲームの中で使う場合"Sprites/"が付いている場合があるのでPrefab名にするために消す
        if ((_splitData[0].Contains("sprites/") || _splitData[0].Contains("Sprites/")))
        {
            _atlasName = _atlasName.Remove(0, _splitData[0].IndexOf("/") + 1);
        }


        if(_atlasName.Contains("/"))
        {
            //-- 複数セットの方は末尾スラッシュまで
            _atlasName = _atlasName.Remove(_atlasName.LastIndexOf("/") + 1);
        }
        else
        {
            _atlasName = string.Empty;
        }

        // Example: "Sprites/ui/btn@icon" gives the atlas "ui/icon" and the sprite "icon". The name
        // needs at least one '@', or index 1 is out of range.
        _atlasName = _atlasName + _splitData[1];


        var _spriteName = _splitData[_splitData.Length - 1];
        mImage.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.None, _spriteName, _atlasName);



    }
}
