/*
 * Builds the starting layout for stages 81 to 100. Each of the two methods picks one stage by
 * comparing its number against a chain of branches. The chosen branch creates the planets through
 * PlanetMgr, either with MakePlanet and a running index or with MakeDeathStar at a fixed position
 * or on a named path. It then gives each owner a missile count in StageMgr and adds items, black
 * holes and comets through their managers. A few stages first switch StageMgr's type to a special
 * mode. After the branch, each method sets the AI difficulty, even when the number matched no
 * branch; the methods read no fields of this class and reach every manager through its shared Inst
 * instance.
 */
using UnityEngine;

public partial class StageInfo
{
	/// <summary>
	/// Covers stage numbers 81 to 90. A number outside that range matches none of the branches, so
	/// no planets, players or hazards are created and only the closing SetDiffculty call runs.
	/// planetindex is a local, so it starts again at 0 on every call and no index carries over from
	/// a previous stage.
	/// </summary>
	public void LoadStage081_090(int nextstageidx)
	{
		// Every MakePlanet call passes planetindex++, so the current value is used and then
		// raised: the first planet gets 0, the second 1, and a nine-planet stage uses 0 to 8 in
		// the order the lines appear. Inserting, removing or moving a MakePlanet line shifts the
		// index of every planet after it, which matters wherever another call refers to a planet
		// by number, as the ActionPlanet entries of stage 86 do.
		int planetindex = 0;
		// Stage 81 has two sides: the player's planet gets index 0, Enemy_0's gets index 8, and
		// seven neutral planets fill 1 to 7. Owned planets pass 1 as the first argument and 10 as
		// the third, neutral ones 0 and 1. Every planet here passes 40 as the fourth argument and
		// 8 as the last. SpaceStationSpeed runs Step0 for the player, Step1 to Step4 and then
		// Step1 to Step3 for the neutrals, and Step4 for the enemy.
		if (nextstageidx == 81)
		{
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step4, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 40, 1, SpaceStationSpeed.Step4, 8));

			// SetCurPlayerInfo gives one owner a missile count; both sides here get 3. In this
			// stage each owner that holds a planet gets exactly one entry.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			// Every branch of this method that calls ActiveItem passes the same values, 5f, 25 and
			// ItemTable.A. Stages 88 and 89 make no ActiveItem call.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// This three-argument MakeBlackHole overload takes a float, an int and a path name.
			// The longer overload that also takes an iTween loop type is used only in the second
			// method.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
		}
		else if (nextstageidx == 82)
		{
			// Stage 82 has three sides among nine planets: the player at index 0, Enemy_0 at index
			// 6 and Enemy_1 at index 8, with six neutral planets in between. Indices 3 and 5 are
			// the only neutrals that pass 2 as the fifth argument.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step4, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 10, 40, 1, SpaceStationSpeed.Step4, 8));

			// One entry for each of the three owners, each with 3 missiles.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 3);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// Every MakeComet call in this file passes 0f as its first argument and iTween's loop
			// type, which in iTween restarts a path from its beginning each time it ends. This
			// stage has one type A comet with 5 as the second argument, on the path named "path1".
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 5, CometType.A, iTween.LoopType.loop, "path1");
		}
		else if (nextstageidx == 83)
		{
			// Stage 83 gives the player two planets, index 0 with 10 as the third argument and
			// index 1 with 5. Enemy_1 holds index 5 and Enemy_0 holds both index 7 and index 8.
			// Missile counts rise to 4 for each of the three owners.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 5, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step4, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 10, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 40, 1, SpaceStationSpeed.Step4, 8));

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 4);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 4);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 4);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// Two black holes with the same first two arguments are added one after the other, one
			// on "dpath2" and one on "dpath3".
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath3");
		}
		else if (nextstageidx == 84)
		{
			// Stage 84 has four sides. The player's planet passes 15 as the third argument, while
			// each of the three enemy planets passes 10; Enemy_0 is at index 2, Enemy_1 at 6 and
			// Enemy_2 at 8. The neutral at index 4 is the only one here that passes 3 as the fifth
			// argument.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 15, 40, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 3, SpaceStationSpeed.Step4, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 10, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 10, 40, 1, SpaceStationSpeed.Step4, 8));

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 4);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 4);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 4);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 4);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// Three comets, one each of types A, B and C, each with 8 as the second argument and
			// each on its own path, from "path1" to "path3".
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.A, iTween.LoopType.loop, "path1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.B, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.C, iTween.LoopType.loop, "path3");
		}
		else if (nextstageidx == 85)
		{
			// Stage 85 has five owners. The player holds indices 0 and 1, Enemy_3 holds index 2,
			// and Enemy_0 to Enemy_2 hold indices 6 to 8. Neutral planets fill indices 3 to 5.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 15, 40, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 5, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_3, 10, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 3, SpaceStationSpeed.Step4, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 40, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 10, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 10, 40, 1, SpaceStationSpeed.Step4, 8));

			// This MakeDeathStar overload takes a float, an int, an iTween loop type, a path name
			// and a PlanetInfo, and every call of that shape in this file passes false as the last
			// argument. The positioned overload, by contrast, always gets true. Here the object is
			// neutral, passes 30 rather than 40 as the fourth argument, and uses pingPong, which
			// in iTween runs a path forward and then back. Every "path4" call in this file uses
			// pingPong.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(5f, 3, iTween.LoopType.pingPong, "path4", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 8), false);

			// Five entries, one each for the player and Enemy_0 to Enemy_3, with 5 missiles
			// apiece.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_3, ItemType.Missile, 5);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
		}
		else if (nextstageidx == 86)
		{
			// Stage 86 sets StageMgr's type to TouchPlanet before any planet is created. Stages 81
			// to 85 and 90 do not assign type in this method.
			Singleton<StageMgr>.Inst.type = StageType.TouchPlanet;

			// There are only two planets. Both pass 0 as the first and third arguments and 3 as
			// the last; the player gets index 0 and Enemy_0 gets index 1. Only the player gets a
			// SetCurPlayerInfo entry, with 2 missiles.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.My, 0, 50, 1, SpaceStationSpeed.Step0, 3));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Enemy_0, 0, 40, 1, SpaceStationSpeed.Step3, 3));

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 2);
			// Two ActionPlanet entries are added in this order. Their third arguments, 1 and then
			// 0, are the same numbers given above to Enemy_0's planet and the player's planet.
			// Both pass MouseDownPlanet as the second type, 5f, and the text "↓Touch"; only the
			// first type differs, Normal in the first entry and Planet in the second.
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 1, 5f, "↓Touch"));
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Planet, ActionType.MouseDownPlanet, 0, 5f, "↓Touch"));
		}
		else if (nextstageidx == 87)
		{
			// Stage 87 uses the NoProduction50UnderLose type and five planets, each passing 50 as
			// the fourth argument. The player's two planets pass 25 each as the third argument, 50
			// in total, and Enemy_0's two pass 22 each, 44 in total. This branch makes no
			// SetCurPlayerInfo calls.
			Singleton<StageMgr>.Inst.type = StageType.NoProduction50UnderLose;

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 25, 50, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 25, 50, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 2, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 22, 50, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 22, 50, 1, SpaceStationSpeed.Step4, 8));

			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
		}
		else if (nextstageidx == 88)
		{
			// Stage 88 uses the BombRussianRoulette type. Of its nine planets, two belong to
			// PlanetOwner.Bomb, at indices 2 and 6. The player is at index 0 and Enemy_0 at index
			// 8, each with 20 as the third argument.
			Singleton<StageMgr>.Inst.type = StageType.BombRussianRoulette;

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 20, 50, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 8));
			// The Bomb planets pass 1 as the first, third and last arguments and use Step4. Every
			// other planet in this stage passes 8 as the last argument.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Bomb, 1, 50, 1, SpaceStationSpeed.Step4, 1));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 2, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Bomb, 1, 50, 1, SpaceStationSpeed.Step4, 1));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 20, 50, 1, SpaceStationSpeed.Step3, 8));

			// Only the player and Enemy_0 get missile counts, 2 each. The Bomb owner gets no
			// entry, and this stage makes no ActiveItem call.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 2);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);
		}
		else if (nextstageidx == 89)
		{
			// Stage 89 uses the DefenseMyPlanet type. Enemy_0's planet is created first, so it
			// takes index 0, and the player's planets take indices 1 and 2. Enemy_0 also holds
			// index 5. This branch sets up no missile counts, items, black holes or comets.
			Singleton<StageMgr>.Inst.type = StageType.DefenseMyPlanet;

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 20, 50, 1, SpaceStationSpeed.Step4, 8));
			// The player's planet at index 1 passes 2 as the fifth argument and 8 as the last,
			// like Enemy_0's planet at index 0. The four planets after them pass 30 as the fourth
			// argument and 3 or, for Enemy_0's second planet, 2 as the last.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 50, 2, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 5, 30, 1, SpaceStationSpeed.Step1, 3));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step2, 3));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 3));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 30, 1, SpaceStationSpeed.Step3, 2));
		}
		else if (nextstageidx == 90)
		{
			// Stage 90 gives each of its three enemies a planet with 15 as the third argument,
			// while the player's two planets pass 10 each. The neutral at index 4 is the only one
			// passing 3 as the fifth argument.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 1, SpaceStationSpeed.Step0, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 1, SpaceStationSpeed.Step1, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 15, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 3, SpaceStationSpeed.Step4, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 15, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 15, 40, 1, SpaceStationSpeed.Step3, 8));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 8));

			// This is the same moving neutral call as in stage 85: 5f, 3, pingPong and "path4".
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(5f, 3, iTween.LoopType.pingPong, "path4", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 8), false);

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 5);
			// This stage combines an item call, a black hole on "dpath2" and a type C comet with
			// 10 as the second argument.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 10, CometType.C, iTween.LoopType.loop, "path1");
		}
		// This runs after whichever branch matched, or after none, so every call of this method
		// ends by passing 2, 2, 2 to AIMgr.
		MonoSingleton<AIMgr>.Inst.SetDiffculty(2, 2, 2);
	}

	/// <summary>
	/// Covers stage numbers 91 to 100 in the same way as the method above. Stages 93, 94, 97, 99
	/// and 100 place all their planets through the positioned MakeDeathStar overload instead of
	/// MakePlanet, and a number outside 91 to 100 again reaches only the closing difficulty call.
	/// </summary>
	public void LoadStage091_100(int nextstageidx)
	{
		int planetindex = 0;
		if (nextstageidx == 91)
		{
			// Stage 91 has only two planets with matching values: 1 as the first argument, 30 as
			// the third, 50 as the fourth, 1 as the fifth and 9 as the last. They differ only in
			// owner and speed, Step0 for the player and Step4 for Enemy_0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 30, 50, 1, SpaceStationSpeed.Step4, 9));

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// Two comets, type A on "path2" and type B on "path7", each with 8 as the second
			// argument.
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.A, iTween.LoopType.loop, "path2");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.B, iTween.LoopType.loop, "path7");
		}
		else if (nextstageidx == 92)
		{
			// Stage 92 is uneven. Enemy_0's planet passes 2, 40 and 60 where the player's passes
			// 1, 20 and 50, and both pass 2 as the fifth argument. The player gets 5 missiles
			// against Enemy_0's 3.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 20, 50, 2, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(2, PlanetOwner.Enemy_0, 40, 60, 2, SpaceStationSpeed.Step4, 9));

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			// ActiveItem passes 50 as its second argument here and in stage 100; every other call
			// in this file passes 25.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 50, ItemTable.A);
			// This four-argument MakeBlackHole overload adds an iTween loop type; it is called
			// with 0f, 10 and pingPong each time it appears in this file.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0f, 10, iTween.LoopType.pingPong, "dpath0");
		}
		else if (nextstageidx == 93)
		{
			// Stage 93 places planets by explicit Vector3 through MakeDeathStar with true as the
			// last argument, so no index is passed. The y value is 0 in every position, so x and z
			// alone set the layout. The player starts at (8, 12) and Enemy_0 at (32, 32), with six
			// neutral planets between them.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 12f), new PlanetInfo(1, PlanetOwner.My, 20, 50, 1, SpaceStationSpeed.Step0, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 10f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 12f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(14f, 0f, 22f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(26f, 0f, 22f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 32f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 34f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 32f), new PlanetInfo(1, PlanetOwner.Enemy_0, 20, 50, 1, SpaceStationSpeed.Step4, 9), true);

			// One moving neutral follows "path6" with iTween's loop type and 5f as the first
			// argument. Every "path6" call in this file uses loop.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(5f, 3, iTween.LoopType.loop, "path6", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 9), false);

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
		}
		else if (nextstageidx == 94)
		{
			// Stage 94 places seven planets: the player at (10, 10), Enemy_0 at (32, 10), Enemy_1
			// at (20, 36), and four neutrals. The neutral at (20, 18) is the only one passing 2 as
			// the fifth argument.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(10f, 0f, 10f), new PlanetInfo(1, PlanetOwner.My, 20, 50, 1, SpaceStationSpeed.Step0, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 18f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 10f), new PlanetInfo(1, PlanetOwner.Enemy_0, 15, 50, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(12f, 0f, 26f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(28f, 0f, 26f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(21f, 0f, 8f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 36f), new PlanetInfo(1, PlanetOwner.Enemy_1, 15, 50, 1, SpaceStationSpeed.Step4, 9), true);

			// Two moving neutrals share "path6", the loop type and identical PlanetInfo values.
			// They differ only in their first argument, 4f and 9f.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(4f, 3, iTween.LoopType.loop, "path6", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 9), false);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(9f, 3, iTween.LoopType.loop, "path6", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 9), false);

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 3);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
		}
		else if (nextstageidx == 95)
		{
			// Stage 95 uses the Bingo type and creates 20 planets with indices 0 to 19. The player
			// holds index 0, with 30 as the third argument, and index 10, with 20. Enemy_0 holds
			// index 15 and Enemy_1 index 16, each with 15. Index 5 is the only neutral passing 2
			// as the fifth argument.
			Singleton<StageMgr>.Inst.type = StageType.Bingo;

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 30, 50, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 20, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 15, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 15, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));

			// The counts are uneven: the player gets 3 missiles and each enemy 2.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 2);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
		}
		else if (nextstageidx == 96)
		{
			// Stage 96 creates 20 planets and puts a neutral first, so the player's planet gets
			// index 1. Enemy_0 to Enemy_3 get indices 2 to 5, each with 5 as the third argument
			// against the player's 10. Indices 6 to 19 are neutral.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 5, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 5, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 5, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_3, 5, 40, 1, SpaceStationSpeed.Step4, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9));

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_3, ItemType.Missile, 5);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// Two pingPong black holes on "dpath0" and "dpath1" are added, followed by two comets:
			// type A on "path3" and type B on "path5".
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.A, iTween.LoopType.loop, "path3");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 8, CometType.B, iTween.LoopType.loop, "path5");
		}
		else if (nextstageidx == 97)
		{
			// Stage 97 places twelve planets on a three-by-four grid: x is 8, 20 or 32, and z is
			// 8, 18, 28 or 38, so rows are 10 apart. The player sits at (8, 8), Enemy_1 at (32,
			// 8), Enemy_2 at (8, 38) and Enemy_0 at (32, 38). Those are the four corners.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 8f), new PlanetInfo(1, PlanetOwner.My, 20, 50, 1, SpaceStationSpeed.Step0, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 8f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 8f), new PlanetInfo(1, PlanetOwner.Enemy_1, 15, 50, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 18f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 18f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 18f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 28f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 28f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 2, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 28f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 38f), new PlanetInfo(1, PlanetOwner.Enemy_2, 15, 50, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 38f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 38f), new PlanetInfo(1, PlanetOwner.Enemy_0, 15, 50, 1, SpaceStationSpeed.Step4, 9), true);

			// Enemy_3's only planet is the moving one on "path4" with pingPong and 0f. Two neutral
			// movers share "path6" with loop, one with 5f and one with 15f as the first argument.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, 3, iTween.LoopType.pingPong, "path4", new PlanetInfo(1, PlanetOwner.Enemy_3, 15, 50, 1, SpaceStationSpeed.Step4, 9), false);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(5f, 3, iTween.LoopType.loop, "path6", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 9), false);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(15f, 3, iTween.LoopType.loop, "path6", new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 9), false);

			// Five entries with 5 missiles each, including Enemy_3, whose planet is the moving one
			// above.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_3, ItemType.Missile, 5);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
		}
		else if (nextstageidx == 98)
		{
			// Stage 98 uses the BombMaxCapacity type. Each enemy planet, at indices 2 and 6 for
			// Enemy_0 and index 8 for Enemy_1, passes 18 as the third argument, 20 as the fourth
			// and 1 as the last. Neutrals pass 20 and 2 for those same arguments. The player's
			// planet passes 10, 40, 2 as the fifth argument and 9 as the last.
			Singleton<StageMgr>.Inst.type = StageType.BombMaxCapacity;

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 10, 40, 2, SpaceStationSpeed.Step0, 9));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 20, 1, SpaceStationSpeed.Step1, 2));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 18, 20, 1, SpaceStationSpeed.Step3, 1));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 20, 1, SpaceStationSpeed.Step2, 2));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 20, 2, SpaceStationSpeed.Step4, 2));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 20, 1, SpaceStationSpeed.Step2, 2));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 18, 20, 1, SpaceStationSpeed.Step3, 1));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 20, 1, SpaceStationSpeed.Step1, 2));
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 18, 20, 1, SpaceStationSpeed.Step3, 1));

			// Only the player gets a missile count here, 3. Enemy_0 and Enemy_1 hold planets but
			// get no SetCurPlayerInfo entry in this branch.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 3);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
		}
		else if (nextstageidx == 99)
		{
			// Stage 99 places nine planets on a three-by-three grid with x at 8, 20 or 32 and z at
			// 0, 10 or 20. The player is at (8, 0), Enemy_1 at (32, 0) and Enemy_0 at (32, 20).
			// The centre neutral at (20, 10) passes 3 as the fifth argument and uses Step4.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 0f), new PlanetInfo(1, PlanetOwner.My, 20, 50, 1, SpaceStationSpeed.Step0, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 0f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 0f), new PlanetInfo(1, PlanetOwner.Enemy_1, 15, 50, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 10f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 10f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 3, SpaceStationSpeed.Step4, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 10f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 20f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 20f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 20f), new PlanetInfo(1, PlanetOwner.Enemy_0, 15, 50, 1, SpaceStationSpeed.Step4, 9), true);

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
			// One type B comet follows "fpath0" with 5 as the second argument.
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 5, CometType.B, iTween.LoopType.loop, "fpath0");
		}
		else if (nextstageidx == 100)
		{
			// Stage 100 places nine planets on a three-by-three grid with x and z each at 8, 20 or
			// 32. The player at (8, 8) and Enemy_0 at the opposite corner (32, 32) both pass 30,
			// 60 and 2; Enemy_0 also passes 2 as the first argument. Enemy_1 and Enemy_2 hold the
			// other two corners with 20 and 50. The centre neutral passes 50 as the fourth
			// argument and 3 as the fifth.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 8f), new PlanetInfo(1, PlanetOwner.My, 30, 60, 2, SpaceStationSpeed.Step0, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 8f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 8f), new PlanetInfo(1, PlanetOwner.Enemy_1, 20, 50, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 20f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 20f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 3, SpaceStationSpeed.Step4, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 20f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step2, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(8f, 0f, 32f), new PlanetInfo(1, PlanetOwner.Enemy_2, 20, 50, 1, SpaceStationSpeed.Step3, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(20f, 0f, 32f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 9), true);
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(32f, 0f, 32f), new PlanetInfo(2, PlanetOwner.Enemy_0, 30, 60, 2, SpaceStationSpeed.Step4, 9), true);

			// As in stage 97, Enemy_3's only planet moves on "path4" with pingPong and 0f, here
			// with 20 as the third argument.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, 3, iTween.LoopType.pingPong, "path4", new PlanetInfo(1, PlanetOwner.Enemy_3, 20, 50, 1, SpaceStationSpeed.Step4, 9), false);

			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 5);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_3, ItemType.Missile, 5);
			// The item call passes 50, as in stage 92. Two pingPong black holes and a type C comet
			// on "fpath0" with 10 as the second argument complete the stage.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 50, ItemTable.A);
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0f, 10, iTween.LoopType.pingPong, "dpath0");
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0f, 10, iTween.LoopType.pingPong, "dpath1");
			MonoSingleton<CometMgr>.Inst.MakeComet(0f, 10, CometType.C, iTween.LoopType.loop, "fpath0");
		}
		// This runs after any branch, or none, so every call of this method passes 3, 3, 3 to
		// AIMgr, including calls with a number outside 91 to 100.
		MonoSingleton<AIMgr>.Inst.SetDiffculty(3, 3, 3);
	}
}
