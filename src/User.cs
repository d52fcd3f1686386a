/*
 * Keeps game-wide state in static fields, of which only stageidx and the 102-byte StageResult
 * table outlive a run: LoadInfo and SaveInfo move them to and from PlayerPrefs, one int per key.
 */
using UnityEngine;

public static class User
{
	private static int StageIdx = 0;
	private static int CurStageIdx = 0;
	private static bool FirstStart = true;
	private static bool MouseTest = false;
	private static bool PathFinder = true;

	/// <summary>
	/// One PlayerPrefs key per entry, "StageResult0" to "StageResult101"; loading casts each int to
	/// byte, so a stored 300 reads back as 44.
	/// </summary>
	public static byte[] StageResult = new byte[102];

	public static bool Korea = true;
	public static bool Test = false;

	public static bool EnableAD = false;
	public static GameObject ADObj = null;
	public static GoogleMobileAdsDemoScript ADScript = null;

	public static int ShipCount = 0;
	public static int ShipRemoveCount = 0;
	public static int FlyShipCount = 0;

	public static int stageidx
	{
		get { return StageIdx; }
		set { StageIdx = value; }
	}

	public static int curstageidx
	{
		get { return CurStageIdx; }
		set { CurStageIdx = value; }
	}

	public static bool firststart
	{
		get { return FirstStart; }
		set { FirstStart = value; }
	}

	public static bool mousetest
	{
		get { return MouseTest; }
		set { MouseTest = value; }
	}

	public static bool pathfinder
	{
		get { return PathFinder; }
		set { PathFinder = value; }
	}

	public static void LoadInfo()
	{
		// A missing key reads as 0, so a first run starts at stage 0 with every result 0.
		stageidx = PlayerPrefs.GetInt("stageidx");

		for(int i = 0; i < StageResult.Length; ++i)
			StageResult[i] = (byte)PlayerPrefs.GetInt("StageResult" + i);
	}

	public static void SaveInfo()
	{
		PlayerPrefs.SetInt("stageidx", stageidx);

		for(int i = 0; i < StageResult.Length; ++i)
			PlayerPrefs.SetInt("StageResult" + i, StageResult[i]);
	}
}
