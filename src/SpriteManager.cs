using UnityEngine;

/// <summary>
/// Finds a sprite by name in an atlas. The atlas is named by its Atlas member followed by the
/// optional part: CharaList with "_1_2" gives "CharaList_1_2". For None the optional part is the
/// whole atlas name, such as "common_icon" or "ui/icon".
/// </summary>
public class SpriteManager
{
	public enum Atlas
	{
		None,
		CharaList,
		CharaCircle,
		Team,
		Mission,
		BattleEffect,
	}

	const string ROOT_PATH = "Sprites/";

	public static Sprite GetSprite( Atlas iAtlas, string iName, string iOptional = null )
	{
		string	lAtlasName = ( iAtlas == Atlas.None ? string.Empty : iAtlas.ToString() ) + iOptional;
		return	Resources.Load<Sprite>( ROOT_PATH + lAtlasName + "/" + iName );
	}
}
