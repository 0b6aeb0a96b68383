/*
 * Builds the staging timeline for the worst dispatch result. A single unit from GetUnitData(235,
 * 1) is set up as in DispatchResultDataSuccess, with one home time and an end at 12.
 */
using UnityEngine;
using System.Collections.Generic;

public class DispatchResultDataWorst
{
	List<UnitDispatch>		mUnitList	= new List<UnitDispatch>();		
	
	public DispatchResultDataWorst()
	{
	}

	/// <summary>
	/// Only one variant exists, so no random choice is made.
	/// </summary>
	public List<StagingBase> GetList( HomeDispatch home, Transform[] unitParents, SunDispatch sun )
	{
		return	GetList1( home, unitParents, sun ); 
	}

	List<StagingBase> GetList1( HomeDispatch	home, Transform[] unitParents, SunDispatch sun )
	{
		List<StagingBase>	list = new List<StagingBase>(); 
		
		home.Init( 1.0f );
		
		RectTransform	rt = home.transform as RectTransform;

		sun.Init(new Vector2(388f, 452f));
		
		Vector2		xy = rt.anchoredPosition;
		xy.x = 1150;

		UnitData	unitData = GlobalData.Get().GetUnitData( 235, 1 );
		unitData.walk_speed.Set( 100, true );
		unitData.weight.Set( 50, true );
		
		UnitDispatch unit = UnitDispatch.CreateObjectInit( xy, unitParents[ Random.Range( 0, unitParents.Length ) ], unitData );
		unit.SetScaleRate(0.5f);
		mUnitList.Add( unit );

		StagingHome sHome = new StagingHome();
		sHome.SetHome( home ).SetData( 9.5f );
		list.Add( sHome );
		
		StagingChara	sChara = new StagingChara();
		// Disp 1 and Animation 1 at 2, then Disp 0 at 9.5, the same time as the home's only entry.
		sChara.SetUnit( mUnitList[0] ).SetData( 2f, StagingChara.eActionType.Disp, 1 ).SetData( 2f, StagingChara.eActionType.Animation, 1 ).SetData( 9.5f, StagingChara.eActionType.Disp, 0 );
		list.Add( sChara );
		
		StagingEnd	sEnd = new StagingEnd();
		sEnd.SetData( 12f );
		list.Add( sEnd );
		return	list; 
	}
}
