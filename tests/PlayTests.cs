/*
 * In-stage input checks: taps, drags and held lines over planets are sent as press, move and
 * release commands at each planet's x and z. The outcome is read from planets, ships, the
 * selection line and the message box. Planets and Box are shortcuts to the manager singletons,
 * while Ships and LinePoints query the scene again on every read, and LinePoints requires exactly
 * one LineRenderer.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests
{
	static PlanetMgr Planets => MonoSingleton<PlanetMgr>.Inst;
	static MsgBoxMgr Box => MonoSingleton<MsgBoxMgr>.Inst;

	static void Drag(params Planet[] line)
	{
		// Presses on the first planet, moves once per following planet and releases on the last; a
		// call with two planets is a plain drag.
		Play.Run("press " + Play.At(line[0]));
		foreach (var p in line.Skip(1))
			Play.Run("move " + Play.At(p));
		Play.Run("release " + Play.At(line[line.Length - 1]));
	}

	static Ship[] Ships => Object.FindObjectsOfType<Ship>();
	static Vector3[] LinePoints => Object.FindObjectsOfType<LineRenderer>().Single().points;
	static string BoxText => Box.transform.FindChild("Label").GetComponent<UILabel>().text;

	[Fact]
	public void StageSetsItsPlanetsAndFliesTheCameraInBeforeInputOpens()
	{
		Play.Start(10, 0.1f);
		var owners = Planets.GetPlanets().Select(p => p.owner).ToArray();
		Assert.Equal(new[] { PlanetOwner.My, PlanetOwner.My, PlanetOwner.Enemy_0, PlanetOwner.Enemy_0, PlanetOwner.Enemy_0 }, owners);
		Assert.Equal(2, Play.Planet(0).level);
		Assert.Equal(1, Play.Planet(2).level);
		Assert.Equal("PlanetEnemy0", Play.Planet(2).renderer.material.name);
		var camera = Camera.main.transform;
		// At 0.1 s, stage 10 has its owners, levels and materials set, and the camera still sits
		// at the origin.
		Assert.Equal(Vector3.zero, camera.position);
		// At 4.1 s the camera is still flying and a tap readies nothing; at 5.1 s it has reached
		// (20, 50, 20) and the same tap readies one ship.
		Play.Run("wait 4");
		Play.Tap(Play.Planet(1));
		Assert.Equal(0, Play.Planet(1).readyship);
		Assert.NotEqual(new Vector3(20f, 50f, 20f), camera.position);
		Play.Run("wait 1");
		Assert.Equal(new Vector3(20f, 50f, 20f), camera.position);
		Play.Tap(Play.Planet(1));
		Assert.Equal(1, Play.Planet(1).readyship);
	}

	[Fact]
	public void TapsReadyShipsAndSendEveryReadyShipToTheTappedPlanet()
	{
		Play.Start(15, 5.1f);
		Planet a = Play.Planet(0), b = Play.Planet(1), enemy = Play.Planet(2);
		// Tapping two of the player's planets readies one ship on each; tapping the enemy sends
		// both, taking two from their combined capacity.
		Play.Tap(a);
		Play.Tap(b);
		Assert.Equal(1, a.readyship);
		Assert.Equal("1lv\n1/" + a.curcapacity, a.transform.FindChild("3DLabel").GetComponent<TextMesh>().text);
		int before = a.curcapacity + b.curcapacity;
		Play.Tap(enemy);
		Assert.Equal(0, a.readyship + b.readyship);
		Assert.Equal(before - 2, a.curcapacity + b.curcapacity);
		Play.Run("wait 0.5");
		Assert.Equal(2, Ships.Count(s => s.owner == PlanetOwner.My && s.targetplanetindex == enemy.index));
	}

	[Fact]
	public void DragMovesReadyShipsBetweenOwnPlanets()
	{
		Play.Start(15, 5.1f);
		Planet a = Play.Planet(0), b = Play.Planet(1);
		Play.Tap(a);
		int cap = a.curcapacity;
		// A drag between two of the player's planets sends the one ready ship, leaving readyship
		// at 0 and capacity one lower.
		Drag(a, b);
		Assert.Equal(0, a.readyship);
		Assert.Equal(cap - 1, a.curcapacity);
		Play.Run("wait 0.5");
		var ship = Assert.Single(Ships);
		Assert.Equal(b.index, ship.targetplanetindex);
	}

	[Fact]
	public void HoldDrawsALineOverSeveralPlanetsEndingOnOneEnemy()
	{
		Play.Start(15, 5.1f);
		Planet a = Play.Planet(0), b = Play.Planet(1), e2 = Play.Planet(2), e3 = Play.Planet(3);
		Play.Run("press " + Play.At(a), "move " + Play.At(b), "move " + Play.At(e2), "move " + Play.At(e3));
		// Moving over a second enemy replaces the first as the line's end, so the line is a, b,
		// e3, and only planets on the line get the selection shader.
		Assert.Equal(new[] { a.transform.position, b.transform.position, e3.transform.position }, LinePoints);
		Assert.Equal(new[] { true, true, false, true }, new[] { a, b, e2, e3 }.Select(p => p.renderer.material.shader.name == Planets.ShaderSelect));
		// Moving back over a adds no point, and releasing on it clears the line.
		Play.Run("move " + Play.At(a));
		Assert.Equal(3, LinePoints.Length);
		Play.Run("release " + Play.At(a));
		Assert.Empty(LinePoints);
		// An enemy passed before one of the player's planets is dropped once the path reaches b.
		Play.Run("press " + Play.At(a), "move " + Play.At(e2), "move " + Play.At(b), "wait 0.5");
		Assert.Equal(new[] { a.transform.position, b.transform.position }, LinePoints);
		Play.Run("release " + Play.At(b));
	}

	[Fact]
	public void DragToAnEnemyFiresAMissileOnlyWhileThePlayerHasOne()
	{
		Play.Start(2, 5.1f);
		Planet mine = Play.Planet(0), enemy = Play.Planet(1);
		enemy.curcapacity = 30;
		// The first drag to the enemy fires a missile and leaves one; a drag from empty space
		// fires nothing; the second drag uses the last one, and the HUD shows 0.
		Drag(mine, enemy);
		Play.Run("press 5 5", "move " + Play.At(enemy), "release " + Play.At(enemy));
		Assert.Equal(1, Singleton<StageMgr>.Inst.GetCurPlayerInfo(PlanetOwner.My).missile);
		Drag(mine, enemy);
		Assert.Equal(0, Singleton<StageMgr>.Inst.GetCurPlayerInfo(PlanetOwner.My).missile);
		Assert.Equal("0", Host.Find("UIMgr/Missile/Label").GetComponent<UILabel>().text);
		// A third drag with no missiles left fires nothing, and no ships are in flight; the two
		// missiles halve 30 to 15 and then to 7, and capacity ends between 6 and 12.
		Drag(mine, enemy);
		Assert.Equal(2, Object.FindObjectsOfType<Missile>().Length);
		Assert.Empty(Ships);
		Play.Run("wait 8");
		Assert.Empty(Object.FindObjectsOfType<Missile>());
		Assert.InRange(enemy.curcapacity, 6, 12);
	}

	[Fact]
	public void EnemyAiTakesANeutralPlanet()
	{
		Play.Start(6, 0.1f);
		// Planet 4 of stage 6 starts neutral, and the enemy AI takes it within 20 s without
		// logging any exception.
		var neutral = Play.Planet(4);
		Assert.Equal(PlanetOwner.Neutrality, neutral.owner);
		Play.Run("wait 20");
		Assert.Equal(PlanetOwner.Enemy_0, neutral.owner);
		Assert.DoesNotContain("exception:", Play.Out.ToString());
	}

	[Fact]
	public void EnemyAiSendsShipsToTheNearestItemNoEnemyHasReached()
	{
		Play.Start(21, 10.1f);
		var items = MonoSingleton<ItemMgr>.Inst.GetItems();
		Item far = items[0], near = items[1];
		var enemy = Play.Planet(1).transform.position;
		far.transform.position = enemy + new Vector3(4f, 0f, 0f);
		near.transform.position = enemy + new Vector3(2f, 0f, 0f);
		// The nearer item is flagged as already reached, so after the AI item pass is forced
		// through Invoke, the farther one is chosen and gets flagged.
		near.contactenemy = true;
		MonoSingleton<AIMgr>.Inst.Invoke("InUpdateItem", 0f);
		Play.Run("wait 0.1");
		Assert.True(far.contactenemy);
	}

	[Fact]
	public void WinOkSavesTheStarsAndReturnsToTheLobby()
	{
		var prefs = Play.NewPrefs();
		Play.Boot(prefs);
		User.stageidx = 3;
		// Progress 3 is already past stage 1, so the win stores 3 stars for stage 1 but keeps
		// stageidx at 3, and both values reach the prefs file.
		User.StageResult[3] = 2;
		Play.Enter(1);
		Play.Run("wait 5.1");
		Planet mine = Play.Planet(0), enemy = Play.Planet(1);
		// Six taps on the player's planet and then one on the enemy capture it within 14 s.
		for (int i = 0; i < 6; ++i)
			Play.Tap(mine);
		Play.Tap(enemy);
		Play.Run("wait 14");
		Assert.Equal(PlanetOwner.My, enemy.owner);
		Assert.Equal(MsgBoxType.Win, Box.curmsgboxtype);
		Assert.StartsWith("Win\nTime: ", BoxText);
		Play.Run("click MsgBoxMgr/OK", "wait 0.1");
		Assert.Equal("FrontEnd", Application.loadedLevelName);
		Assert.Equal(3, User.StageResult[1]);
		Assert.Equal(3, User.stageidx);
		Assert.Equal("button41", Host.Find("Group0/3").GetComponent<UISprite>().spriteName);
		PlayerPrefs.FilePath = prefs;
		Assert.Equal(3, PlayerPrefs.GetInt("StageResult1"));
		Assert.Equal(3, PlayerPrefs.GetInt("stageidx"));
	}

	[Fact]
	public void WinIsCelebratedOnceThoughTheResultIsCheckedAgainBeforeItsMessage()
	{
		Play.Start(1, 5.1f);
		Play.Planet(1).owner = PlanetOwner.My;
		Planets.Result();
		Play.Run("wait 0.5");
		// Calling Result again before the win message appears still leaves exactly three fireworks
		// in the scene.
		Planets.Result();
		Play.Run("wait 1.5");
		Assert.Equal(MsgBoxType.Win, Box.curmsgboxtype);
		Assert.Equal(3, Engine.SceneObjects.Count(g => g.name == "Fireworks(Clone)"));
	}

	[Fact]
	public void LoseOkAndEscapeFinishReturnToTheLobbyWithoutStars()
	{
		Play.Start(1, 5.1f);
		Play.Planet(0).owner = PlanetOwner.Enemy_0;
		// A forced loss shows a plain Lose message, and OK returns to the lobby with no stars
		// recorded.
		Planets.Result();
		Assert.Equal("Lose", BoxText);
		Play.Run("click MsgBoxMgr/OK", "wait 0.1");
		Assert.Equal("FrontEnd", Application.loadedLevelName);
		Assert.Equal(0, User.StageResult[1]);

		Play.Enter(1);
		// Escape in a stage shows Finish; Cancel resumes the stage with the box disabled, and OK
		// after a second escape returns to the lobby.
		Play.Run("wait 5.1", "key escape");
		Assert.Equal(MsgBoxType.Finish, Box.curmsgboxtype);
		Assert.Equal("Finish?", BoxText);
		Assert.Contains("MsgBoxMgr/OK", Play.Screen());
		Play.Run("click MsgBoxMgr/Cancel", "wait 0.1");
		Assert.StartsWith("Swarm", Application.loadedLevelName);
		Assert.False(Box.enable);
		Play.Run("key escape");
		Assert.Equal("Finish?", BoxText);
		Play.Run("click MsgBoxMgr/OK", "wait 0.1");
		Assert.Equal("FrontEnd", Application.loadedLevelName);
	}

	[Fact]
	public void StageOneGuideShowsAtPlanetZeroThenMovesOnToPlanetOne()
	{
		// The guide appears between 4.8 s and 5.2 s, 5 units along x from planet 0, and a tap on
		// planet 0 moves it next to planet 1.
		Play.Start(1, 4.8f);
		Assert.DoesNotContain("Guide", Play.Screen());
		Play.Run("wait 0.4");
		Planet p0 = Play.Planet(0), p1 = Play.Planet(1);
		var guide = Host.Find("Guide(Clone)");
		Assert.True(guide.activeSelf);
		Assert.Equal("↓Touch", guide.transform.FindChild("Text").GetComponent<TextMesh>().text);
		Assert.Equal(p0.transform.position + new Vector3(5f, 0f, 0f), guide.transform.position);
		Play.Tap(p0);
		Assert.True(guide.activeSelf);
		Assert.Equal(p1.transform.position + new Vector3(5f, 0f, 0f), guide.transform.position);
	}

	[Fact]
	public void SkyboxButtonCyclesSevenSkiesAndBackReturnsToTheLobby()
	{
		Play.Start(1, 0.1f);
		var seen = new List<string> { RenderSettings.skybox.name };
		for (int i = 0; i < 8; ++i)
		{
			Play.Run("click SkyBoxes");
			seen.Add(RenderSettings.skybox.name);
		}
		// The first sky plus eight clicks give nine names but only seven distinct ones, so the
		// button cycles through seven skies.
		Assert.Equal(7, seen.Distinct().Count());
		Assert.All(seen, s => Assert.StartsWith("SkyBox", s));
		Play.Run("click Back", "wait 0.1");
		Assert.Equal("FrontEnd", Application.loadedLevelName);
	}
}
