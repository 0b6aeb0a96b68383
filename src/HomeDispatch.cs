using UnityEngine;

/// <summary>
/// The home in the dispatch result scene.
/// </summary>
public class HomeDispatch : MonoBehaviour
{
	/// <summary>
	/// Sets the home's scale rate, as UnitDispatch.SetScaleRate does for units.
	/// </summary>
	public void Init( float iScaleRate )
	{
		transform.localScale = Vector3.one * iScaleRate;
	}
}
