using UnityEngine;

/// <summary>
/// The sun in the dispatch result scene.
/// </summary>
public class SunDispatch : MonoBehaviour
{
	public void Init( Vector2 iPosition )
	{
		( transform as RectTransform ).anchoredPosition = iPosition;
	}
}
