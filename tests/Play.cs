/*
 * Shared harness that resets the game's static state, points PlayerPrefs and engine output at a
 * fresh log, and drives the host with text commands. Boot must run before any scene work, and
 * Enter and Start build on it to open a stage from the lobby. Tests run one at a time because all
 * of this state is static.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	public static StringWriter Out;

	public static string NewPrefs()
	{
		return Path.Combine(Path.GetTempPath(), "swarm-tests-" + Guid.NewGuid().ToString("N") + ".txt");
	}

	public static StringWriter Boot(string prefs = null)
	{
		// Each boot gets its own prefs file unless a caller passes one in to reload saved
		// progress.
		PlayerPrefs.FilePath = prefs ?? NewPrefs();
		User.stageidx = 0;
		User.curstageidx = 0;
		Array.Clear(User.StageResult, 0, User.StageResult.Length);
		User.firststart = true;
		User.Korea = true;
		User.Test = false;
		User.EnableAD = false;
		User.ADObj = null;
		User.ADScript = null;
		User.pathfinder = true;
		Out = new StringWriter();
		Engine.Out = Out;
		Engine.DebugOut = Out;
		// A fixed random seed makes the AI, spawns and combat repeat the same way in every run.
		UnityEngine.Random.InitState(1);
		Host.Setup();
		return Out;
	}

	public static void Run(params string[] commands)
	{
		foreach (var c in commands)
			Host.Exec(c);
	}

	public static void Enter(int stage)
	{
		// Waits past the splash, because the lobby tests show input is ignored before then.
		Run("wait 3.1");
		MonoSingleton<MoveObj>.Inst.curlocation = (byte)stage;
		MonoSingleton<MoveObj>.Inst.OnClickedGameEnter();
		Engine.Frame();
	}

	public static void Start(int stage, float seconds)
	{
		Boot();
		Enter(stage);
		Run("wait " + seconds.ToString(CultureInfo.InvariantCulture));
	}

	public static string At(Planet p)
	{
		var v = p.transform.position;
		// Uses invariant culture so that decimals are written with a point, in the x z form that
		// press, move and release take.
		return v.x.ToString(CultureInfo.InvariantCulture) + " " + v.z.ToString(CultureInfo.InvariantCulture);
	}

	public static void Tap(Planet p)
	{
		Run("press " + At(p), "release " + At(p));
	}

	public static Planet Planet(int i)
	{
		return MonoSingleton<PlanetMgr>.Inst.GetPlanets()[i];
	}

	public static string Screen()
	{
		// Output is redirected only while Show runs, so the rendered screen never enters the
		// shared log.
		var old = Engine.Out;
		var w = new StringWriter();
		Engine.Out = w;
		Host.Show();
		Engine.Out = old;
		return w.ToString();
	}
}
