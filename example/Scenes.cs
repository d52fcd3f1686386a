using System;
using System.Collections.Generic;
using UnityEngine;
using static Make;

public static class Scenes
{
	public const int LobbyLayer = 8;
	public const int IntroLayer = 9;
	public const int PopupLayer = 10;

	public static readonly string[] Layouts =
	{
		"1-1", "2-1", "2-2", "2-1-2", "2-2-2", "3-2-3", "1-4", "1-4#2", "10", "10#2",
		"9", "9#2", "20", "20#2", "20#3", "Empty", "Test",
	};

	static readonly string[] PlanetMaterials =
	{
		"PlanetMy", "PlanetEnemy0", "PlanetEnemy1", "PlanetEnemy2", "PlanetEnemy3", "PlanetNeutrality", "PlanetNPC",
	};

	static readonly Dictionary<string, float[]> Paths = new Dictionary<string, float[]>
	{
		{ "path0", new float[] { 0, 5, 45, 40 } },
		{ "path1", new float[] { 0, 15, 45, 15 } },
		{ "path2", new float[] { 0, 25, 45, 25 } },
		{ "path3", new float[] { 0, 35, 45, 35 } },
		{ "path4", new float[] { 22.5f, 0, 22.5f, 45 } },
		{ "path5", new float[] { 45, 5, 0, 40 } },
		{ "path6", new float[] { 10, 10, 35, 10, 35, 35, 10, 35, 10, 10 } },
		{ "path7", new float[] { 15, 0, 15, 45 } },
		{ "path8", new float[] { 30, 0, 30, 45 } },
		{ "path9", new float[] { 0, 22.5f, 22.5f, 45, 45, 22.5f, 22.5f, 0, 0, 22.5f } },
		{ "dpath0", new float[] { 8, 22.5f, 37, 22.5f } },
		{ "dpath1", new float[] { 22.5f, 8, 22.5f, 37 } },
		{ "dpath2", new float[] { 8, 8, 37, 37 } },
		{ "dpath3", new float[] { 37, 8, 8, 37 } },
		{ "fpath0", new float[] { 12, 12, 33, 12, 33, 33, 12, 33, 12, 12 } },
	};

	public static void Register()
	{
		Engine.RegisterScene("FrontEnd", FrontEndScene);
		foreach (var layout in Layouts)
		{
			string name = layout;
			Engine.RegisterScene("Swarm" + name, () => SwarmScene(name));
		}
	}

	public static Vector3 MarkerPos(int stage)
	{
		if (stage == 0)
			return new Vector3(-900f, -1900f, 0f);
		int g = (stage - 1) / 10, i = (stage - 1) % 10;
		return new Vector3(g % 2 == 0 ? -900f + 200f * i : 900f - 200f * i, -1710f + 380f * g, 0f);
	}

	static void FrontEndScene()
	{
		var root = Obj("UI Root");
		root.transform.localScale = new Vector3(2f / 1280f, 2f / 1280f, 2f / 1280f);
		var camera = Obj("CameraWorld", root.transform).AddComponent<Camera>();
		camera.tag = "MainCamera";

		var fe = Obj("FrontEnd", root.transform);
		var map = Obj("sprLobby", fe.transform);
		map.layer = IntroLayer;
		map.transform.localScale = new Vector3(2f, 2f, 1f);
		var mapSprite = Sprite(map, "lobby", 1440, 2560);
		var korea = Obj("Korea", fe.transform);
		Sprite(korea, "korea", 720, 1280);
		korea.SetActive(false);

		var pm = Obj("PanelMgr", root.transform);
		var panels = pm.AddComponent<PanelMgr>();
		var intro = Panel("Intro", pm.transform, IntroLayer, true);
		var lobby = Panel("Lobby", pm.transform, LobbyLayer, false);
		var top = Panel("Top", pm.transform, LobbyLayer, false);
		var bg = Panel("BG", pm.transform, IntroLayer, true);
		var popup = Panel("Popup", pm.transform, PopupLayer, true);
		Set(panels, "Intro", intro);
		Set(panels, "Lobby", lobby);
		Set(panels, "Top", top);
		Set(panels, "BG", bg);
		Set(panels, "Popup", popup);
		Set(panels, "goBG", map);
		Set(panels, "CameraWorld", camera);

		Box<PopUpMgr>(popup.transform, "popup");

		// after PopUpMgr, so a popup opened by Escape does not see the same Escape this frame
		var front = fe.AddComponent<FrontEnd>();
		Set(front, "CameraWorld", camera);
		Set(front, "sprLobby", mapSprite);
		Set(front, "Korea", korea);
		var drag = map.AddComponent<UIEventTrigger>();
		Wire(drag.onPress, front, "OnPress");
		Wire(drag.onRelease, front, "OnRelease");

		Label("Title", intro.transform, "SWARM", 0f, 300f);
		Button("ChangeUI", intro.transform, 0f, -300f, "start", front, "OnClickedChangeUI");
		Button("BGM", intro.transform, -300f, -560f, "bgm", front, "OnClickedBGM");
		Button("SE", intro.transform, -180f, -560f, "se", front, "OnClickedSE");
		Button("Login", intro.transform, -60f, -560f, "login", front, "OnClickedLogin");
		Button("Achievement", intro.transform, 60f, -560f, "achievement", front, "OnClickedAchievement");
		Button("LeaderBoard", intro.transform, 180f, -560f, "leaderboard", front, "OnClickedLeaderBoard");
		Button("Mail", intro.transform, 300f, -560f, "mail", front, "OnClickedMail");

		Button("ChangeUI", top.transform, -300f, 580f, "back", front, "OnClickedChangeUI");
		Button("BGM", top.transform, 180f, 580f, "bgm", front, "OnClickedBGM");
		Button("SE", top.transform, 300f, 580f, "se", front, "OnClickedSE");

		Sprite(Obj("Background", bg.transform), "bg", 720, 1280);

		Marker("0", lobby.transform);
		for (int g = 0; g < 10; ++g)
		{
			var group = Obj("Group" + g, lobby.transform);
			for (int s = g * 10 + 1; s <= g * 10 + 10; ++s)
				Marker(s.ToString(), group.transform);
		}

		var start = MarkerPos(0);
		var mo = Obj("MoveObj", lobby.transform, start.x, start.y);
		Sprite(mo, "cursor", 60, 60);
		var move = mo.AddComponent<MoveObj>();
		move.CameraWorld = camera;
		Button("Enter", mo.transform, 140f, 90f, "enter", move, "OnClickedGameEnter");
		Set(move, "Loading", Label("Loading", mo.transform, "Loading...").gameObject);
	}

	static void Box<T>(Transform parent, string sprite) where T : MonoBehaviour, new()
	{
		var go = Obj(typeof(T).Name, parent);
		Sprite(go, sprite, 500, 300);
		var box = go.AddComponent<T>();
		Label("Label", go.transform, "", 0f, 40f);
		Button("OK", go.transform, -120f, -90f, "ok", box, "OnClickedOk");
		Button("Cancel", go.transform, 120f, -90f, "cancel", box, "OnClickedCancel");
	}

	static UIPanel Panel(string name, Transform parent, int layer, bool active)
	{
		var go = Obj(name, parent);
		go.layer = layer;
		var panel = go.AddComponent<UIPanel>();
		go.SetActive(active);
		return panel;
	}

	static void Marker(string name, Transform parent)
	{
		var pos = MarkerPos(int.Parse(name));
		var go = Obj(name, parent, pos.x, pos.y);
		Sprite(go, "button30", 80, 80);
		var b = go.AddComponent<UIButton>();
		b.normalSprite = "button30";
		var loc = go.AddComponent<LocationObj>();
		Wire(b.onClick, loc, "OnClicked");
	}

	public static int[] Rows(string layout)
	{
		string name = layout.Split('#')[0];
		if (name == "Empty")
			return new int[0];
		if (name == "Test")
			return new[] { 3, 3 };
		if (name.Contains("-"))
			return Array.ConvertAll(name.Split('-'), int.Parse);
		var rows = new List<int>();
		for (int n = int.Parse(name); n > 0; n -= 4)
			rows.Add(Math.Min(4, n));
		return rows.ToArray();
	}

	static void SwarmScene(string layout)
	{
		var camera = Obj("Main Camera").AddComponent<Camera>();
		camera.tag = "MainCamera";

		var ui = Obj("UI");
		var um = Obj("UIMgr", ui.transform);
		var uimgr = um.AddComponent<UIMgr>();
		string[] hud = { "Attack", "Defense", "Speed", "Missile" };
		for (int i = 0; i < hud.Length; ++i)
		{
			var box = Obj(hud[i], um.transform, -300f + 150f * i, 580f);
			Sprite(box, "icon" + hud[i], 120, 60);
			Set(uimgr, "L" + hud[i], Label("Label", box.transform, "", 30f, 0f));
		}

		Box<MsgBoxMgr>(ui.transform, "msgbox");

		// after MsgBoxMgr, so a box opened by Escape does not see the same Escape this frame
		var swarm = Obj("Swarm").AddComponent<Swarm>();
		var skies = new Material[7];
		for (int i = 0; i < skies.Length; ++i)
			skies[i] = new Material("SkyBox" + i);
		Set(swarm, "CameraWorld", camera);
		Set(swarm, "SkyBoxes", skies);
		Button("Back", ui.transform, 300f, 460f, "back", swarm, "OnClickedBack");
		Button("SkyBoxes", ui.transform, 300f, 340f, "skybox", swarm, "OnClickedSkyBoxes");

		var pmGo = Obj("PlanetMgr");
		var pm = pmGo.AddComponent<PlanetMgr>();
		var objs = Obj("Objs", pmGo.transform);
		var rows = Rows(layout);
		int k = 0;
		for (int r = 0; r < rows.Length; ++r)
			for (int i = 0; i < rows[r]; ++i)
			{
				var pos = new Vector3(5f + 35f * (i + 0.5f) / rows[r], 0f, 5f + 35f * (r + 0.5f) / rows.Length);
				Planet("Planet" + k++, objs.transform, pos, "Planet");
			}
		var mats = new Material[PlanetMaterials.Length];
		for (int i = 0; i < mats.Length; ++i)
			mats[i] = new Material(PlanetMaterials[i]);
		Set(pm, "Objs", objs.transform);
		Set(pm, "MatPlanet", mats);

		var paths = Obj("Paths");
		foreach (var kv in Paths)
		{
			var path = Obj(kv.Key, paths.transform).AddComponent<iTweenPath>();
			path.pathName = kv.Key;
			for (int i = 0; i + 1 < kv.Value.Length; i += 2)
				path.nodes.Add(new Vector3(kv.Value[i], 0f, kv.Value[i + 1]));
		}
	}
}
