/*
 * Stage data checks: each stage is started through Play.Start and its special rules are checked
 * through PlanetMgr and the message box. These rules are touch wake-up, a defended planet, bingo
 * lines, bombs and no production. Result is called directly to judge win or loss at a chosen
 * moment.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class StageTests
{
	static PlanetMgr Planets => MonoSingleton<PlanetMgr>.Inst;
	static MsgBoxMgr Box => MonoSingleton<MsgBoxMgr>.Inst;

	[Fact]
	public void EveryStageLoadsWithAllItsPlanetsSet()
	{
		// Stages in this set must load SwarmEmpty and get 16 s to start.
		var empty = new HashSet<int> { 93, 94, 97, 99, 100 };
		var bad = new List<string>();
		for (int stage = 1; stage <= 101; ++stage)
		{
			Play.Start(stage, empty.Contains(stage) ? 16f : 0.2f);
			string scene = Application.loadedLevelName;
			var list = Planets.GetPlanets();
			if (!scene.StartsWith("Swarm") || (scene == "SwarmEmpty") != empty.Contains(stage))
				bad.Add(stage + ": scene " + scene);
			else if (list.Count == 0 || list.Any(p => p == null || p.owner == PlanetOwner.Max))
				bad.Add(stage + ": " + string.Join(",", list.Select(p => p == null ? "null" : p.owner.ToString())));
			// Boot gives each stage a fresh log, so the exception lines found here belong to this
			// stage.
			bad.AddRange(Play.Out.ToString().Split('\n').Where(l => l.Contains("exception:")).Select(l => stage + ": " + l));
		}
		Assert.Empty(bad);
	}

	[Fact]
	public void TouchPlanetTapsWakePlanetOneThenPlanetZero()
	{
		Play.Start(86, 5.1f);
		Planet mine = Play.Planet(0), enemy = Play.Planet(1);
		Assert.Equal(StageType.TouchPlanet, Singleton<StageMgr>.Inst.type);
		// The sleeping planet's label hides its numbers; a tap on it wakes planet 1 with capacity
		// from half its max up to max - 1.
		Assert.Equal("0lv\n???", mine.transform.FindChild("3DLabel").GetComponent<TextMesh>().text);
		Play.Tap(mine);
		Assert.Equal(1, enemy.level);
		Assert.Equal(0, mine.level);
		Assert.InRange(enemy.curcapacity, enemy.maxcapacity / 2, enemy.maxcapacity - 1);
		// Tapping planet 1 wakes planet 0, and the next tap on planet 0 readies max(1,
		// capacity/10) ships.
		Play.Tap(enemy);
		Assert.Equal(1, mine.level);
		Assert.Equal(0, mine.readyship);
		Play.Tap(mine);
		Assert.Equal(System.Math.Max(1, mine.curcapacity / 10), mine.readyship);
	}

	[Fact]
	public void DefenseMyPlanetIsLostWhenEnemyTakesPlanetOne()
	{
		Play.Start(89, 0.2f);
		// Result shows nothing while planet 1 is held; once planet 1 falls to the enemy the stage
		// is lost, and 1 s later two planets remain.
		Planets.Result();
		Assert.False(Box.enable);
		Play.Planet(1).owner = PlanetOwner.Enemy_0;
		Planets.Result();
		Assert.Equal(MsgBoxType.Lose, Box.curmsgboxtype);
		Play.Run("wait 1");
		Assert.Equal(2, Planets.GetPlanets().Count);
	}

	static void Bingo(params int[] mine)
	{
		Play.Start(95, 0.2f);
		// The sixteen planets are read row by row as a 4x4 grid, and only the listed indices
		// belong to the player.
		for (int i = 0; i < 16; ++i)
			Play.Planet(i).owner = mine.Contains(i) ? PlanetOwner.My : PlanetOwner.Neutrality;
		Planets.Result();
	}

	[Fact]
	public void BingoIsWonWithExactlyThreeLinesAndLostWithMore()
	{
		// Row 0-3, column 0, 4, 8, 12 and diagonal 0, 5, 10, 15 make three lines, a win shown
		// after a delay; adding 7 and 11 completes column 3, 7, 11, 15, four lines, lost at once;
		// a row and a column alone decide nothing.
		Bingo(0, 1, 2, 3, 4, 8, 12, 5, 10, 15);
		Assert.False(Box.enable);
		Play.Run("wait 1.6");
		Assert.Equal(MsgBoxType.Win, Box.curmsgboxtype);

		Bingo(0, 1, 2, 3, 4, 8, 12, 5, 10, 15, 7, 11);
		Assert.Equal(MsgBoxType.Lose, Box.curmsgboxtype);

		Bingo(0, 1, 2, 3, 4, 8, 12);
		Play.Run("wait 1.6");
		Assert.False(Box.enable);
	}

	[Fact]
	public void HittingABombInRussianRouletteLeavesOnePlanet()
	{
		Play.Start(88, 5.1f);
		Planet mine = Play.Planet(0), bomb = Play.Planet(2);
		Assert.Equal("Bomb\n7", bomb.transform.FindChild("3DLabel").GetComponent<TextMesh>().text);
		Play.Tap(mine);
		Play.Tap(bomb);
		Play.Run("wait 12");
		Assert.Single(Planets.GetPlanets());
		Assert.Single(Object.FindObjectsOfType<Planet>());
		Assert.True(Box.enable);
	}

	[Fact]
	public void BombMaxCapacityExplodesAnOverfullPlanet()
	{
		Play.Start(98, 0.2f);
		var p = Play.Planet(2);
		// Capacity equal to the max is allowed; one over destroys the planet within a frame, and
		// Unity's null check then reports it gone.
		p.curcapacity = p.maxcapacity;
		Assert.Equal(9, Planets.GetPlanets().Count);
		p.curcapacity = p.maxcapacity + 1;
		Play.Run("wait 0.1");
		Assert.Equal(8, Planets.GetPlanets().Count);
		Assert.True(p == null);
	}

	[Fact]
	public void NoProduction50UnderLoseProducesNothingAndIsLostFarBehind()
	{
		Play.Start(87, 0.2f);
		Planet a = Play.Planet(0), b = Play.Planet(1);
		// After 12 s planet 0 has produced nothing, staying at capacity 25 and level 1.
		Play.Run("wait 12");
		Assert.Equal(25, a.curcapacity);
		Assert.Equal(1, a.level);
		Planets.Result();
		Assert.False(Box.enable);
		// Dropping both planets to capacity 1 makes Result report a loss.
		a.curcapacity = 1;
		b.curcapacity = 1;
		Planets.Result();
		Assert.Equal(MsgBoxType.Lose, Box.curmsgboxtype);
	}
}
