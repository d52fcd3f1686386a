/*
 * Builds the opening layout for stages 21 through 40 as part of the partial StageInfo class. Each
 * of the two load methods picks one stage number from an if/else chain and asks the PlanetMgr
 * singleton to create that stage's planets one after another. Depending on the stage, it then
 * calls ItemMgr.ActiveItem and places comets, a black hole or warning text, and it always finishes
 * by setting AI difficulty. Every manager is reached through MonoSingleton<T>.Inst, so those
 * managers must exist before either method is called. Neither method removes objects left over
 * from a previous stage.
 */
using UnityEngine;

public partial class StageInfo
{
    /// <summary>
    /// Loads one of stages 21 to 30 from the given number. A number outside that range matches no
    /// branch, so no planets, items or hazards are made, but the difficulty call at the end still
    /// runs with zeros.
    /// </summary>
    public void LoadStage021_030(int nextstageidx)
    {
        // Planet slot counter. Each MakePlanet call passes planetindex++, which reads the value
        // before raising it, so the first planet gets slot 0, the second slot 1, and so on.
        // Reordering the calls changes which slot each planet lands in.
        int planetindex = 0;
        if (nextstageidx == 21)
        {//21妨害惑星x2（中立、Lv2,3デブリ）
            // Every PlanetInfo here takes a number, an owner, two more numbers, another number, a
            // SpaceStationSpeed step and a final number; in stages 21 to 31 that final number is
            // always 2. Stage 21 is the only stage whose My planet uses 5 and 40 for the third and
            // fourth arguments, while both enemy planets use 1 and 30.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 5, 40, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 30, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 30, 1, SpaceStationSpeed.Step1, 2));
            // Item setup used by most stages: 5f, then 100 in stages 21 to 27 and 31, or 25 in
            // stage 28 and later, with ItemTable.A every time.
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 22)
        {//22地形
            // Stage 22 makes two planets per side, four in all, with no neutral planet. The two My
            // planets differ only in speed step (Step0, Step2), as do the two Enemy_0 planets
            // (Step1, Step3).
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2)); 
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 23)
        {//23LeftRightのExpand先制（Lv1のみ間にあって）
            // Stages 23 to 25 pass 1, 50 and 1 as the middle arguments on every planet; only the
            // owners, the number of planets and the speed steps change. Stage 23 has two My, one
            // Enemy_0, two Enemy_1 and one neutral planet, which fill slots 0 to 5.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            // In stages 21 to 29, neutral planets are the only ones built with 0 as the first
            // argument rather than 1.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 24)
        {//24LeftRightのExpand先制（Lv2のみ間にあって）
            // Stage 24 sets two My planets against three Enemy_0 planets and adds three neutral
            // planets, so its eight calls fill slots 0 to 7.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step4, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 25)
        {//25LeftRightのExpand先制（Lv3のみ間にあって）
            // Stage 25 has three My planets, four Enemy_0 planets and one neutral planet, eight
            // slots in all.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 26)
        {//26侵略惑星（中立がLv2,3デブリ・侵略が1）
            // Stage 26 starts both My planets at Step1 and both Enemy_0 planets at Step3. Its
            // single neutral planet uses 60 as the fourth argument instead of the 50 used
            // elsewhere in this method.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 60, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 27)
        {//27侵略惑星（中立がLv3,4デブリ・侵略が1）
            // Stage 27 uses the same owners, values and speed steps as stage 26, including 60 on
            // the neutral planet.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 60, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 28)
        {//28
            // Stage 28 gives its single My planet a first argument of 2 and a third argument of
            // 50, against five Enemy_0 planets that use the usual 1 and 1. This is the only first
            // argument of 2 in the file.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(2, PlanetOwner.My, 50, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            // From stage 28 onward, the second ActiveItem argument falls from 100 to 25, except in
            // stages 30 and 31.
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
        }
        else if (nextstageidx == 29)
        {//29
            // Stage 29 reverses the shape of stage 28: five My planets with the usual values
            // against one Enemy_0 planet whose third argument is 40.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step4, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 40, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
        }
        else if (nextstageidx == 30)
        {//30
            // Stage 30 makes no ActiveItem call, so ItemMgr is not set up by this branch.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            // The two Enemy_1 planets pass 0 as the first argument, which makes them the only
            // owned planets in this file built with 0.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step4, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
        }
        // Runs after whichever branch was taken, so every stage from 21 to 30 gets difficulty (0,
        // 0, 0), as do numbers that match no branch.
        MonoSingleton<AIMgr>.Inst.SetDiffculty(0, 0, 0);
    }

    /// <summary>
    /// Loads one of stages 31 to 40. As in the method above, a number that matches no branch
    /// creates nothing but still sets difficulty, here to (1, 1, 1). Stages 33 to 40 add hazards
    /// such as comets, a black hole and warning text on top of the planets.
    /// </summary>
    public void LoadStage031_040(int nextstageidx)
    {
        // Same slot counter as before: it restarts at 0 for this call and rises by one with each
        // planet made.
        int planetindex = 0;
        if (nextstageidx == 31)
        {//31
            // Stage 31 is the last stage to use 2 as the final PlanetInfo argument and 100 for
            // items. Its eight planets match stage 25, except that the two Step3 enemies belong to
            // Enemy_1 instead of Enemy_0.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step0, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 2));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 2));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 100, ItemTable.A);
        }
        else if (nextstageidx == 32)
        {//32
            // Stages 32 to 39 pass 3 as the final PlanetInfo argument on every planet, and stage
            // 40 passes 4. Apart from that argument and the item value of 25, stage 32's six
            // planets copy stage 23's owners and speed steps.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
        }
        else if (nextstageidx == 33)
        {//33
            // Stage 33 reuses stage 22's four planets: My at Step0 and Step2, Enemy_0 at Step1 and
            // Step3. It is the first stage to add hazards.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // This MakeComet overload takes only a type and a Vector3. Both comets sit at y = 0
            // and z = 20, at x = 10 and x = 30.
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.A, new Vector3(10, 0, 20));
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.B, new Vector3(30, 0, 20));
            // Each warning label sits 2 units further along x than the comet it marks (12 against
            // 10, 32 against 30), at the same z. ForcedTextS is used for the first label and
            // ForcedTextE for the second.
            MonoSingleton<ActionMgr>.Inst.ForcedTextS(new Vector3(12, 0, 20), "↓Warning");
            MonoSingleton<ActionMgr>.Inst.ForcedTextE(new Vector3(32, 0, 20), "↓Warning");
        }
        else if (nextstageidx == 34)
        {//34
            // Stage 34 is one against one: a single My planet at Step3 and a single Enemy_0 planet
            // at Step1.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // This second MakeComet overload takes two integers, a comet type, an iTween loop type
            // and a path name, which is passed through unchanged. With iTween's LoopType.loop, the
            // motion restarts from the beginning each cycle.
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 17, CometType.C, iTween.LoopType.loop, "path5");
        }
        else if (nextstageidx == 35)
        {//35
            // Stage 35 repeats stage 33's four planets and item call but swaps the fixed comets
            // for a single path comet.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // iTween's pingPong runs forward along the path and then back, unlike the
            // restart-from-the-start loop in stage 34. The second integer here is 20, against 17
            // there.
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 20, CometType.A, iTween.LoopType.pingPong, "path4");
        }
        else if (nextstageidx == 36)
        {//36
            // Stage 36 has no Enemy_0 planet: both opponents belong to Enemy_1, and the single
            // neutral planet uses Step4.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step4, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // Both looping comets pass 0 and 5 but follow different paths, path6 and path7, so the
            // only other difference between them is the type.
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 5, CometType.A, iTween.LoopType.loop, "path6");
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 5, CometType.B, iTween.LoopType.loop, "path7");
        }
        else if (nextstageidx == 37)
        {//37
            // Stage 37 repeats stage 32's six planets and item call and adds three looping comets.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step4, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // The three comets share the integers 0 and 8 and differ only in type and path. Stage
            // 39 repeats these three calls unchanged.
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 8, CometType.A, iTween.LoopType.loop, "path1");
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 8, CometType.B, iTween.LoopType.loop, "path2");
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 8, CometType.C, iTween.LoopType.loop, "path3");
        }
        else if (nextstageidx == 38)
        {//38
            // Stage 38 gives My and Enemy_1 three planets each, with no neutral planet. The two
            // Step2 Enemy_1 planets use identical arguments.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step4, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // Three fixed comets in a row at y = 0 and z = 20, spaced 20 apart along x at 0, 20
            // and 40, one of each type A, B and C.
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.A, new Vector3(0, 0, 20));
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.B, new Vector3(20f, 0, 20));
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.C, new Vector3(40, 0, 20));
        }
        else if (nextstageidx == 39)
        {//39
            // Stage 39 repeats stage 38's planets and item call and adds both comet sets: the
            // three path comets from stage 37 and the three fixed comets from stage 38, six in
            // all.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step1, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step4, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step3, 3));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_1, 1, 50, 1, SpaceStationSpeed.Step2, 3));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 8, CometType.A, iTween.LoopType.loop, "path1");
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 8, CometType.B, iTween.LoopType.loop, "path2");
            MonoSingleton<CometMgr>.Inst.MakeComet(0, 8, CometType.C, iTween.LoopType.loop, "path3");
            // The fixed comets repeat stage 38's positions, except that the type C comet sits at z
            // = 21 instead of 20.
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.A, new Vector3(0, 0, 20));
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.B, new Vector3(20f, 0, 20));
            MonoSingleton<CometMgr>.Inst.MakeComet(CometType.C, new Vector3(40, 0, 21));
        }
        else if (nextstageidx == 40)
        {//40
            // Stage 40 has one planet each for My, neutral and Enemy_0, all with a final argument
            // of 4. The neutral planet is created second, so it takes slot 1 and the Enemy_0
            // planet takes slot 2.
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.My, 1, 50, 1, SpaceStationSpeed.Step0, 4));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(0, PlanetOwner.Neutrality, 1, 50, 1, SpaceStationSpeed.Step3, 4));
            MonoSingleton<PlanetMgr>.Inst.MakePlanet(planetindex++, new PlanetInfo(1, PlanetOwner.Enemy_0, 1, 50, 1, SpaceStationSpeed.Step1, 4));
            MonoSingleton<ItemMgr>.Inst.ActiveItem(5f, 25, ItemTable.A);
            // The only black hole in this file, placed at (10, 0, 20). Its warning label sits 4
            // units further along x, at 14, and only ForcedTextS is used here.
            MonoSingleton<BlackHoleMgr>.Inst.MakeBlackHole(new Vector3(10, 0, 20));
            MonoSingleton<ActionMgr>.Inst.ForcedTextS(new Vector3(14, 0, 20), "↓Warning");
        }
        // Runs after whichever branch was taken, so every stage from 31 to 40, and any unmatched
        // number, ends with difficulty (1, 1, 1).
        MonoSingleton<AIMgr>.Inst.SetDiffculty(1, 1, 1);
    }
}
