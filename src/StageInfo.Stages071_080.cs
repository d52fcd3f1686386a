/*
 * Builds the starting layout of stages 71 to 80 for the partial StageInfo class through shared
 * singleton managers. LoadStage071_080 picks a branch from the stage number and creates twenty
 * planets through PlanetMgr, numbered by a local counter. It then adds that stage's extras: black
 * holes for 71 to 73, and for 74 to 80 an ItemMgr item spawn. Stages 77 to 80 also get missile
 * counts per owner in StageMgr and a comet, and stage 80 gets four death stars. Every call, even
 * one whose stage number matches no branch, ends by setting the AI difficulty.
 */
using UnityEngine;

public partial class StageInfo
{

    /// <summary>
    /// Stages that share a branch (74/77/80, 75/78 and 76/79) share one twenty-planet layout and
    /// differ only in the extras added after it, plus the type value 8 in stage 80. A number
    /// outside 71 to 80 creates nothing and only reaches the difficulty call at the end.
    /// </summary>
    public void LoadStage071_080(int nextstageidx)
    {
        // Running index handed to MakePlanet. It is post-incremented at each call, so the first
        // planet of every stage gets 0 and the twentieth gets 19. Inserting or deleting a
        // MakePlanet line shifts the index of every planet after it.
        int planetindex = 0;

        // Stage 71: index 1 belongs to the player and index 2 to Enemy_0, and the other eighteen
        // start as Neutrality. All twenty use the same remaining values: 1, 40, 1, Step1 and 7.
        if (nextstageidx == 71)
        {
            // Each call passes the current planetindex and then advances it. Every MakePlanet call
            // in this method passes true as its last argument.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);   
            // In every stage here, owned planets pass 1 as the first PlanetInfo argument and
            // neutral planets pass 0.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);                                       
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);                                  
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
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);


            // One black hole on the path named dpath2, made after all twenty planets exist.
            MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
        }
        else if (nextstageidx == 72)
        {
            // Stage 72 keeps stage 71's pattern but has four opponents, Enemy_0 to Enemy_3 at
            // indices 2 to 5, beside the player at index 1.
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

            // Stage 72 ends with the same single dpath2 black hole as stage 71.
            MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
        }
        else if (nextstageidx == 73)
        {

            // Stage 73 places the same owners at the same indices as stage 72.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 40, 1, SpaceStationSpeed.Step1, 7), true);
            // The player planet's third argument is 6 here, against 1 for every other planet in
            // stages 71 to 73.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 6, 40, 1, SpaceStationSpeed.Step1, 7), true);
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

            // Stage 73 gets two black holes with the same timing arguments, one on dpath2 as in
            // stages 71 and 72 and a second on dpath3.
            MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath2");
            MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(5f, 3, "dpath3");
        }
        else if (nextstageidx == 74 || nextstageidx == 77 || nextstageidx == 80)
        {
            // Stages 74, 77 and 80 share this layout. bhtype is the last PlanetInfo argument of
            // all twenty planets, so it is 7 for stages 74 and 77.
            byte bhtype = 7;

            // Only stage 80 switches to 8. The value is set before any planet is made, so all
            // twenty planets of the branch share it.
            if (nextstageidx == 80)
            {
                bhtype = 8;
            }

            // Every planet in stages 74 to 80 gets 20 as its fourth PlanetInfo argument, where
            // stages 71 to 73 pass 40 and the stage-80 death stars pass 50.
            byte maxCount = 20;

            // From here on the player starts at index 0, not 1. The SpaceStationSpeed argument
            // cycles Step0, Step1, Step2, Step3 with the index, so index i gets Step(i mod 4): the
            // player at 0 gets Step0, and Enemy_0 at 10 gets Step2 because 10 mod 4 = 2.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, maxCount, 1, SpaceStationSpeed.Step0, bhtype), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, bhtype), true);

            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, bhtype), true);            
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, bhtype), true);
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, bhtype), true);            
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, bhtype), true);

            // Enemy_0 is the only opponent in this layout. This matches stages 77 and 80, which
            // set missile counts only for My and Enemy_0.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, maxCount, 1, SpaceStationSpeed.Step2, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, bhtype), true);            
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, bhtype), true);
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, bhtype), true);   
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, bhtype), true);

            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, bhtype), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, bhtype), true);
                                                                                         
            // Stage 77 adds missile settings and one comet. Stage 74 skips both stage blocks and
            // only gets the item spawn below.
            if (nextstageidx == 77)
            {
                // Each owner that has a planet in this layout gets the same ItemType.Missile value
                // of 5.
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
                // Comet of type A with 5 as its second argument, moving along fpath0 with a
                // looping iTween path.
                MonoSingleton<CometMgr>.Inst.MakeComet(0f, 5, CometType.A, iTween.LoopType.loop, "fpath0");

            }
            else if (nextstageidx == 80)
            {
                // Stage 80 repeats stage 77's missile settings. Its comet uses CometType.C with 10
                // instead of CometType.A with 5, on the same looping fpath0.
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
                MonoSingleton<CometMgr>.Inst.MakeComet(0f, 10, CometType.C, iTween.LoopType.loop, "fpath0");

                // Four death stars at fixed positions on the y = 0 plane, with x near 10 or 44 and
                // z near 15 or 49, form the corners of a rectangle. Each is neutral with 50, Step3
                // and 8, and passes false where every MakePlanet call passes true. They take no
                // value from planetindex, so the twenty regular planets keep indices 0 to 19.
                MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(9.8f, 0f, 15.1f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 8), false);
                MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(10.1f, 0f, 49.2f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 8), false);
                MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(43.7459f, 0f, 48.6f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 8), false);
                MonoSingleton<PlanetMgr>.Inst.MakeDeathStar(0f, new Vector3(43.8f, 0f, 15.1f), new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 8), false);

            }

            // Runs for stages 74, 77 and 80 alike, after any stage-specific block. The same
            // ActiveItem call closes the 75/78 and 76/79 branches, while stages 71 to 73 have no
            // item spawn.
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.C, ItemType.Max, -1);
        }
        else if (nextstageidx == 75 || nextstageidx == 78)
        {
            
            // Stages 75 and 78 use the same value 20 and the same Step0 to Step3 cycle as the
            // previous layout, with type 7 on every planet. The player is at index 0, Enemy_0 at 5
            // and Enemy_1 at 10, so owned planets sit five indices apart.
            byte maxCount = 20;
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);

            // Stage 78 sets five missiles for each of its three owners and adds the same type-A
            // comet as stage 77. Stage 75 goes straight to the item spawn.
            if (nextstageidx == 78)
            {
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
                MonoSingleton<CometMgr>.Inst.MakeComet(0f, 5, CometType.A, iTween.LoopType.loop, "fpath0");
            }

            // Same item spawn arguments as the 74/77/80 branch, made after any stage-78 settings.
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.C, ItemType.Max, -1);
        }
        else if (nextstageidx == 76 || nextstageidx == 79)
        {
            
            // Stages 76 and 79 repeat the 75/78 layout but put Enemy_2 at index 15 in place of a
            // neutral planet. This gives owned planets at indices 0, 5, 10 and 15, and index 15
            // gets Step3 from the speed cycle.
            byte maxCount = 20;
            
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);   
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_2, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step0, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step1, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step2, 7), true);
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, maxCount, 1, SpaceStationSpeed.Step3, 7), true);   

            // Stage 79 extends the missile settings to all four owners, My and Enemy_0 to Enemy_2,
            // and makes the same comet as stages 77 and 78.
            if (nextstageidx == 79)
            {
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_0, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_1, ItemType.Missile, 5);
                Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.Enemy_2, ItemType.Missile, 5);
                MonoSingleton<CometMgr>.Inst.MakeComet(0f, 5, CometType.A, iTween.LoopType.loop, "fpath0");
            }

            // Last step of the 76/79 branch, matching the item spawn of the other 74 to 80
            // branches.
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.C, ItemType.Max, -1);
        }



        // Reached by every call, including one whose stage number matched no branch. All ten
        // stages pass the same three values of 2.
        MonoSingleton<AIMgr>.Inst.SetDiffculty(2, 2, 2);
    }


}
