/*
 * Lays out the starting board for stages 61 to 70. From the stage number about to be played, one
 * method fills the planet manager with that stage's planets. For some stages it also sets each
 * side's missile stock, starts item spawning and places black holes and comets on named paths.
 * Every planet goes through the same call, with a counter that hands out indices 0, 1, 2 and so on
 * in call order, so a planet's index is its position within its stage block. After the if/else
 * chain, the AI manager's difficulty is set to the same values for every input.
 */
using UnityEngine;

public partial class StageInfo{
	/// <summary>
	/// Builds one stage in the 61 to 70 range inside the partial StageInfo class; the caller passes
	/// the stage number to build. Each branch compares for exact equality, so a value outside 61 to
	/// 70 matches no block and creates nothing, and only reaches the difficulty call at the end.
	/// Nothing in this method removes planets, black holes or comets, so whatever the managers
	/// already hold is left as it is here.
	/// </summary>
	public void LoadStage061_070(int nextstageidx){
		// Local counter passed to MakePlanet with post-increment, so each call receives the
		// current value and then raises it by one. Starting at 0, a 20-planet block passes 0
		// through 19 and leaves the counter at 20, and stage 66's six planets get 0 to 5. Because
		// the counter is local and reset on every call, indices restart at 0 for every stage load.
		// Inserting or removing a line in a block shifts the index of every planet after it.
		int planetindex = 0;
		// Stage 61 has twenty planets: the player's single planet at index 0, one Enemy_0 planet
		// at index 10, and eighteen neutral ones. Unlike stages 62 to 66, this block sets no
		// missile stock and creates no item spawner, black holes or comets.
		if (nextstageidx == 61){
			// In stages 61 to 65 and 67 to 70, each PlanetInfo takes 1 as its first argument for a
			// planet owned by My or an enemy, and 0 for a Neutrality planet; stage 66 uses 6 for
			// all of its planets. In this stage, SpaceStationSpeed mostly cycles Step0, Step1,
			// Step2, Step3 across consecutive planets. The final true is passed on every
			// MakePlanet call in the file.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// This is the eleventh call, so this Enemy_0 planet receives index 10. It is the only
			// enemy planet in the stage, and it takes Step3 while the player's planet at index 0
			// takes Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Repeats Step0 right after index 15's Step0, so the cycle restarts here, and indices
			// 16 to 19 run Step0 to Step3.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
		}
		else if (nextstageidx == 62){
			// Stage 62 places the same twenty planets as stage 61, argument for argument, with the
			// player at index 0 and Enemy_0 at index 10. The difference lies in the calls after
			// the planet list, which add missile stocks, item spawning, two black holes and four
			// comets.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);

			// Gives each side that owns a planet in this stage, My and Enemy_0, an
			// ItemType.Missile entry with the value 3 through the stage manager. Stages 63 to 65
			// repeat this for every enemy owner they place, and stage 66 uses 6 instead of 3.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			
			// Starts the item manager with 5.0f, 25, ItemTable.A, ItemType.Max and -1. Stages 62
			// to 66 each issue this exact call once, so a change meant for all of them must be
			// made in five places.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			// The two black holes share the leading 0.0f and the value 10 but run on different
			// named paths, "dpath0" and "dpath1". With iTween's pingPong loop type, each travels
			// to the end of its path and back repeatedly instead of jumping to the start. Stages
			// 62 to 65 create this same pair.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			// Four comets on named paths with iTween's loop type, which restarts each pass from
			// the path's beginning. Types A and B get one comet each, and type C gets two, on
			// "path6" and "path7". Every comet in the file passes 0.0f and 8 as its first two
			// arguments.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 63){
			// Stage 63 drops the single-player-planet layout. Indices 0 to 4 belong to My, 5 to 9
			// to Enemy_0, and the remaining ten, 10 to 19, are neutral. The player and enemy
			// groups each run Step0, Step1, Step2, Step3 and then Step0 again.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Enemy_0 planets here take 2 as their third argument while the player's planets take
			// 1, so the two sides differ in that value even though their other arguments match.
			// Stages 64 and 65 use the same split for Enemy_0 and Enemy_1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			
			// Sets the same missile stock of 3 for both sides as stage 62. The item, black-hole
			// and comet calls below are also identical to that stage's.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 64){
			// Stage 64 has five My planets at indices 0 to 4, all on Step0, five Enemy_0 planets
			// at 5 to 9, five Enemy_1 planets at 10 to 14, and five neutral planets at 15 to 19.
			// It is the first stage in this range with a second enemy owner.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Enemy_1's five planets run Step1, Step2, Step3, Step4, Step0. The Step4 at index 13
			// is one of only two Step4 entries in this file; the other sits at the same index in
			// stage 65.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step4, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// The five neutral planets run Step1, Step2, Step3, Step1, Step0, so this stage's tail
			// does not keep the Step0 to Step3 cycle.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			
			// Adds one missile entry per owner present, My, Enemy_0 and Enemy_1, each set to 3. An
			// owner added to the planet list without a matching line here gets no entry from this
			// method.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 3);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 65){
			// Stage 65 fills all twenty slots with owned planets and has no neutral ones: My at 0
			// to 4, Enemy_0 at 5 to 9, Enemy_1 at 10 to 14 and Enemy_2 at 15 to 19. Its My,
			// Enemy_0 and Enemy_1 groups copy stage 64 argument for argument.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step4, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Enemy_2 planets take 1 as the third argument, the same as the player's, while
			// Enemy_0 and Enemy_1 take 2. Their speeds run Step1, Step2, Step3, Step1, Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);

			// Adds four missile entries, one for each owner in this stage, all with the value 3.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 3);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 66){
			// Stage 66 is the smallest layout, with six planets: My at indices 0 to 2 on Step0 and
			// Enemy_0 at 3 to 5 on Step1. Each PlanetInfo passes 6 as the first argument and 50 as
			// the third, where the other stages pass 0 or 1 and 1 or 2.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// All three Enemy_0 planets use Step1 while the player's three use Step0; otherwise
			// both sides pass identical arguments.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.Enemy_0, 50, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.Enemy_0, 50, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.Enemy_0, 50, 50, 1, SpaceStationSpeed.Step1, 6), true);

			// In this stage the item and hazard calls come before the missile stock is set, the
			// reverse of stages 62 to 65. The item call itself matches theirs.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			// Creates a single black hole, with 5 in place of the 10 used in stages 62 to 65,
			// moving pingPong on "path4".
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path4");
			// Creates three comets, one each of types A, B and C, on "path1", "path2" and "path3"
			// with the loop type. "path3" here carries a type C comet, while in stages 62 to 65 it
			// carries type A.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path3");

			// Sets missile value 6 for both sides, twice the 3 used in stages 62 to 65.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 6);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 6);
		}
		else if(nextstageidx == 67){
			// Stage 67 has twenty planets that all pass 40 as the fourth argument and use Step1. A
			// neutral planet sits at index 0, the player at index 1 and Enemy_0 at index 2, and
			// indices 3 to 19 are neutral. Stages 67 to 70 set no missile stock and create no
			// items, black holes or comets, and differ in how many enemy owners follow the player.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			// The player's planet sits at index 1 here, not 0 as in stages 61 to 66, because a
			// neutral planet takes the first call.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
		}
		else if(nextstageidx == 68){
			// Stage 68 extends stage 67 with an Enemy_1 planet at index 3. The owned planets stay
			// at consecutive indices directly after the neutral one at index 0, and indices 4 to
			// 19 are neutral.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
		}
		else if(nextstageidx == 69){
			// Stage 69 adds Enemy_2 at index 4, giving owned planets at 1 to 4 and neutral ones at
			// 0 and 5 to 19.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
		}
		else if(nextstageidx == 70){
			// Stage 70 adds Enemy_3 at index 5, the only use of that owner in this file. It passes
			// 7 as the last PlanetInfo argument on all twenty planets, where every other stage
			// passes 6.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_3, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
		}
		
		// Runs after whichever block matched, and also when none did, so every call ends with
		// SetDiffculty(1, 1, 1) on the AI manager. Giving one stage in this range different values
		// would need a branch, since this line applies to all of them.
		MonoSingleton<AIMgr>.Inst.SetDiffculty(1, 1, 1);
	}
}
