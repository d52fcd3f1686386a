/*
 * Builds the level for the current stage. LoadStage reads User.curstageidx and can first set up a
 * fixed test scenario; it then passes the index to the loader for its block of ten stages. Each
 * loader creates planets through PlanetMgr with a running index that starts at 0. Some stages also
 * queue prompts in ActionMgr, grant missiles through StageMgr or activate items through ItemMgr.
 * Both loaders shown end by setting all three AIMgr difficulty values to 0. User.curstageidx must
 * be set before LoadStage runs, and the test path also writes User.pathfinder.
 */
using UnityEngine;

public partial class StageInfo 
{
	/// <summary>
	/// The constructor does no setup of its own; a stage's content comes from LoadStage.
	/// </summary>
	public StageInfo()
	{

	}

	/// <summary>
	/// The body is empty, so the call at the start of LoadStage has no effect as written. Anything
	/// added here runs before the stage index is read and before any planet is created.
	/// </summary>
	void Reset()
	{

	}

	public void LoadStage()
	{
		// This runs first for every load, whether or not the test scenario follows.
		Reset();

		// 현재 스테이지 정보.
		int nCurrentstageidx = User.curstageidx;

		// 테스트 중이다? 또는 강제 진입을 하면...;;
		// 테스트 시나리오를 선 로딩한다.
		if ( User.Test || nCurrentstageidx >= 101 )
		{
			// The test planets get indices 0 to 5 in creation order. Each MakePlanet call reads
			// nIndex and then increments it, so the first planet is 0 and the sixth is 5.
			int nIndex = 0;
			// There are three My planets and three Enemy_0 planets. They share every PlanetInfo
			// argument except the SpaceStationSpeed step, which goes from Step0 to Step4 and then
			// back to Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 11 ), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 11 ), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 11 ), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 11 ), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 11 ), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 11 ), true);

			// AI 난이도
			int nDif = UnityEngine.Random.Range(0, 4);
			// Random.Range with int arguments excludes its upper bound, so nDif is 0, 1, 2 or 3.
			// The value is shown through DebugDisplay and then passed as all three difficulty
			// values.
			MonoSingleton<DebugDisplay>.Inst.TextA = "dif: "+nDif;
			MonoSingleton<AIMgr>.Inst.SetDiffculty( nDif, nDif, nDif );

			// 블랙홀, 혜성.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole( 0.0f, 1, "path0");
			// The black hole and these three comets each follow their own named path, path0 to
			// path3. The comets loop back and forth with iTween pingPong. The death star below
			// uses path4, so each path name is used once in this setup.
			MonoSingleton<CometMgr>.Inst.MakeComet( 0.0f, 5, CometType.A, iTween.LoopType.pingPong, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet( 0.0f, 5, CometType.B, iTween.LoopType.pingPong, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet( 0.0f, 5, CometType.C, iTween.LoopType.pingPong, "path3");

			// 미사일 주지.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo( PlanetOwner.My, ItemType.Missile, 2 );
			// Both sides get the same missile count of 2.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo( PlanetOwner.Enemy_0, ItemType.Missile, 2 );

			// Item
			MonoSingleton<ItemMgr>.Inst.ActiveItem( 5.0f, 100, ItemTable.A, ItemType.Max, -1 );

			// Death Star.
			int nMoveType = Random.Range(5, 7);
			// Random.Range(5, 7) with int arguments gives a move type of 5 or 6. The planets above
			// pass true as their last argument, but the death star passes false, and its
			// PlanetInfo is owned by My with 10 and 30 as its third and fourth values.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar( 
				0.0f, 
				nMoveType, 
				iTween.LoopType.pingPong, 
				"path4",
				new PlanetInfo( 1, PlanetOwner.My, 10, 30, 1, SpaceStationSpeed.Step3, 3 ), false);

			// 길찾기 Test
			User.pathfinder = true;
		}

		// The ranges are checked in ascending order, so each index goes to the first block whose
		// upper bound it does not exceed: 15 goes to LoadStage011_020, and 100 goes to
		// LoadStage091_100. An index of 101 or more matches no branch, so only the test setup
		// applies. An index of 0 or below falls into the first branch, which matches no stage
		// there and only sets difficulty 0. If User.Test is set and the index is 100 or less, the
		// test setup runs and then the range loader runs as well.
		if ( nCurrentstageidx <= 10 )
		{
			LoadStage001_010( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 20 )
		{
			LoadStage011_020( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 30 )
		{
			LoadStage021_030( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 40 )
		{
			LoadStage031_040( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 50 )
		{
			LoadStage041_050( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 60 )
		{
			LoadStage051_060( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 70 )
		{
			LoadStage061_070( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 80 )
		{
			LoadStage071_080( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 90 )
		{
			LoadStage081_090( nCurrentstageidx );
		}
		else if ( nCurrentstageidx <= 100 )
		{
			LoadStage091_100( nCurrentstageidx );
		}

	}

	/// <summary>
	/// Builds stages 1 to 10 for the given index. An index outside 1..10 creates no planets but
	/// still reaches the difficulty call at the end.
	/// </summary>
	public void LoadStage001_010( int nextstageidx )
	{
		// Planet numbering restarts at 0 for each stage. This is what lets the GetPlanetByIdx(4)
		// lookup in stage 6 find the fifth planet created there.
		int nIndex = 0;
		if ( nextstageidx == 1 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 30, 1, SpaceStationSpeed.Step3, 1), true);
			// Stage 1 queues two touch prompts, each lasting 5.0f. The Normal action is added
			// before the Planet action, and their numeric arguments 0 and 1 are the same values as
			// the two planet indices.
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 5.0f, "↓Touch") );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Planet, ActionType.MouseDownPlanet, 1, 5.0f, "↓Touch") );
		}
		else if ( nextstageidx == 2 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 30, 1, SpaceStationSpeed.Step3, 1), true);
			// 진입할때마다 무기 주지겠지?
			Singleton<StageMgr>.Inst.SetCurPlayerInfo( PlanetOwner.My, ItemType.Missile, 2 );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 3.0f, "↓Touch and Drag→") );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Planet, ActionType.MouseDownPlanet, 1, 5.0f, "↑Up") );
			// ForcedTextE places this label at the fixed position (0, 0, 20). Stage 6 instead
			// positions its label relative to a planet.
			MonoSingleton<ActionMgr>.Inst.ForcedTextE( new Vector3( 0, 0, 20 ), "Missile Test");
		}
		else if (nextstageidx == 3)
		{
			// Two My planets that differ only in speed step face one Enemy_0 planet.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.My, 1, 30, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.My, 1, 30, 1, SpaceStationSpeed.Step1, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 30, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 3.0f, "↓Touch"));
			// The \n breaks stack the arrows and words vertically within a single prompt string.
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Planet, ActionType.MouseDownPlanet, 0, 5.0f, " ↑\nDrag\n ↑\n\n\n↓Touch"));
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Planet, ActionType.MouseDownPlanet, 1, 5.0f, "↓Touch"));
			MonoSingleton<ActionMgr>.Inst.ForcedTextE( new Vector3( 0, 0, 20 ), "Help my planet");
		}
		else if (nextstageidx == 4)
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(nIndex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 1), true);
		}
		else if ( nextstageidx == 5 )
		{
			// Stage 5 uses the same owners and speed steps as stage 4. Only the last PlanetInfo
			// argument differs: 2 instead of 1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
		}	
		else if ( nextstageidx == 6 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			// This neutral planet's first PlanetInfo argument is 0, and every Neutrality planet in
			// these loaders is built the same way.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			// Index 4 is the neutral planet made on the line above (the fifth call, with nIndex
			// 4). The text is placed 4 units along x from that planet's local position.
			// GetPlanetByIdx has to find that planet, so this call must stay after the MakePlanet
			// calls.
			MonoSingleton<ActionMgr>.Inst.ForcedTextE( 
				MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx( 4 ).transform.localPosition +	new Vector3( 4, 0, 0 ),
				"Empty planet");
		}
		else if ( nextstageidx == 7 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			// This stage adds a second enemy owner, Enemy_1, alongside Enemy_0 and a neutral
			// planet.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
		}
		else if ( nextstageidx == 8 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			// Stage 8 matches stage 7 except for two changes: the sixth planet belongs to Enemy_1,
			// and Enemy_1 is given 2 missiles.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo( PlanetOwner.Enemy_1, ItemType.Missile, 2 );
		}
		else if ( nextstageidx == 9 )
		{
			// Three planets, one for each owner. Their fourth arguments, 20 and 15, are smaller
			// than the 50 used in most stages.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 5, 20, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 15, 1, SpaceStationSpeed.Step3, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 15, 1, SpaceStationSpeed.Step1, 2), true);
		}
		else if ( nextstageidx == 10 )
		{
			// The first planet uses 2 as its first argument. The My planets at the start of stages
			// 12 to 14 do the same.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 2, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step3, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step3, 2), true);
		}

		// This runs after whichever branch matched, so stages 1 to 10 always end with difficulty 0
		// for all three values. When User.Test is also set, it replaces the random test
		// difficulty.
		MonoSingleton<AIMgr>.Inst.SetDiffculty( 0, 0 , 0);	// 난이도 0
	}

	/// <summary>
	/// Builds stages 11 to 20 with the same running index pattern as LoadStage001_010. An index
	/// outside that range creates no planets.
	/// </summary>
	public void LoadStage011_020( int nextstageidx )
	{
		int nIndex = 0;
		if ( nextstageidx == 11 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
		}
		else if ( nextstageidx == 12 )
		{
			// Stages 12 and 13 bring in Enemy_2. Stage 13 then replaces the neutral planet with an
			// Enemy_3 planet, giving five owners in one stage.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 2, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step2, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_2, 1, 40, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 1), true);
		}
		else if ( nextstageidx == 13 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 2, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step2, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_2, 1, 40, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_3, 1, 40, 1, SpaceStationSpeed.Step3, 1), true);
		}
		else if ( nextstageidx == 14 )
		{
			// Two My planets with identical PlanetInfo values face two Enemy_0 planets and one
			// Enemy_1 planet.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 2, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 2, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step2, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step3, 1), true);
		}
		else if ( nextstageidx == 15 )
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 5, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 5, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			// Stage 15 grants My 4 missiles, twice the 2 given in stage 2 and in the test setup.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo( PlanetOwner.My, ItemType.Missile, 4 );
		}
		else if ( nextstageidx == 16 )
		{
			// Stage 16 creates eight planets, indices 0 to 7, and four of them are neutral.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step4, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2), true);
		}
		else if ( nextstageidx == 17 )	// item 공격
		{
			// Stages 17 to 20 share one pattern. Each has a My planet and an Enemy_0 planet and
			// one ActiveItem call. The ItemType changes per stage (Attack, Defense, Speed,
			// Missile), while the other arguments stay 10.0f, 100, ItemTable.A and 8. Each then
			// queues a planet touch prompt followed by an item touch prompt that names the item.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 30, 50, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem( 10.0f, 100, ItemTable.A, ItemType.Attack, 8 );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 5.0f, "↓Touch") );
			// ActionItem is built without the numeric argument that ActionPlanet takes after its
			// two action types.
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionItem( ActionType.Item, ActionType.MouseDownItem, 5.0f, "↓Touch (Attack item)" ) );
		}
		else if ( nextstageidx == 18 )	// item 방어
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 30, 50, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem( 10.0f, 100, ItemTable.A, ItemType.Defense, 8 );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 5.0f, "↓Touch") );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionItem( ActionType.Item, ActionType.MouseDownItem, 5.0f, "↓Touch (Defense item)" ) );
		}
		else if ( nextstageidx == 19 )	// item 이속 or 우주선(적들)속도 감소
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 1), true);
			// Stage 19 differs from its neighbours only in this Enemy_0 planet's fourth argument:
			// 40 instead of 50.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 30, 40, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem( 10.0f, 100, ItemTable.A, ItemType.Speed, 8 );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 5.0f, "↓Touch") );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionItem( ActionType.Item, ActionType.MouseDownItem, 5.0f, "↓Touch (Speed item)" ) );
		}
		else if ( nextstageidx == 20 )	// 미사일.
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 1), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet( nIndex++, new PlanetInfo( 1, PlanetOwner.Enemy_0, 30, 50, 1, SpaceStationSpeed.Step3, 1), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem( 10.0f, 100, ItemTable.A, ItemType.Missile, 8 );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 5.0f, "↓Touch") );
			MonoSingleton<ActionMgr>.Inst.AddAction( new ActionItem( ActionType.Item, ActionType.MouseDownItem, 5.0f, "↓Touch (Missile item)" ) );
		}

		// As in LoadStage001_010, this runs after any branch or after none, so stages 11 to 20
		// also end with all three difficulty values at 0.
		MonoSingleton<AIMgr>.Inst.SetDiffculty( 0, 0 , 0);	// 난이도 0
	}

}
