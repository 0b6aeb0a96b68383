using System.Collections.Generic;

/// <summary>
/// The times, in order, at which the home reacts.
/// </summary>
public class StagingHome : StagingBase
{
	public HomeDispatch		home;
	public List<float>		timeList	= new List<float>();

	public StagingHome SetHome( HomeDispatch iHome )
	{
		home = iHome;
		return	this;
	}

	public StagingHome SetData( float iTime )
	{
		timeList.Add( iTime );
		return	this;
	}
}
