/*
 * Chooses one hard-coded layout by stage number and builds it by calling shared singleton managers
 * in sequence: PlanetMgr for planets, StageMgr for per-owner missile counts, ItemMgr for item
 * drops, BlackHoleMgr and CometMgr for moving hazards, then AIMgr. StageInfo keeps no state of its
 * own, so everything it sets up lives in those managers. The planet index is a local counter that
 * restarts at 0 on every call, which means each planet's index comes from its position in the
 * chosen branch. At most one branch runs per call, and the difficulty call at the end always runs.
 */
using UnityEngine;

/// <summary>
/// Has no fields, so calling the same loader twice on one instance gives the same calls with the
/// same arguments; whether the managers stack or replace earlier content is up to them.
/// </summary>
public partial class StageInfo{
	/// <summary>
	/// An index outside 61 to 70 matches no branch, so no planets, missiles, items or hazards are
	/// set up, but SetDiffculty(1, 1, 1) still runs. Each branch builds its planets first, so every
	/// planet exists before any player missiles or hazards are set for that stage.
	/// </summary>
	public void LoadStage061_070(int nextstageidx){
		// Post-incremented on every MakePlanet call, so the first planet gets 0 and the last gets
		// one less than the planet count. Moving, adding or removing a line shifts the index of
		// every planet after it.
		int planetindex = 0;
		// Stage 61 builds twenty planets, indices 0 to 19, with one My planet, one Enemy_0 planet
		// and eighteen neutral ones. This branch makes only planets; nothing else in this method
		// gives missiles or starts items, black holes or comets for it.
		if (nextstageidx == 61){
			// Index 0 goes to the player. In every call in this method the first PlanetInfo
			// argument is 0 exactly when the owner is Neutrality, and 1 or 6 when a player or
			// enemy owns the planet.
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
			// With ten planets made above it, this call gets index 10 for Enemy_0, so the player's
			// planet is at index 0 and Enemy_0's is at index 10. Enemy_0 starts on Step3 and the
			// player on Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			// The Step0, Step1, Step2, Step3 cycle restarts here and again on the next line, so
			// indices 15 and 16 both get Step0. That is why the last four planets run Step0 to
			// Step3 and do not carry on the cycle.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			// Index 19, the last planet of stage 61. The branch ends here and control goes to the
			// difficulty call after the if-chain.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
		}
		else if (nextstageidx == 62){
			// Stage 62 uses the same twenty-planet layout as stage 61, with the player at index 0
			// and Enemy_0 at index 10. It then adds missiles for both owners, item drops, two
			// black holes and four comets.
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

			// Both owners that hold a planet in this stage get the same missile setting, 3, so
			// neither side starts with more.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			
			// Same ActiveItem arguments as stages 63 to 66: 5.0f, 25, table A, ItemType.Max and
			// -1. Only the player and Enemy_0 set-up and the hazards differ between those stages.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			// Two black holes share the same first two arguments and differ only by path name.
			// With iTween's pingPong loop type, each one moves along its path to the end and back
			// again without stopping.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			// With the loop loop type, each comet jumps back to the start of its path when it
			// reaches the end, so it keeps moving in one direction. This stage uses paths 3, 5, 6
			// and 7.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			// Two of the four comets are CometType.C, on paths "path6" and "path7". They share
			// type and timing and differ only by path.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 63){
			// Stage 63 splits the twenty planets into three groups: indices 0 to 4 for My, 5 to 9
			// for Enemy_0 and 10 to 19 neutral. Each group cycles its station speed from Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Every Enemy_0 planet here has 2 as its third PlanetInfo argument, while the player's
			// and the neutral planets have 1. This is the only difference in the constructor
			// values besides owner and speed step.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// The neutral block starts at index 10 on Step3, so the speed cycle for indices 10 to
			// 19 runs Step3, Step0, Step1, Step2, Step3, Step0, Step0, Step1, Step2, Step3.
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
			
			// Same missile setting for both owners as in stage 62, although each side now starts
			// with five planets.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			
			// The item and hazard set-up matches stage 62 argument for argument: the same drop
			// settings, the same two pingPong black holes on "dpath0" and "dpath1", and the same
			// four looping comets.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 64){
			// Stage 64 has four groups of five planets: My at indices 0 to 4, all on Step0,
			// Enemy_0 at 5 to 9, Enemy_1 at 10 to 14 and neutral at 15 to 19.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// As in stage 63, the enemy planets have 2 as the third argument and the player's
			// planets have 1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Enemy_1 takes indices 10 to 14. Its speed steps run Step1, Step2, Step3, Step4,
			// Step0, one step ahead of Enemy_0's run of Step0 to Step3 then Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step3, 6), true);
			// Index 13 is one of only two calls in this method that use Step4; the other is the
			// matching Enemy_1 planet in stage 65. Every other planet here uses Step0 to Step3.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step4, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 2, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// The five neutral planets at indices 15 to 19 use Step1, Step2, Step3, Step1, Step0,
			// which is not a plain cycle.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);
			
			// One SetCurPlayerInfo call for each owner that holds planets in this stage: My,
			// Enemy_0 and Enemy_1, all with 3 missiles. No call is made for Neutrality.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 3);
			
			// Same item drop and hazard set-up as stages 62 and 63, so only the planets and the
			// third owner's missiles make this stage differ from those.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 65){
			// Stage 65 keeps the first fifteen planets of stage 64 as they are. It replaces the
			// five neutral planets at indices 15 to 19 with Enemy_2, so no neutral planets remain.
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
			// Enemy_2 takes indices 15 to 19 with 1 as the third argument, where Enemy_0 and
			// Enemy_1 use 2. Its speed steps match the neutral planets they replace: Step1, Step2,
			// Step3, Step1, Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step2, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step1, 6), true);
			// Index 19, the last planet. The twenty planets are shared evenly, five for each of
			// four owners.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step0, 6), true);

			// Four owners hold planets, so four calls are made, each with 3 missiles, one more
			// than in stage 64.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 3);
			
			// Item drops, both black holes and all four comets repeat stages 62 to 64 with no
			// change.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path5");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path6");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path7");
		}
		else if(nextstageidx == 66){
			// Stage 66 makes six planets, indices 0 to 2 for My and 3 to 5 for Enemy_0. Every call
			// here has 6 as the first argument and 50 as the third, where other stages use 0 or 1
			// and 1 or 2.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 6), true);
			// Enemy_0's three planets all use Step1, while the player's three use Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.Enemy_0, 50, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.Enemy_0, 50, 50, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(6, PlanetOwner.Enemy_0, 50, 50, 1, SpaceStationSpeed.Step1, 6), true);

			// Here the item and hazard calls come before SetCurPlayerInfo, unlike stages 62 to 65
			// where missiles are set first. The ActiveItem arguments are the same as in those
			// stages.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			// Only one black hole in this stage. It runs on "path4" instead of the "dpath" paths,
			// with 5 as its second argument where other stages use 10.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path4");
			// Three comets of types A, B and C on "path1", "path2" and "path3", each with 8 as its
			// second argument like the comets in other stages.
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.A, iTween.LoopType.loop, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.B, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0.0f, 8, CometType.C, iTween.LoopType.loop, "path3");

			// Both owners get 6 missiles here, double the 3 used in stages 62 to 65.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 6);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 6);
		}
		else if(nextstageidx == 67){
			// Stage 67 has twenty planets, all on Step1 with 40 as the fourth argument where
			// stages 61 to 66 use 50. Index 0 is neutral, so the player's planet is at index 1 and
			// Enemy_0's at index 2.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			// The player's planet is the second call, so it gets index 1, not 0 as in stages 61 to
			// 66.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			// Indices 3 to 19 are all neutral with the same arguments, seventeen planets in all.
			// Like stage 61, this branch makes only planets.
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
			// Stage 68 follows stage 67 but adds Enemy_1 at index 3, so index 0 is neutral, 1 is
			// My, 2 is Enemy_0, 3 is Enemy_1 and 4 to 19 are neutral.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			// Because Enemy_1 goes in at index 3, one fewer neutral planet follows than in stage
			// 67: sixteen, at indices 4 to 19.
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
			// Stage 69 adds Enemy_2 at index 4 to the stage 68 layout. Owned planets fill indices
			// 1 to 4 and neutral planets fill 0 and 5 to 19.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 6), true);
			// Enemy_2's planet gets index 4. None of these stages from 67 on call SetCurPlayerInfo
			// in this method, whatever the number of enemies.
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
			// Stage 70 follows stage 69 with one more enemy, Enemy_3. It is also the only stage
			// here that passes 7 as the last PlanetInfo argument; all other stages pass 6.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			// Enemy_3 gets index 5, so indices 1 to 5 hold the player and four enemies, one planet
			// each.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_3, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
			// Indices 6 to 19 are neutral, fourteen planets, all with the same arguments as the
			// other planets in this stage apart from owner and first argument.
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
		
		// Runs after whichever branch was taken, and also when no branch matched, always with the
		// arguments 1, 1, 1, so every stage from 61 to 70 ends with the same AIMgr setting.
		MonoSingleton<AIMgr>.Inst.SetDiffculty(1, 1, 1);
	}
}
