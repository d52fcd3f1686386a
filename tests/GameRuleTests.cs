/*
 * Gameplay rule checks that boot a stage through Play, drive the frame loop with scripted waits,
 * and read the results from planets, ships, items, comets, effects and sound through the game's
 * manager singletons. The helpers read state straight from scene objects. Ships counts live Ship
 * components by owner, Label and Hud read on-screen text, and Until steps single frames until a
 * condition holds or a time budget runs out. Send stands in for a player order: it launches ships
 * through ShipMgr and then lowers the source planet's capacity by the same count, so each test
 * controls the numbers exactly.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameRuleTests
{
	/// <summary>
	/// Boots the game, enters the given stage, lets 5.5 simulated seconds run and returns planet 0.
	/// </summary>
	static Planet Start(int stage)
	{
		Play.Start(stage, 5.5f);
		return Play.Planet(0);
	}

	static int Ships(PlanetOwner owner)
	{
		return Object.FindObjectsOfType<Ship>().Count(s => s.owner == owner);
	}

	static void Send(Planet from, Planet to, int count)
	{
		MonoSingleton<ShipMgr>.Inst.MoveShips(count, from, to.transform.position, to.index);
		// Capacity is lowered here by the number launched, as a player order would do; the combat
		// and defense checks below count on the resulting values.
		from.curcapacity -= count;
	}

	static bool Until(System.Func<bool> done, float seconds)
	{
		// Each step advances one frame and adds Engine.FrameTime, so the budget is in simulated
		// seconds; done is checked again after the loop, so a condition met on the last frame
		// still counts.
		for (float t = 0; t < seconds && !done(); t += Engine.FrameTime)
			Engine.Frame();
		return done();
	}

	static string Label(Planet p)
	{
		return p.transform.FindChild("3DLabel").GetComponent<TextMesh>().text;
	}

	static string Hud(string name)
	{
		return Host.Find("UI/UIMgr/" + name + "/Label").GetComponent<UILabel>().text;
	}

	[Fact]
	public void PlanetProducesShipsAndLevelsUpUntilItsLimit()
	{
		var p = Start(5);
		Assert.Equal(1, p.level);
		Assert.Equal(57, p.maxcapacity);
		int cap = p.curcapacity;
		// After a further 4.4 s, two ships have been produced but level 2 is not reached yet; the
		// next 0.5 s crosses the level-up.
		Play.Run("wait 4.4");
		Assert.Equal(cap + 2, p.curcapacity);
		Assert.Equal(1, p.level);
		Play.Run("wait 0.5");
		Assert.Equal(2, p.level);
		// Level 2 max capacity: 57 + 57/2 = 85 in integer math, plus (int)(85 * 0.15) = 12, giving
		// 97.
		Assert.Equal(57 + 57 / 2 + (int)((57 + 57 / 2) * 0.15f), p.maxcapacity);
		Assert.Equal("2lv\n0/" + p.curcapacity, Label(p));
		// Thirty more seconds leave the level at 2, and the label keeps following capacity with no
		// ready ships.
		Play.Run("wait 30");
		Assert.Equal(2, p.level);
		Assert.Equal("2lv\n0/" + p.curcapacity, Label(p));
	}

	[Fact]
	public void ShipsFightOnTheWayCaptureThePlanetAndWin()
	{
		var me = Start(1);
		var enemy = Play.Planet(1);
		enemy.curcapacity = 10;
		Send(enemy, me, 3);
		Send(me, enemy, 20);
		Play.Run("wait 5");
		// Three enemy ships meet twenty of the player's; after 5 s every enemy ship is gone and 17
		// of the player's remain, one lost per enemy ship.
		Assert.Equal(0, Ships(PlanetOwner.Enemy_0));
		Assert.Equal(17, Ships(PlanetOwner.My));
		Play.Run("wait 6");
		Assert.Equal(PlanetOwner.My, enemy.owner);
		Assert.Equal("PlanetMy", enemy.renderer.material.name);
		Play.Run("wait 2");
		Assert.Equal(MsgBoxType.Win, MonoSingleton<MsgBoxMgr>.Inst.curmsgboxtype);
		// The elapsed time in the win text is only required to lie between 15 and 19.
		Assert.Matches(@"^Win\nTime: 1[5-9]$", Host.Find("MsgBoxMgr/Label").GetComponent<UILabel>().text);
	}

	[Fact]
	public void ShipsThatMeetEachTakeTheOthersAttackOnce()
	{
		var me = Start(1);
		var enemy = Play.Planet(1);
		enemy.curcapacity = 10;
		// With player defense 3 and one ship sent each way, the surviving ship ends with defense
		// 2, so the meeting cost it one point.
		Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Defense, 3);
		Send(enemy, me, 1);
		Send(me, enemy, 1);
		// This short wait lets both ships spawn before Until starts polling for the enemy ship to
		// vanish.
		Play.Run("wait 0.1");
		Assert.True(Until(() => Ships(PlanetOwner.Enemy_0) == 0, 5));
		Assert.Equal(2, Object.FindObjectsOfType<Ship>().Single().defense);
	}

	[Fact]
	public void ItemTakenByAShipRaisesTheOwnersAttackAndTheHud()
	{
		var me = Start(17);
		var item = MonoSingleton<ItemMgr>.Inst.GetItem(8);
		Assert.NotNull(item);
		Assert.Equal(ItemType.Attack, item.GetComponent<Item>().type);
		// Ships are aimed at the item's position instead of a planet; Until polls for the item
		// object to be destroyed on pickup, since a destroyed Unity object compares as false.
		MonoSingleton<ShipMgr>.Inst.MoveShips(2, me, item.transform.position, 255);
		Assert.True(Until(() => !item, 10));
		// Pickup sets the player's attack to 2, the HUD scales up and tints its label, and 0.6 s
		// later the label's red channel is back at 1.
		Assert.Equal(2, Singleton<StageMgr>.Inst.GetCurPlayerInfo(PlanetOwner.My).attack);
		Assert.Equal("2", Hud("Attack"));
		Play.Run("wait 0.1");
		Assert.True(Host.Find("UI/UIMgr/Attack").transform.localScale.x > 1f);
		Assert.True(Host.Find("UI/UIMgr/Attack/Label").GetComponent<UILabel>().color.r < 1f);
		Play.Run("wait 0.5");
		Assert.Equal(1f, Host.Find("UI/UIMgr/Attack/Label").GetComponent<UILabel>().color.r);
		Assert.True(Until(() => Ships(PlanetOwner.My) == 0, 10));
	}

	[Fact]
	public void CometResetsThePlanetItHitsAndDestroysShips()
	{
		var p = Start(5);
		// Stage 5 reaches level 2 here; a direct hit from comet A then resets the planet to level
		// 1 with capacity 1 and removes the comet.
		Play.Run("wait 5");
		Assert.Equal(2, p.level);
		p.curcapacity = 20;
		MonoSingleton<CometMgr>.Inst.MakeComet(CometType.A, p.transform.position);
		Play.Run("wait 0.1");
		Assert.Equal(1, p.level);
		Assert.Equal(1, p.curcapacity);
		Assert.Equal("1lv\n0/1", Label(p));
		Assert.Empty(Object.FindObjectsOfType<Comet>());
		var enemy = Play.Planet(2);
		var q = Play.Planet(1);
		q.curcapacity = 10;
		// Comet B sits midway between planets 1 and 2, so the three ships sent along that line
		// cross it: all three still fly after 1 s, then all are destroyed while the comet stays
		// and the destroy sound is logged.
		MonoSingleton<CometMgr>.Inst.MakeComet(CometType.B, (q.transform.position + enemy.transform.position) * 0.5f);
		Send(q, enemy, 3);
		Play.Run("wait 1");
		Assert.Equal(3, Ships(PlanetOwner.My));
		Assert.True(Until(() => Ships(PlanetOwner.My) == 0, 7));
		Assert.Single(Object.FindObjectsOfType<Comet>());
		Assert.Contains("sound: se SE/DestroyShipByAsteroid", Play.Out.ToString());
	}

	[Fact]
	public void MeshEffectFollowsItsTargetUntilRemoved()
	{
		var p = Start(1);
		var fx = MonoSingleton<MeshEffectMgr>.Inst;
		Assert.False(fx.IsAliveEffect(EffectType.Fireworks));
		fx.Execute(EffectType.Fireworks, p.gameObject, "", Vector3.zero, EffectOffsetType.PlanetTop, MeshEffectProcess.Rotation);
		// Liveness is tracked per effect type, so Fireworks is alive while LevelUpMe is not.
		Assert.True(fx.IsAliveEffect(EffectType.Fireworks));
		Assert.False(fx.IsAliveEffect(EffectType.LevelUpMe));
		p.transform.position = new Vector3(10f, 0f, 10f);
		Play.Run("wait 1");
		var effect = Host.Find("Fireworks(Clone)");
		// After the planet moves, the PlanetTop offset keeps the effect 3 units above it, at (10,
		// 3, 10).
		Assert.Equal(new Vector3(10f, 3f, 10f), effect.transform.position);
		fx.Remove(EffectType.Fireworks);
		Assert.False(fx.IsAliveEffect(EffectType.Fireworks));
		// Remove marks the effect dead at once, but the object is destroyed only after the next
		// frame.
		Engine.Frame();
		Assert.False(effect);
	}

	static AudioSource Bgm()
	{
		// The second AudioSource on the persistent ScriptDontDestroy object is the music source
		// watched here.
		return GameObject.Find("ScriptDontDestroy").GetComponents<AudioSource>()[1];
	}

	static int SoundEffects()
	{
		// Counts sound-effect lines in the cumulative log, so callers compare against a count
		// taken beforehand.
		return Play.Out.ToString().Split('\n').Count(l => l.StartsWith("sound: se "));
	}

	[Fact]
	public void BgmFadesOutOverTimeAndSoundEffectsPlayAtMostOncePerTenthOfASecond()
	{
		Start(1);
		var sound = MonoSingleton<SoundMgr>.Inst;
		var bgm = Bgm();
		Assert.True(bgm.isPlaying);
		// In a 1 s fade-out the volume is still falling between 0.2 s and 0.5 s and the source
		// still plays at 0.9 s; by 1.1 s the volume is 0 and the stop line is logged.
		sound.FadeBGM(BackGroundMusic.Basic, 1f, SoundMgr.Fade.Out);
		Play.Run("wait 0.2");
		float v = bgm.volume;
		Play.Run("wait 0.3");
		Assert.InRange(bgm.volume, 0.01f, v - 0.01f);
		Play.Run("wait 0.4");
		Assert.True(bgm.isPlaying);
		Play.Run("wait 0.2");
		Assert.Equal(0f, bgm.volume);
		Assert.False(bgm.isPlaying);
		Assert.EndsWith("sound: stop BGM/M_POV_Tr01_01 An Idea Pre", Play.Out.ToString().TrimEnd());

		int n = SoundEffects();
		// Ok and Cancel played in the same instant log one line; another call at 0.05 s is
		// dropped; a call at 0.15 s after the first one plays.
		sound.PlaySE(SoundEffect.Ok);
		sound.PlaySE(SoundEffect.Cancel);
		Assert.Equal(n + 1, SoundEffects());
		Play.Run("wait 0.05");
		sound.PlaySE(SoundEffect.Ok);
		Assert.Equal(n + 1, SoundEffects());
		Play.Run("wait 0.1");
		sound.PlaySE(SoundEffect.Cancel);
		Assert.Equal(n + 2, SoundEffects());
	}

	[Fact]
	public void BgmFadesFromItsOwnVolume()
	{
		Start(1);
		var sound = MonoSingleton<SoundMgr>.Inst;
		var bgm = Bgm();
		sound.FadeBGM(BackGroundMusic.Basic, 1f, SoundMgr.Fade.Out);
		Engine.Frame();
		// One frame into the 1 s fade-out, the volume already lies between 0.1 and 0.2.
		Assert.InRange(bgm.volume, 0.1f, 0.2f);
		Play.Run("wait 1");
		sound.PlayBGM(BackGroundMusic.Basic, true);
		sound.SetBGMVolume(BackGroundMusic.Basic, 0f);
		// The fade-in starts from volume 0; after 0.25 s it lies between 0.1 and 0.5, and after
		// another second it is exactly 1.
		sound.FadeBGM(BackGroundMusic.Basic, 1f, SoundMgr.Fade.In);
		Play.Run("wait 0.25");
		Assert.InRange(bgm.volume, 0.1f, 0.5f);
		Play.Run("wait 1");
		Assert.Equal(1f, bgm.volume);
	}

	[Fact]
	public void DefenseRingsAbsorbAttacksAndAttackPowerScalesThem()
	{
		var me = Start(1);
		var enemy = Play.Planet(1);
		var ring = enemy.transform.FindChild("Ring").gameObject;
		Assert.False(ring.activeSelf);
		// Setting defense turns on the Ring child, which starts inactive.
		enemy.production = 100f;
		enemy.defense = 3;
		enemy.curcapacity = 10;
		Assert.True(ring.activeSelf);
		Send(me, enemy, 6);
		Play.Run("wait 1");
		Assert.True(Until(() => Ships(PlanetOwner.My) == 0, 12));
		// Six attack-1 ships lower the capacity from 10 to only 8.
		Assert.Equal(8, enemy.curcapacity);
		Singleton<StageMgr>.Inst.SetCurPlayerInfo(PlanetOwner.My, ItemType.Attack, 2);
		Send(me, enemy, 3);
		Play.Run("wait 1");
		Assert.True(Until(() => Ships(PlanetOwner.My) == 0, 12));
		// With attack 2, three ships take another 2, from 8 to 6.
		Assert.Equal(6, enemy.curcapacity);
	}

	[Fact]
	public void MissileHalvesOnlyAnotherOwnersPlanet()
	{
		var me = Start(1);
		var enemy = Play.Planet(1);
		enemy.production = 100f;
		enemy.curcapacity = 21;
		int mine = me.curcapacity;
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.Missile, PlanetOwner.My, me.transform.position, enemy.transform.position, Vector3.zero, EffectOffsetType.None);
		Assert.True(Until(() => enemy.curcapacity != 21, 10));
		// A missile halves the enemy planet, and 21 becomes 10 with integer division; the
		// launching planet's own capacity is not reduced.
		Assert.Equal(10, enemy.curcapacity);
		Assert.True(me.curcapacity >= mine);
		Play.Run("wait 0.1");
		Assert.Empty(Object.FindObjectsOfType<Missile>());
	}

	[Fact]
	public void ReadyShipsNeverExceedCapacity()
	{
		var me = Start(1);
		me.curcapacity = 30;
		me.UpdateReadyShip();
		// At capacity 30 the planet readies 30/10 = 3 ships.
		Assert.Equal(3, me.readyship);
		Assert.Equal("1lv\n3/30", Label(me));
		me.curcapacity = 2;
		// Lowering capacity to 2 clamps readyship to 2 at once, without calling UpdateReadyShip.
		Assert.Equal(2, me.readyship);
		me.UpdateReadyShip();
		Assert.Equal(2, me.readyship);
		Assert.Equal("1lv\n2/2", Label(me));
	}
}
