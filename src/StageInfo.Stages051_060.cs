/*
 * Lays out the starting board for stages 51 to 60: one branch per stage index places planets,
 * death stars, black holes, item spawns and scripted touch prompts through shared singleton
 * managers. Planets are numbered by a local counter that restarts at zero on every call, while
 * death stars and black holes are placed without an index. Some branches also set per-owner
 * missile counts through StageMgr. After whichever branch runs, the AI difficulty is set the same
 * way for all ten stages.
 */
using UnityEngine;

public partial class StageInfo
{
	/// <summary>
	/// Nothing is cleared or reset here, so the managers are expected to be empty when a stage is
	/// loaded. An index outside 51 to 60 matches no branch, so no objects are made, but the
	/// difficulty call at the end still runs.
	/// </summary>
	public void LoadStage051_060(int nextstageidx)
	{
		// Each MakePlanet call passes planetindex++ and so gets the current value before the
		// increment: the first planet is 0 and the next is 1. Every branch starts again from 0.
		int planetindex=0;
		
		// Stage 51 puts five player planets at indices 0 to 4 and five Enemy_0 planets at 5 to 9,
		// all built from the same PlanetInfo values except owner and speed step.
		if(nextstageidx == 51){
			// In stages 51 to 55 the speed step follows the planet's index modulo 4. Index 6, for
			// example, gives 6 mod 4 = 2 and gets Step2, so reordering these calls changes which
			// planet gets which step.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
				
			// Both sides get the same missile count here, 1, and stage 52 raises it to 2 for both.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 1);			
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 1);
			
			
		}else if(nextstageidx == 52){
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			
			// Stage 52 uses the stage 51 layout, but the enemy planets pass 2 instead of 1 as the
			// first PlanetInfo value, while the player planets keep 1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(2, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(2, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(2, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(2, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(2, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
				
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 2);			
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);				
			
			// Stage 52 is the only stage in this range that uses ItemTable.B. Stages 56 to 60 pass
			// the same numbers but use ItemTable.A, and stages 51 and 53 to 55 make no ActiveItem
			// call.
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.B, ItemType.Max, -1);
			
			// This overload takes a start value, a count and an iTween loop type. pingPong runs
			// the path forward and then back, instead of restarting from the beginning.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 5, iTween.LoopType.pingPong, "path9");							

		}else if(nextstageidx == 53){
			// Stage 53 has one player planet at index 0 facing eight Enemy_0 planets. Only this
			// planet uses 5 and 40 as its first and third PlanetInfo values; all the others use 1
			// and 1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(5, PlanetOwner.My, 40, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);	

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);	
			
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);	

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
		
		}else if(nextstageidx == 54){
			// Stage 54 mirrors stage 53: the single planet built with 5 and 40 belongs to Enemy_0,
			// and the eight planets with 1 and 1 belong to the player.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(5, PlanetOwner.Enemy_0, 40, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);	

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);	
			
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);	

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
		
		}else if(nextstageidx == 55){
			// Stage 55 has five different owners. Neutral planets sit at the even indices 2, 4, 6
			// and 8, between the planets of My and Enemy_0 through Enemy_3.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			// The neutral planets pass 0 as the first PlanetInfo value, where owned planets pass 1
			// or more. The same pattern appears on every death star below.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);	

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);	
			
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_3, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);	

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
		
		}else if(nextstageidx == 56){
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
						
			// Death stars are made by PlanetMgr but take no planetindex, and they pass false as
			// the final flag where MakePlanet passes true. Their PlanetInfo also uses 30 in the
			// fourth position instead of 50.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0.0f, 5, iTween.LoopType.pingPong, "path4",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	

			// Two ActionPlanet entries are added in this order, both on MouseDownPlanet with 5.0f
			// and the prompt text "↓Touch". The first is typed Normal with 0 and the second is
			// typed Planet with 2.
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Normal, ActionType.MouseDownPlanet, 0, 5.0f, "↓Touch"));						
			MonoSingleton<ActionMgr>.Inst.AddAction(new ActionPlanet(ActionType.Planet, ActionType.MouseDownPlanet, 2, 5.0f, "↓Touch"));									
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);

		}else if(nextstageidx == 57){
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			// In stage 57 the owners alternate by index, My at 0 and 2 and Enemy_0 at 1 and 3, and
			// each planet has a different speed step.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 5), true);

			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);
				
			// This is the same death star call as in stage 56, with the same path name, loop type
			// and PlanetInfo.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0.0f, 5, iTween.LoopType.pingPong, "path4",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
				
			// This three-argument overload gives no loop type, unlike the pingPong black hole in
			// stage 52.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(0.0f, 1, "path0");							
			// Only Enemy_0 gets a missile count in stage 57. No count is set for the player in
			// this branch.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);

		}else if(nextstageidx == 58){
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			// The enemy planet passes 10 as the third PlanetInfo value, where the player planet
			// passes 1.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 50, 1, SpaceStationSpeed.Step3, 5), true);
								
			// Death stars that share a path have first values spaced 5 apart: 4 and 9 on path7,
			// then 3, 8 and 13 on path2. These use iTween's loop type, which restarts the path
			// from its beginning.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(4.0f, 3, iTween.LoopType.loop, "path7",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(9.0f, 3, iTween.LoopType.loop, "path7",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(3.0f, 3, iTween.LoopType.loop, "path2",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(8.0f, 3, iTween.LoopType.loop, "path2",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(13.0f, 3, iTween.LoopType.loop, "path2",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 2);									
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);

		}else if(nextstageidx == 59){
			// Stage 59 gives each of the three enemy owners one Step3 planet against a single
			// player planet at Step0.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_2, 1, 50, 1, SpaceStationSpeed.Step3, 5), true);
			
			// The four path6 death stars step their first value by 5: 4, 9, 14, 19.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(4.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(9.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(14.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(19.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 5), false);	
			
			// Each of the four owners gets a missile count of 2. This matches the four owners
			// placed above.
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 2);									
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 2);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 2);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);

		}else if(nextstageidx == 60){
			// Every PlanetInfo in stage 60 ends in 6 instead of 5. The player's third value is 6,
			// and each enemy's is 10.
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.My, 6, 50, 1, SpaceStationSpeed.Step0, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_0, 10, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_1, 10, 50, 1, SpaceStationSpeed.Step3, 6), true);
			MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++,
				new PlanetInfo(1, PlanetOwner.Enemy_2, 10, 50, 1, SpaceStationSpeed.Step3, 6), true);

			// There are six path6 death stars with first values 5 to 30, spaced 5 apart. Their
			// speed steps run Step0, Step1, Step2, Step3 and then Step0 twice, so they do not
			// follow a strict cycle.
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(5.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step0, 6), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(10.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step1, 6), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(15.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step2, 6), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(20.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step3, 6), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(25.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step0, 6), false);	
			MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(30.0f, 3, iTween.LoopType.loop, "path6",
				new PlanetInfo(0, PlanetOwner.Neutrality, 1, 30, 1, SpaceStationSpeed.Step0, 6), false);	
			
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 2);									
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 2);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 2);
			Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 2);
			
			MonoSingleton<ItemMgr>.Inst.ActiveItem(5.0f, 25, ItemTable.A, ItemType.Max, -1);
			
			// Unlike the earlier black holes, this one is given only a fixed position, 20 on x and
			// z and 0 on y.
			MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(new Vector3(20.0f, 0.0f, 20.0f));
			
		}
		
		// This runs after the branch for every call, including indices that matched no stage, so
		// all of stages 51 to 60 pass the same 1, 1, 1.
		MonoSingleton<AIMgr>.Inst.SetDiffculty(1, 1, 1);
	}	
}
