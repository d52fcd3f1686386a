using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class Host
{
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

	public static void Setup()
	{
		Engine.Reset();
		Engine.Build(Prefabs.Register);
		Scenes.Register();
		Engine.LoadScene("FrontEnd");
	}

	// false when the session is over (quit command or Application.Quit)
	public static bool Exec(string commandLine)
	{
		var a = commandLine.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (a.Length == 0 || a[0].StartsWith("#"))
			return !Engine.QuitRequested;
		try
		{
			switch (a[0].ToLowerInvariant())
			{
				case "wait":
					Engine.Run(Num(a, 1));
					break;
				case "click":
					var target = Target(a, 1);
					if (target != null)
						Click(target);
					Engine.Frame();
					break;
				case "press":
					Input.SetPointer(new Vector3(Num(a, 1), Num(a, 2), 0f), true);
					Engine.Frame();
					if (a.Length > 3)
						Trigger(Target(a, 3), true);
					break;
				case "move":
					Input.SetPointer(new Vector3(Num(a, 1), Num(a, 2), 0f), true);
					Engine.Frame();
					break;
				case "release":
					Input.SetPointer(new Vector3(Num(a, 1), Num(a, 2), 0f), false);
					Engine.Frame();
					if (a.Length > 3)
						Trigger(Target(a, 3), false);
					break;
				case "key":
					KeyCode key;
					if (a.Length > 1 && Enum.TryParse(a[1], true, out key))
						Input.PressKey(key);
					else
						Error("unknown key: " + commandLine);
					Engine.Frame();
					break;
				case "touch":
					Input.SetTouches(new Vector2(Num(a, 1), Num(a, 2)), new Vector2(Num(a, 3), Num(a, 4)));
					Engine.Frame();
					break;
				case "untouch":
					Input.SetTouches();
					Engine.Frame();
					break;
				case "show":
					Engine.Frame();
					Show();
					break;
				case "quit":
				case "exit":
					return false;
				default:
					Error("unknown command: " + commandLine);
					Engine.Frame();
					break;
			}
		}
		catch (FormatException)
		{
			Error("bad number in: " + commandLine);
			Engine.Frame();
		}
		return !Engine.QuitRequested;
	}

	static float Num(string[] a, int i)
	{
		if (i >= a.Length)
			throw new FormatException();
		return float.Parse(a[i], NumberStyles.Float, Inv);
	}

	static void Error(string text)
	{
		Engine.DebugOut.WriteLine(text);
	}

	public static string PathOf(GameObject go)
	{
		string path = go.name;
		for (var t = go.transform.parent; t != null; t = t.parent)
			path = t.name + "/" + path;
		return path;
	}

	// an object whose path is the name or ends with "/" + name; active ones first
	public static GameObject Find(string name)
	{
		GameObject inactive = null;
		foreach (var go in Engine.SceneObjects)
		{
			string path = PathOf(go);
			if (path != name && !path.EndsWith("/" + name))
				continue;
			if (go.activeInHierarchy)
				return go;
			if (inactive == null)
				inactive = go;
		}
		return inactive;
	}

	static GameObject Target(string[] a, int i)
	{
		if (i >= a.Length)
		{
			Error("missing object name");
			return null;
		}
		var go = Find(a[i]);
		if (go == null)
			Error("no object " + a[i]);
		else if (!go.activeInHierarchy)
		{
			Error("not active: " + PathOf(go));
			go = null;
		}
		return go;
	}

	static void Click(GameObject go)
	{
		foreach (var b in go.GetComponents<UIButton>())
			if (b.enabled)
				EventDelegate.Execute(b.onClick);
	}

	static void Trigger(GameObject go, bool press)
	{
		if (go == null)
			return;
		foreach (var t in go.GetComponents<UIEventTrigger>())
			if (t.enabled)
				EventDelegate.Execute(press ? t.onPress : t.onRelease);
	}

	public static void Show()
	{
		var o = Engine.Out;
		o.WriteLine("screen " + Application.loadedLevelName + " t=" + Time.time.ToString("0.00", Inv)
			+ (RenderSettings.skybox != null ? " skybox=" + RenderSettings.skybox.name : ""));
		foreach (var go in Engine.SceneObjects)
			if (go.transform.parent == null)
				Walk(go, o);
		var debug = UnityEngine.Object.FindObjectOfType<DebugDisplay>(true);
		if (debug != null && !string.IsNullOrEmpty(debug.TextA))
			o.WriteLine("debug: " + Quote(debug.TextA));
		o.WriteLine("end");
	}

	static void Walk(GameObject go, System.IO.TextWriter o)
	{
		if (!go.activeSelf || (go.hideFlags & HideFlags.HideInHierarchy) != 0)
			return;
		var sb = new StringBuilder(PathOf(go));
		sb.Append(' ').Append(Vec(go.transform.position));
		var panel = go.GetComponent<UIPanel>();
		if (panel != null && panel.alpha < 1f)
			sb.Append(" alpha=").Append(panel.alpha.ToString("0.00", Inv));
		var cam = go.GetComponent<Camera>();
		if (cam != null)
			sb.Append(" camera size=").Append(cam.orthographicSize.ToString("0.##", Inv));
		var label = go.GetComponent<UILabel>();
		if (label != null)
			sb.Append(" label=").Append(Quote(label.text));
		var mesh = go.GetComponent<TextMesh>();
		if (mesh != null)
			sb.Append(" text=").Append(Quote(mesh.text));
		var sprite = go.GetComponent<UISprite>();
		if (sprite != null)
			sb.Append(" sprite=").Append(sprite.spriteName);
		var line = go.GetComponent<LineRenderer>();
		if (line != null)
		{
			sb.Append(" line=[");
			for (int i = 0; i < line.points.Length; ++i)
				sb.Append(i > 0 ? " " : "").Append(Vec(line.points[i]));
			sb.Append(']');
		}
		else
		{
			var r = go.GetComponent<Renderer>();
			if (r != null && r.material != null)
				sb.Append(" mat=").Append(r.material.name)
					.Append(r.material.shader != null ? "[" + r.material.shader.name + "]" : "");
		}
		o.WriteLine(sb.ToString());
		for (int i = 0; i < go.transform.childCount; ++i)
			Walk(go.transform.GetChild(i).gameObject, o);
	}

	static string Vec(Vector3 v)
	{
		return "(" + N(v.x) + ", " + N(v.y) + ", " + N(v.z) + ")";
	}

	static string N(float f)
	{
		string s = f.ToString("0.##", Inv);
		return s == "-0" ? "0" : s;
	}

	static string Quote(string s)
	{
		return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"") + "\"";
	}
}
