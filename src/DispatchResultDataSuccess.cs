/*
 * Builds one of five weighted-random staging timelines for a successful dispatch result. Each
 * variant initialises the home and sun and spawns units scaled by 0.5. It then returns an ordered
 * list: a StagingHome, one StagingChara per created unit, and a StagingEnd at 15. GetList is the
 * only public entry and picks the variant. Every variant appends its units to the shared mUnitList
 * and then reaches them by index. A unit's timeline therefore only matches that unit when the list
 * starts empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class DispatchResultDataSuccess
{
	/// <summary>
	/// Units created by the GetList variants, in creation order. Nothing in this class clears it,
	/// so the later lookups (mUnitList[i], Count - 1, indexes 6 to 8) point at this call's units
	/// only on an instance's first GetList call.
	/// </summary>
	List<UnitDispatch>		mUnitList	= new List<UnitDispatch>();		

	public DispatchResultDataSuccess()
	{
	}

	/// <summary>
	/// Chooses one of the five variants by a weighted random draw and returns its timeline.
	/// unitParents must hold at least one Transform, because every variant indexes it either at
	/// random or at 0.
	/// </summary>
	public List<StagingBase> GetList( HomeDispatch home, Transform[] unitParents, SunDispatch sun )
	{
		// Relative weights for GetList1 to GetList5. They total 10000, so the variants come up
		// roughly 30%, 20%, 10%, 20% and 20% of the time.
		int[] rand = new int[5] { 3000, 2000, 1000, 2000, 2000 };
		
		int max = 0;
		
		for( int i=0; i < rand.Length; i++ )
		{
			max += rand[ i ];
		}
		
		// Integer Random.Range excludes the upper bound, so ran is 0 to 9999.
		int ran = Random.Range( 0, max );
		
		// Subtracts each weight in turn until ran falls inside a bucket. Example: 5500 is above
		// 3000 and becomes 2500; that is above 2000 and becomes 500; 500 <= 1000 selects GetList3.
		for( int i=0; i < rand.Length; i++ )
		{
			if( ran <= rand[i] )
			{
				
				if( i == 0 )
				{
					return	GetList1( home, unitParents, sun ); 
				}
				if( i == 1 )
				{
					return	GetList2( home, unitParents, sun ); 
				}
				if( i == 2 )
				{
					return	GetList3( home, unitParents, sun ); 
				}
				if( i == 3 )
				{
					return	GetList4( home, unitParents, sun ); 
				}
				if( i == 4 )
				{
					return	GetList5( home, unitParents, sun ); 
				}
			}
			
			ran -= rand[i];
		}
		
		// With these weights this line is not reached, since ran is at most 1999 by the last
		// bucket and 1999 <= 2000.
		return	GetList1( home, unitParents, sun ); 
	}

	/// <summary>
	/// Base variant: six units from GetUnitData(i, 0) enter one after another at times 0 to 5, each
	/// with the same track shape.
	/// </summary>
	List<StagingBase> GetList1( HomeDispatch home, Transform[] unitParents, SunDispatch sun )
	{
		List<StagingBase>	list = new List<StagingBase>(); 

		home.Init( 1.0f );

		RectTransform	rt = home.transform as RectTransform;

		sun.Init(new Vector2(388f, 452f));
		
		// Spawn point keeps the home's vertical anchored position but sets x to 1150, so all units
		// of this variant start from one point.
		Vector2		xy = rt.anchoredPosition;
		xy.x = 1150;

		int	c = 6;

		for( int i=0; i < c; i++ )
		{
			// Walk speed and weight are set to 100 and 50 on the data before the unit is created
			// from it.
			UnitData	unitData = GlobalData.Get().GetUnitData( i, 0 );
			unitData.walk_speed.Set( 100, true );

			unitData.weight.Set( 50, true );
			// Each unit is parented under a randomly chosen entry of unitParents.
			UnitDispatch	unit = UnitDispatch.CreateObjectInit( xy, unitParents[ Random.Range( 0, unitParents.Length ) ], unitData );
			unit.SetScaleRate(0.5f);

			mUnitList.Add( unit );
		}

		StagingHome sHome = new StagingHome();
		// Home times 7.5 to 12.5 equal the Disp 0 times (i + 7.5) of units 0 to 5, followed by 14.
		sHome.SetHome( home ).SetData( 7.5f ).SetData( 8.5f ).SetData( 9.5f ).SetData( 10.5f ).SetData( 11.5f ).SetData( 12.5f).SetData( 14f );
		list.Add( sHome );

		for( int i=0; i < c; i++ )
		{
			StagingChara	sChara = new StagingChara();
			// Unit i gets Disp 1 and Animation 1 at i, Emotion 17 at a random time between i + 1
			// and i + 6, and Disp 0 at i + 7.5. For unit 2 that is 2, then 3 to 8, then 9.5.
			sChara.SetUnit( mUnitList[i] ).SetData( 1f*i, StagingChara.eActionType.Disp, 1 ).SetData( 1f*i, StagingChara.eActionType.Animation, 1 ).SetData( 1f*i + Random.Range( 1f, 6f ), StagingChara.eActionType.Emotion, 17 ).SetData( 1f*i + 7.5f, StagingChara.eActionType.Disp, 0 );
			list.Add( sChara );
		}

		StagingEnd	sEnd = new StagingEnd();
		sEnd.SetData( 15f );
		list.Add( sEnd );
		return	list; 
	}

	/// <summary>
	/// Same as GetList1 plus a seventh unit, dumpling, built from GetUnitData(6, 2).
	/// </summary>
	List<StagingBase> GetList2( HomeDispatch home, Transform[] unitParents, SunDispatch sun )
	{
		List<StagingBase>	list = new List<StagingBase>(); 
		
		home.Init( 1.0f );
		
		RectTransform	rt = home.transform as RectTransform;

		sun.Init(new Vector2(388f, 452f));
		
		Vector2		xy = rt.anchoredPosition;
		xy.x = 1150;

		int	c = 6;
		
		for( int i=0; i < c; i++ )
		{
			UnitData	unitData = GlobalData.Get().GetUnitData( i, 0 );
			unitData.walk_speed.Set( 100, true );
			unitData.weight.Set( 50, true );
			
			UnitDispatch	unit = UnitDispatch.CreateObjectInit( xy, unitParents[ Random.Range( 0, unitParents.Length ) ], unitData );
			unit.SetScaleRate(0.5f);

			mUnitList.Add( unit );
		}
		
		UnitData	dumplingData = GlobalData.Get().GetUnitData( 6, 2 );
		dumplingData.walk_speed.Set( 100, true );
		dumplingData.weight.Set( 50, true );
		// dumpling starts at x 0 at the same height, under the first parent, rather than at 1150
		// under a random parent.
		UnitDispatch	dumpling = UnitDispatch.CreateObjectInit( new Vector2( 0, xy.y ), unitParents[ 0 ], dumplingData );
		dumpling.SetScaleRate(0.5f);
		mUnitList.Add( dumpling );
		
		StagingHome sHome = new StagingHome();
		sHome.SetHome( home ).SetData( 7.5f ).SetData( 8.5f ).SetData( 9.5f ).SetData( 10.5f ).SetData( 11.5f ).SetData( 12.5f ).SetData( 14f);
		list.Add( sHome );
		
		// The loop covers only the six units at indexes 0 to 5; dumpling gets its own entry below.
		for( int i=0; i < c; i++ )
		{
			StagingChara	sChara = new StagingChara();
			sChara.SetUnit( mUnitList[i] ).SetData( 1f*i, StagingChara.eActionType.Disp, 1 ).SetData( 1f*i, StagingChara.eActionType.Animation, 1 ).SetData( 1f*i + Random.Range( 1f, 6f ), StagingChara.eActionType.Emotion, 17 ).SetData( 1f*i + 7.5f, StagingChara.eActionType.Disp, 0 );
			list.Add( sChara );
		}
		
		StagingChara	sChara2 = new StagingChara();
		// On a first call Count - 1 is dumpling's index 6. It gets Disp 1 at 3 and Disp 0 at 15,
		// the same time as StagingEnd.
		sChara2.SetUnit( mUnitList[ mUnitList.Count - 1 ] ).SetData( 3f, StagingChara.eActionType.Disp, 1 ).SetData( 3f, StagingChara.eActionType.Animation, 1 ).SetData( 15f, StagingChara.eActionType.Disp, 0 );
		list.Add( sChara2 );
		
		StagingEnd	sEnd = new StagingEnd();
		sEnd.SetData( 15f );
		list.Add( sEnd );
		return	list; 
	}

	/// <summary>
	/// Same as GetList1, except the unit at index 0 comes from GetUnitData(6, 1) instead of
	/// GetUnitData(0, 0).
	/// </summary>
	List<StagingBase> GetList3( HomeDispatch home, Transform[] unitParents, SunDispatch sun )
	{
		List<StagingBase>	list = new List<StagingBase>(); 
		
		home.Init( 1.0f );
		
		RectTransform	rt = home.transform as RectTransform;

		sun.Init(new Vector2(388f, 452f));
		
		Vector2		xy = rt.anchoredPosition;
		xy.x = 1150;

		int	c = 6;
		
		for( int i=0; i < c; i++ )
		{
			UnitData unitData = null;
			if( i == 0 )
			{
				unitData = GlobalData.Get().GetUnitData( 6, 1 );
			}else
			{
				unitData = GlobalData.Get().GetUnitData( i, 0 );
			}
			unitData.walk_speed.Set( 100, true );
			unitData.weight.Set( 50, true );
			UnitDispatch unit = UnitDispatch.CreateObjectInit( xy, unitParents[ Random.Range( 0, unitParents.Length ) ], unitData );
			unit.SetScaleRate(0.5f);

			mUnitList.Add( unit );
		}
		
		
		StagingHome sHome = new StagingHome();
		sHome.SetHome( home ).SetData( 7.5f ).SetData( 8.5f ).SetData( 9.5f ).SetData( 10.5f ).SetData( 11.5f ).SetData( 12.5f ).SetData( 14f);
		list.Add( sHome );
		
		for( int i=0; i < c; i++ )
		{
			StagingChara	sChara = new StagingChara();
			sChara.SetUnit( mUnitList[i] ).SetData( 1f*i, StagingChara.eActionType.Disp, 1 ).SetData( 1f*i, StagingChara.eActionType.Animation, 1 ).SetData( 1f*i + Random.Range( 1f, 6f ), StagingChara.eActionType.Emotion, 17 ).SetData( 1f*i + 7.5f, StagingChara.eActionType.Disp, 0 );
			list.Add( sChara );
		}
		
		StagingEnd	sEnd = new StagingEnd();
		sEnd.SetData( 15f );
		list.Add( sEnd );
		return	list; 
	}

	/// <summary>
	/// Seven units: indexes 0 to 5 come from GetUnitData(i, 0) and index 6 from GetUnitData(7, 1).
	/// All seven follow the staggered pattern of GetList1.
	/// </summary>
	List<StagingBase> GetList4( HomeDispatch	home, Transform[] unitParents, SunDispatch sun )
	{
		List<StagingBase>	list = new List<StagingBase>(); 
		
		home.Init( 1.0f );
		
		RectTransform	rt = home.transform as RectTransform;

		sun.Init(new Vector2(388f, 452f));
		
		Vector2	xy = rt.anchoredPosition;
		xy.x = 1150;
		int	c = 7;
		
		for( int i=0; i < c; i++ )
		{
			UnitData unitData;
			
			if( i < 6 )
			{
				unitData = GlobalData.Get().GetUnitData( i, 0 );
			}else
			{
				unitData = GlobalData.Get().GetUnitData( 7, 1 );
			}
			unitData.walk_speed.Set( 100, true );
			unitData.weight.Set( 50, true );

			UnitDispatch unit = UnitDispatch.CreateObjectInit( xy, unitParents[ Random.Range( 0, unitParents.Length ) ], unitData );
			unit.SetScaleRate(0.5f);
			
			mUnitList.Add( unit );
		}
		
		
		StagingHome sHome = new StagingHome();
		// The last home time is 13.5 rather than 14, equal to unit 6's Disp 0 time of 6 + 7.5.
		sHome.SetHome( home ).SetData( 7.5f ).SetData( 8.5f ).SetData( 9.5f ).SetData( 10.5f ).SetData( 11.5f ).SetData( 12.5f ).SetData( 13.5f );
		list.Add( sHome );
		
		for( int i=0; i < c; i++ )
		{
			StagingChara	sChara = new StagingChara();
			// The Emotion window is 1 to 7 after entry. Unit 6 gets Disp 1 at 6, Emotion between 7
			// and 13, and Disp 0 at 13.5.
			sChara.SetUnit( mUnitList[i] ).SetData( 1f*i, StagingChara.eActionType.Disp, 1 ).SetData( 1f*i, StagingChara.eActionType.Animation, 1 ).SetData( 1f*i + Random.Range( 1f, 7f ), StagingChara.eActionType.Emotion, 17 ).SetData( 1f*i + 7.5f, StagingChara.eActionType.Disp, 0 );
			list.Add( sChara );
		}
		
		StagingEnd	sEnd = new StagingEnd();
		sEnd.SetData( 15f );
		list.Add( sEnd );
		return	list; 
	}

	/// <summary>
	/// Six standard units plus three extras (donbe) from GetUnitData(7, 2), (9, 2) and (1, 2) at
	/// indexes 6, 7 and 8. Units 0 to 2 play an extra animation sequence before their Disp 0.
	/// </summary>
	List<StagingBase> GetList5( HomeDispatch home, Transform[] unitParents, SunDispatch sun )
	{
		List<StagingBase>	list = new List<StagingBase>(); 
		
		home.Init( 1.0f );
		
		RectTransform	rt = home.transform as RectTransform;

		sun.Init(new Vector2(388f, 452f));
		
		Vector2		xy = rt.anchoredPosition;
		xy.x = 1150;

		int	c = 6;
		
		for( int i=0; i < c; i++ )
		{
			UnitData unitData = GlobalData.Get().GetUnitData( i, 0 );
			unitData.walk_speed.Set( 100, true );
			unitData.weight.Set( 50, true );

			UnitDispatch unit = UnitDispatch.CreateObjectInit( xy, unitParents[ Random.Range( 0, unitParents.Length ) ], unitData );
			unit.SetScaleRate(0.5f);
			
			mUnitList.Add( unit );
		}

		// donbeData and donbe are reused for each extra. Each extra starts at x 0 under the first
		// parent, like dumpling in GetList2.
		UnitData	donbeData = GlobalData.Get().GetUnitData( 7, 2 );
		donbeData.walk_speed.Set( 100, true );
		donbeData.weight.Set( 50, true );
		UnitDispatch	donbe = UnitDispatch.CreateObjectInit( new Vector2( 0, xy.y ), unitParents[ 0 ], donbeData );
		donbe.SetScaleRate(0.5f);
		mUnitList.Add( donbe );

		donbeData = GlobalData.Get().GetUnitData( 9, 2 );
		donbeData.walk_speed.Set( 100, true );
		donbeData.weight.Set( 50, true );
		donbe = UnitDispatch.CreateObjectInit( new Vector2( 0, xy.y ), unitParents[ 0 ], donbeData );
		donbe.SetScaleRate(0.5f);
		mUnitList.Add( donbe );
		
		donbeData = GlobalData.Get().GetUnitData( 1, 2 );
		donbeData.walk_speed.Set( 100, true );
		donbeData.weight.Set( 50, true );
		donbe = UnitDispatch.CreateObjectInit( new Vector2( 0, xy.y ), unitParents[ 0 ], donbeData );
		donbe.SetScaleRate(0.5f);
		mUnitList.Add( donbe );
		
		StagingHome sHome = new StagingHome();
		// Home times start at 8.5, which is unit 0's Disp 0 time in this variant, and include no
		// 7.5.
		sHome.SetHome( home ).SetData( 8.5f ).SetData( 9.5f ).SetData( 10.5f ).SetData( 11.5f ).SetData( 12.5f ).SetData( 14f);
		list.Add( sHome );
		
		for( int i=0; i < c; i++ )
		{
			StagingChara	sChara = new StagingChara();
			// Shared start of each standard unit's track: Disp 1 and Animation 1 at i, then
			// Emotion 17 between i + 1 and i + 6. The ending depends on i below.
			sChara.SetUnit( mUnitList[i] ).SetData( 1f*i, StagingChara.eActionType.Disp, 1 ).SetData( 1f*i, StagingChara.eActionType.Animation, 1 ).SetData( 1f*i + Random.Range( 1f, 6f ), StagingChara.eActionType.Emotion, 17 );
			
			// Units 0, 1 and 2 play Animation 2, 3 and 1 at half-step intervals from 6.5 + i, then
			// get Disp 0 one later. For unit 1 that is 7.5, 8 and 8.5, then Disp 0 at 9.5.
			if( i == 0 )
			{
				sChara.SetData( 6.5f, StagingChara.eActionType.Animation, 2 ).SetData( 7f, StagingChara.eActionType.Animation, 3 ).SetData( 7.5f, StagingChara.eActionType.Animation, 1 ).SetData( 8.5f, StagingChara.eActionType.Disp, 0 );
			}else if( i == 1 )
			{
				sChara.SetData( 7.5f, StagingChara.eActionType.Animation, 2 ).SetData( 8f, StagingChara.eActionType.Animation, 3 ).SetData( 8.5f, StagingChara.eActionType.Animation, 1 ).SetData( 9.5f, StagingChara.eActionType.Disp, 0 );
			}else if( i == 2 )
			{
				sChara.SetData( 8.5f, StagingChara.eActionType.Animation, 2 ).SetData( 9f, StagingChara.eActionType.Animation, 3 ).SetData( 9.5f, StagingChara.eActionType.Animation, 1 ).SetData( 10.5f, StagingChara.eActionType.Disp, 0 );
			}else
			{
				// Units 3 to 5 end as in GetList1, at 10.5, 11.5 and 12.5.
				sChara.SetData( 1f*i + 7.5f, StagingChara.eActionType.Disp, 0 );
			}
			
			list.Add( sChara );
		}
		
		{
			StagingChara	sChara = new StagingChara();
			// The extra at index 6 gets Disp 1, Voice and Animation 1 at 3, then Animation 2 at
			// 6.7 and Animation 6 at 7, the time of unit 0's Animation 3. The extras get no Disp 0
			// step.
			sChara.SetUnit( mUnitList[ 6 ] ).SetData( 3f, StagingChara.eActionType.Disp, 1 ).SetData( 3f, StagingChara.eActionType.Voice, 567 ).SetData( 3f, StagingChara.eActionType.Animation, 1 ).SetData( 6.7f, StagingChara.eActionType.Animation, 2 ).SetData( 7f, StagingChara.eActionType.Animation, 6 );
			list.Add( sChara );
		}
		
		{
			StagingChara	sChara = new StagingChara();
			// The extra at index 7 plays Animation 6 at 8, the time of unit 1's Animation 3.
			sChara.SetUnit( mUnitList[ 7 ] ).SetData( 4.2f, StagingChara.eActionType.Disp, 1 ).SetData( 4.2f, StagingChara.eActionType.Voice, 518 ).SetData( 4.2f, StagingChara.eActionType.Animation, 1 ).SetData( 7.7f, StagingChara.eActionType.Animation, 2 ).SetData( 8f, StagingChara.eActionType.Animation, 6 );
			list.Add( sChara );
		}
		
		{
			StagingChara	sChara = new StagingChara();
			// The extra at index 8 plays Animation 6 at 9, the time of unit 2's Animation 3.
			sChara.SetUnit( mUnitList[ 8 ] ).SetData( 4.6f, StagingChara.eActionType.Disp, 1 ).SetData( 4.6f, StagingChara.eActionType.Voice, 477 ).SetData( 4.6f, StagingChara.eActionType.Animation, 1 ).SetData( 8.7f, StagingChara.eActionType.Animation, 2 ).SetData( 9f, StagingChara.eActionType.Animation, 6 );
			list.Add( sChara );
		}
		
		StagingEnd	sEnd = new StagingEnd();
		sEnd.SetData( 15f );
		list.Add( sEnd );
		return	list; 
	}
}
