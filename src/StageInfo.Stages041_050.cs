/*
 * Builds the layouts for stage levels 41 through 50 by asking the singleton managers to create
 * planets, an item setup, black holes, comets and a text marker. The stage number is matched
 * against a chain of if/else branches, and only the matching branch's calls run. Planets in every
 * branch get increasing numbers starting at zero, in the order they are created. After any branch,
 * or when no branch matches, the AI manager's difficulty is set to the same fixed values.
 */
using UnityEngine;

/// <summary>
/// 스테이지 레벨 41~50에 대한 정보입니다.
/// </summary>
public partial class StageInfo
{
	/// <summary>
	/// Handles only stage numbers 41 to 50. For any other value no branch matches, so no planets,
	/// items, black holes or comets are created, but SetDiffculty below still runs. The method uses
	/// no StageInfo fields and returns nothing; all of its effects go through the MonoSingleton
	/// managers.
	/// </summary>
	public void LoadStage041_050(int nextstageidx)
	{
		// Planet counter shared by all branches. Each index++ passes the current value to
		// MakePlanet and then increments it, so a stage with ten planets passes 0 through 9 in
		// source order. Reordering the MakePlanet lines therefore changes which PlanetInfo gets
		// which number.
		int index = 0;

		// Exact equality checks. At most one branch runs, and it is picked only by nextstageidx.
		if (nextstageidx == 41)
		{
			//41
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// Stage 41 has one planet of each owner type. Only this neutral one uses
			// SpaceStationSpeed.Step3 and a first argument of 0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
			// Stages 41 through 47 call ActiveItem with these same arguments. Stages 48 to 50
			// never call it.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			// This overload takes a fixed world position. Stages 42 to 45 use the path-driven
			// overload instead.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(new Vector3(10.0f, 0, 20.0f));
			// The text sits 4 units further along x than the black hole (14 vs 10) at the same z
			// of 20. Moving the black hole without moving this label breaks that offset.
			MonoSingleton<ActionMgr>.Inst.ForcedTextS(new Vector3(14.0f, 0, 20.0f), "↓Warning");
		}
		else if (nextstageidx == 42)
		{
			//42
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// Stage 42 creates only two planets, so index ends at 2.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			// Path-driven black hole. iTween's pingPong loop type runs the path forward and then
			// back again, repeating, instead of jumping back to the start.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path8");
		}
		else if (nextstageidx == 43)
		{
			//43
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// Stage 43 has three My planets at slots 0 to 2 and three Enemy_0 planets at slots 3
			// to 5. The enemy ones differ only in the third argument (2 instead of 1) and in Step1
			// instead of Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			// Stages 43, 44 and 45 use this same call, moving the black hole back and forth on
			// "path4" while the comets below use their own paths.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path4");
			// Each comet has its own type and path. iTween's loop type restarts the path from its
			// beginning each time it finishes.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path3");
		}
		else if (nextstageidx == 44)
		{
			//44
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// Stage 44 has ten planets, so slots 0 to 9: two My, four Neutrality and two each for
			// Enemy_0 and Enemy_1. Its hazards match stage 43's.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			// Enemy_1 first appears in this range here, giving two separate enemy owners in the
			// same stage.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path4");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path3");
		}
		else if (nextstageidx == 45)
		{
			//45
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			// Stage 45 adds Enemy_2 at slots 8 and 9, making three enemy owners with two planets
			// each, plus two My and two Neutrality planets.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_2, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_2, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path4");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path3");
		}
		else if (nextstageidx == 46)
		{
			//46
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// Stage 46 uses the same owner counts as stage 45 but a different order. Enemy_2 is at
			// slots 7 and 8, and a neutral planet takes the last slot 9.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_2, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_2, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			// Stages 46 and 47 switch back to a fixed black hole, this time at (30, 0, 10), with
			// no text marker.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(new Vector3(30, 0, 10));
			// The two comets differ in their second argument (5 and 7) and follow their own paths,
			// "path5" and "path7". The same pair is used in stage 47.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 5, CometType.A, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 7, CometType.B, iTween.LoopType.loop, "path7");
		}
		else if (nextstageidx == 47)
		{
			//47
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// Stage 47 has a single My planet at slot 0, eight Neutrality planets and one enemy.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			// The only planet in this range with a first argument of 2 and a third argument of 3.
			// It is also the only enemy in stage 47, at slot 8.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(2, PlanetOwner.Enemy_0, 3, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 2, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(new Vector3(30, 0, 10));
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 5, CometType.A, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 7, CometType.B, iTween.LoopType.loop, "path7");
		}
		else if (nextstageidx == 48)
		{
			//48
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			// From stage 48 on, SpaceStationSpeed follows the slot number mod 4. Slot 0 is Step0,
			// slot 1 is Step1, slot 2 is Step2, slot 3 is Step3, slot 4 is Step0 again, and slot 9
			// is Step1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
			// Stage 48 places Enemy_0 at slot 2 and My at slot 5, and all eight other planets are
			// Neutrality. It creates no items, black holes or comets.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
		}
		else if (nextstageidx == 49)
		{
			//49
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
			// Stage 49 mirrors stage 48: My and Enemy_0 swap slots (My at 2, Enemy_0 at 5) with
			// the same Step cycle and no hazards.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 4), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 4), true);
		}
		else if (nextstageidx == 50)
		{
			//50
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			// The My half starts here at slot 5, continuing the mod-4 Step cycle (slot 5 gives
			// Step1).
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(index++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
		}

		// Runs after the branch chain, so every call sets difficulty to (1, 1, 1), including calls
		// whose stage number matched no branch. It comes after the planets are created.
		MonoSingleton<AIMgr>.Inst.SetDiffculty(1, 1, 1);
	}
}
