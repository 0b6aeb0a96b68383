/*
 * Collects one unit's timed actions for a dispatch result scene. SetUnit names the unit and each
 * SetData call appends one action; both return the same object, so calls chain.
 */
using System.Collections.Generic;

/// <summary>
/// A unit's timed actions, in the order they were given.
/// </summary>
public class StagingChara : StagingBase
{
	public enum eActionType
	{
		Disp,
		Animation,
		Emotion,
		Voice,
	}

	public class ActionData
	{
		public float		time;
		public eActionType	type;
		public int			value;
	}

	public UnitDispatch			unit;
	public List<ActionData>		actionList	= new List<ActionData>();

	public StagingChara SetUnit( UnitDispatch iUnit )
	{
		unit = iUnit;
		return	this;
	}

	public StagingChara SetData( float iTime, eActionType iType, int iValue )
	{
		// Actions are appended as given and never sorted by time, and repeated entries are kept.
		actionList.Add( new ActionData { time = iTime, type = iType, value = iValue } );
		return	this;
	}
}
