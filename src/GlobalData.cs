using System.Collections.Generic;

/// <summary>
/// The game's global data; one instance, from Get.
/// </summary>
public class GlobalData
{
	static GlobalData	sInstance;

	/// <summary>
	/// 0 turns the effects off; any other value leaves them on.
	/// </summary>
	public int		effect_switch	= 1;

	HashSet<(int, int)>		mOpenUnitSet	= new HashSet<(int, int)>();

	public static GlobalData Get()
	{
		if( sInstance == null )
		{
			sInstance = new GlobalData();
		}
		return	sInstance;
	}

	/// <summary>
	/// Set where the game receives the player's units.
	/// </summary>
	public void SetUnitOpenFlag( int iUnitId, int iKind, bool iIsOpen )
	{
		if( iIsOpen )
		{
			mOpenUnitSet.Add( ( iUnitId, iKind ) );
		}
		else
		{
			mOpenUnitSet.Remove( ( iUnitId, iKind ) );
		}
	}

	public bool UnitOpenFlag( int iUnitId, int iKind )
	{
		return	mOpenUnitSet.Contains( ( iUnitId, iKind ) );
	}

	/// <summary>
	/// A fresh UnitData each call, so callers may change it freely.
	/// </summary>
	public UnitData GetUnitData( int iUnitId, int iKind )
	{
		return	new UnitData( iUnitId, iKind );
	}
}
