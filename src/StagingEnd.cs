/// <summary>
/// When the scene ends.
/// </summary>
public class StagingEnd : StagingBase
{
	public float	time;

	public void SetData( float iTime )
	{
		time = iTime;
	}
}
