/*
 * Front-end checks that boot with chosen saved progress and drive the splash, intro and lobby
 * panels with scripted clicks, keys, drags and touches. They then check markers, popups, the
 * camera, sound and scene changes. Saved writes progress into a fresh prefs file before booting
 * from that file, so the lobby starts in that state, and Lobby waits past the splash and clicks
 * ChangeUI to leave the intro. Log checks use Since with a mark taken from the output length, so
 * only lines written after the mark count.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LobbyTests
{
	static string Saved(int stageidx, params int[] results)
	{
		string prefs = Play.NewPrefs();
		PlayerPrefs.FilePath = prefs;
		// Results are stored under the keys StageResult1, StageResult2 and so on, so results[0]
		// belongs to stage 1.
		PlayerPrefs.SetInt("stageidx", stageidx);
		for (int i = 0; i < results.Length; ++i)
			PlayerPrefs.SetInt("StageResult" + (i + 1), results[i]);
		// Boot must come after the writes, because it loads progress from this same file.
		Play.Boot(prefs);
		return prefs;
	}

	static void Lobby()
	{
		Play.Run("wait 3.1", "click ChangeUI");
	}

	static GameObject Obj(string name)
	{
		return Host.Find(name);
	}

	static string Sprite(string name)
	{
		return Obj(name).GetComponent<UISprite>().spriteName;
	}

	static string Popup()
	{
		// Returns null when no popup is showing, which is what Assert.Null checks for.
		return Obj("PopUpMgr").activeInHierarchy ? Obj("PopUpMgr/Label").GetComponent<UILabel>().text : null;
	}

	static string Since(int mark)
	{
		return Play.Out.ToString().Substring(mark);
	}

	static Camera Cam()
	{
		return Obj("CameraWorld").GetComponent<Camera>();
	}

	static void At(string marker, Vector3 p)
	{
		var m = Obj(marker).transform.position;
		// Only x and y are compared, within 0.01, so the marker, the cursor and the camera may
		// differ in depth.
		Assert.True(System.Math.Abs(m.x - p.x) < 0.01f && System.Math.Abs(m.y - p.y) < 0.01f, marker + " at " + m + ", not " + p);
	}

	static GameObject[] Persistent()
	{
		// Counts every ScriptDontDestroy object in the scene, so a duplicate made by reloading the
		// front end would fail Assert.Single.
		return Engine.SceneObjects.Where(g => g.name == "ScriptDontDestroy").ToArray();
	}

	[Fact]
	public void StartLoadsProgressShowsSplashFadesInIntroAndKeepsScriptsAcrossScenes()
	{
		Saved(3, 1, 2, 3);
		Assert.Equal(3, User.stageidx);
		Assert.Equal(2, User.StageResult[2]);
		Assert.True(Obj("Korea").activeSelf);
		Play.Run("wait 0.5");
		// Half a second in, the intro panel is mid fade-in, with alpha between 0.3 and 0.7, while
		// the splash is still up.
		float alpha = Obj("Intro").GetComponent<UIPanel>().alpha;
		Assert.InRange(alpha, 0.3f, 0.7f);
		Assert.Contains("sound: play BGM/", Play.Out.ToString());
		// ChangeUI clicked during the splash is ignored: the intro stays and the lobby stays
		// hidden.
		Play.Run("click ChangeUI");
		Assert.True(Obj("Intro").activeSelf);
		Assert.False(Obj("Lobby").activeSelf);
		Play.Run("wait 0.6");
		Assert.True(Obj("Intro").GetComponent<UIPanel>().alpha >= 1f);
		Play.Run("wait 2");
		Assert.False(Obj("Korea").activeSelf);
		// The same persistent object survives loading a stage and coming back, and the splash is
		// not shown again on return.
		var scripts = Assert.Single(Persistent());
		Play.Enter(1);
		Assert.Equal("Swarm1-1", Application.loadedLevelName);
		Assert.Same(scripts, Assert.Single(Persistent()));
		Play.Run("click Back");
		Assert.Equal("FrontEnd", Application.loadedLevelName);
		Assert.Same(scripts, Assert.Single(Persistent()));
		Assert.False(Obj("Korea").activeSelf);
	}

	[Fact]
	public void ChangeUIAndEscapeSwitchPanelsAndLobbyLineRunsFromLastClearedToNext()
	{
		Saved(4, 1, 1, 1, 1);
		Lobby();
		Assert.True(Obj("Lobby").activeSelf && Obj("Top").activeSelf);
		Assert.False(Obj("Intro").activeSelf);
		// With progress 4, the lobby line runs from marker 4 to marker 5, and both the cursor and
		// the camera start on marker 4.
		var line = Obj("Line(Clone)").GetComponent<LineRenderer>();
		Assert.Equal(2, line.points.Length);
		At("Group0/4", line.points[0]);
		At("Group0/5", line.points[1]);
		At("Group0/4", Obj("MoveObj").transform.position);
		At("Group0/4", Cam().transform.position);
		Play.Run("click ChangeUI");
		Assert.True(Obj("Intro").activeSelf);
		Assert.False(Obj("Lobby").activeSelf);
		Assert.Empty(line.points);
		// Escape in the lobby goes back to the intro without raising the quit popup.
		Play.Run("click ChangeUI", "key escape");
		Assert.True(Obj("Intro").activeSelf);
		Assert.False(Obj("Lobby").activeSelf);
		Assert.Null(Popup());
	}

	[Fact]
	public void MarkersShowNextLockedAndStarsWithNameTags()
	{
		Saved(5, 1, 2, 3, 3, 3);
		Lobby();
		// With progress 5 and stars 1, 2, 3, 3, 3, each marker's sprite follows its stars and its
		// next or locked state; only stage 6, the next one, shows a name tag, reading 6.
		Assert.Equal("button31", Sprite("Lobby/0"));
		Assert.Equal("button3", Sprite("Group0/1"));
		Assert.Equal("button41", Sprite("Group0/2"));
		Assert.Equal("button42", Sprite("Group0/3"));
		Assert.Equal("button25", Sprite("Group0/6"));
		Assert.Equal("button30", Sprite("Group0/7"));
		Assert.Equal("button30", Sprite("Group9/100"));
		var tag = Obj("Group0/6/StageNameTag(Clone)/Text");
		Assert.True(tag.activeInHierarchy);
		Assert.Equal("6", tag.GetComponent<UILabel>().text);
		Assert.False(Obj("Group0/7/StageNameTag(Clone)").activeSelf);
	}

	[Fact]
	public void LockedAndClosedMarkersPopUpWhileOpenOneMovesCameraAndCursorThere()
	{
		// With ninety 1-star clears, stage 92 is closed and shows No, while 91 is held back by the
		// 3-star rule on stages 1 to 10.
		Saved(90, Enumerable.Repeat(1, 90).ToArray());
		Lobby();
		Play.Run("click Group9/92");
		Assert.Equal("No", Popup());
		Play.Run("click OK", "click Group9/91");
		Assert.Equal("1~10 stage: 3star clear", Popup());
		Play.Run("click OK");
		Assert.Null(Popup());
		// The Enter button stays hidden until an open marker is picked; 3 s after the pick the
		// camera has flown there at size 1.2, and MoveObj records location 5.
		Assert.False(Obj("MoveObj/Enter").activeInHierarchy);
		Play.Run("click Group0/5", "wait 3");
		At("Group0/5", Obj("MoveObj").transform.position);
		At("Group0/5", Cam().transform.position);
		Assert.Equal(1.2f, Cam().orthographicSize);
		Assert.True(Obj("MoveObj/Enter").activeInHierarchy);
		Assert.Equal(5, MonoSingleton<MoveObj>.Inst.curlocation);
	}

	[Fact]
	public void EnterLoadsThePickedStagesLayout()
	{
		Saved(26, Enumerable.Repeat(1, 26).ToArray());
		Lobby();
		Play.Run("click Group2/27", "wait 3", "click Enter");
		// Picking stage 27 loads the scene named here and sets curstageidx to the picked stage.
		Assert.Equal("Swarm1-4#2", Application.loadedLevelName);
		Assert.Equal(27, User.curstageidx);
	}

	[Fact]
	public void DragPansAndPinchZoomsWithinTheMap()
	{
		Play.Boot();
		Lobby();
		var cam = Cam().transform;
		var start = cam.localPosition;
		// A drag of (-100, -10) moves the camera the opposite way by (100, 10), checked to one
		// decimal place.
		Play.Run("press 0 0 sprLobby", "move -100 -10");
		Assert.Equal(start.x + 100f, cam.localPosition.x, 1);
		Assert.Equal(start.y + 10f, cam.localPosition.y, 1);
		// Huge drags clamp the camera at (-1079, -1919), and dragging to the opposite extreme
		// clamps it at (1079, 1919).
		Play.Run("move 10000 10000");
		Assert.Equal(new Vector3(-1079f, -1919f, 0f), cam.localPosition);
		Play.Run("release -10000 -10000 sprLobby", "move 0 0");
		Assert.Equal(new Vector3(1079f, 1919f, 0f), cam.localPosition);
		// Pinching from 400 to 100 apart settles at orthographic size 2, and the tighter bound at
		// that size pulls the camera in to (719, 1279).
		Play.Run("touch 0 0 400 0", "touch 0 0 100 0", "wait 1");
		Assert.Equal(2f, Cam().orthographicSize);
		Assert.Equal(new Vector3(719f, 1279f, 0f), cam.localPosition);
		// Spreading from 100 to 800 apart brings the size back to 1.
		Play.Run("untouch", "touch 0 0 100 0", "touch 0 0 800 0", "wait 1", "untouch");
		Assert.Equal(1f, Cam().orthographicSize);
	}

	[Fact]
	public void BgmAndSeButtonsSilenceMusicAndEffectsUntilTurnedBackOn()
	{
		Play.Boot();
		Play.Run("wait 3.1");
		int mark = Play.Out.ToString().Length;
		// Switching both off stops the music and drops effects; the settings hold through a stage
		// and back, since no play line follows the mark.
		Play.Run("click BGM", "click SE");
		MonoSingleton<SoundMgr>.Inst.PlaySE(SoundEffect.Ok);
		Assert.Contains("sound: stop BGM/", Since(mark));
		Assert.DoesNotContain("sound: se", Since(mark));
		Play.Enter(1);
		Play.Run("wait 0.1", "click Back", "wait 3.1");
		Assert.DoesNotContain("sound: play", Since(mark));
		mark = Play.Out.ToString().Length;
		// Switching them back on restarts the lobby music and lets effects log again.
		Play.Run("click SE", "click BGM");
		Assert.Contains("sound: play BGM/", Since(mark));
		MonoSingleton<SoundMgr>.Inst.PlaySE(SoundEffect.Ok);
		Assert.Contains("sound: se SE/Ok", Since(mark));
	}

	[Fact]
	public void GoogleButtonsAskForLoginUntilSignedIn()
	{
		Play.Boot();
		// Both account buttons show the login popup until Login is clicked; after that they open
		// their screens with no popup.
		Play.Run("wait 3.1", "click Achievement");
		Assert.Equal("Google login is required", Popup());
		Play.Run("click OK", "click LeaderBoard");
		Assert.Equal("Google login is required", Popup());
		Play.Run("click OK");
		int mark = Play.Out.ToString().Length;
		Play.Run("click Login", "click Achievement", "click LeaderBoard");
		Assert.Null(Popup());
		Assert.Contains("google: signed in", Since(mark));
		Assert.Contains("google: achievements screen", Since(mark));
		Assert.Contains("google: leaderboard screen", Since(mark));
	}

	[Fact]
	public void MailOpensTheBlogOnlyAfterTheSplash()
	{
		Play.Boot();
		// A Mail click at 1 s, still in the splash, opens nothing; a click at 3.1 s opens a URL.
		Play.Run("wait 1", "click Mail");
		Assert.DoesNotContain("open url:", Play.Out.ToString());
		Play.Run("wait 2.1", "click Mail");
		Assert.Contains("open url: http://blog.example/6", Play.Out.ToString());
	}

	[Fact]
	public void EscapeOnIntroAsksToFinishCancelClosesOkQuits()
	{
		Play.Boot();
		// Escape on the intro opens the Finish popup and dims the intro to 0.3; Cancel restores 1,
		// and OK sets Engine.QuitRequested.
		Play.Run("wait 3.1", "key escape");
		Assert.Equal("Finish?", Popup());
		Assert.Equal(0.3f, Obj("Intro").GetComponent<UIPanel>().alpha);
		Play.Run("click Cancel");
		Assert.Null(Popup());
		Assert.Equal(1f, Obj("Intro").GetComponent<UIPanel>().alpha);
		Assert.False(Engine.QuitRequested);
		Play.Run("key escape", "click OK");
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void InterstitialRequestedInLobbyIsShownWhenTheStageStarts()
	{
		// With saved progress 95, entering a stage logs an interstitial request and display and
		// leaves User.EnableAD false; a fresh boot with progress 0 logs no ad lines.
		Saved(95);
		Play.Enter(5);
		Play.Run("wait 0.1");
		Assert.Contains("ad: interstitial requested", Play.Out.ToString());
		Assert.Contains("ad: interstitial shown", Play.Out.ToString());
		Assert.False(User.EnableAD);
		Play.Boot();
		Play.Enter(5);
		Play.Run("wait 0.1");
		Assert.DoesNotContain("ad:", Play.Out.ToString());
	}

	[Fact]
	public void WonStageSurvivesARestart()
	{
		// The prefs path is kept, so the second Boot reads what the win wrote: progress 1 and the
		// cursor on marker 1.
		string prefs = Saved(0);
		Play.Enter(1);
		Play.Run("wait 10");
		MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg(MsgBoxType.Win);
		Play.Run("click MsgBoxMgr/OK");
		Assert.Equal("FrontEnd", Application.loadedLevelName);
		Play.Boot(prefs);
		Assert.Equal(1, User.stageidx);
		Lobby();
		Assert.Equal("button42", Sprite("Group0/1"));
		Assert.Equal("button25", Sprite("Group0/2"));
		At("Group0/1", Obj("MoveObj").transform.position);
	}
}
