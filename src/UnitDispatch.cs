using UnityEngine;

/// <summary>
/// A unit walking in the dispatch result scene.
/// </summary>
public class UnitDispatch : MonoBehaviour
{
	public UnitData		unitData;

	/// <summary>
	/// Creates the unit's object under parent, at the given anchored position.
	/// </summary>
	public static UnitDispatch CreateObjectInit( Vector2 iPosition, Transform iParent, UnitData iData )
	{
		GameObject	lObject = new GameObject( "UnitDispatch", typeof( RectTransform ) );
		lObject.transform.SetParent( iParent );
		( lObject.transform as RectTransform ).anchoredPosition = iPosition;

		UnitDispatch	lUnit = lObject.AddComponent<UnitDispatch>();
		lUnit.unitData = iData;
		return	lUnit;
	}

	public void SetScaleRate( float iRate )
	{
		transform.localScale = Vector3.one * iRate;
	}
}
