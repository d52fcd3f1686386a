// Replacement for the iTween tweening library (not at hand here): MoveTo, ScaleTo, RotateTo and ValueTo
// over simulated time, linear (iTween's default easeOutExpo when no easetype is given), with time or
// speed, delay, loop/pingPong, and the onupdate/oncomplete messages. Each tween is a component on the
// object it moves; a new move, scale or rotate tween replaces the one of the same kind.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
	}

	public enum LoopType
	{
		none,
		loop,
		pingPong,
	}

	string Kind;
	Hashtable Args;
	float Delay;
	float Duration;
	float Elapsed;
	bool Begun;
	bool Reverse;
	bool Stopped;
	LoopType Loop;
	Vector3[] Points;
	float[] Lengths;
	float From, To;

	/// <summary>
	/// An odd trailing argument is dropped here, where iTween logs an error and returns null.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		Launch(target, "value", args);
	}

	public static void Stop(GameObject target)
	{
		foreach (var t in target.GetComponents<iTween>())
		{
			t.Stopped = true;
			Destroy(t);
		}
	}

	static void Launch(GameObject target, string kind, Hashtable args)
	{
		if (target == null)
			return;
		if (kind != "value")
			foreach (var old in target.GetComponents<iTween>())
				if (old.Kind == kind)
				{
					old.Stopped = true;
					Destroy(old);
				}
		var t = target.AddComponent<iTween>();
		t.Kind = kind;
		t.Args = args;
		t.Delay = Number("delay", t.Args, 0f);
		t.Loop = t.Args.Contains("looptype") ? (LoopType)t.Args["looptype"] : LoopType.none;
	}

	static float Number(string key, Hashtable args, float fallback)
	{
		return args.Contains(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	Vector3 Target(Vector3 start, string vectorKey)
	{
		Vector3 end = start;
		if (Args.Contains(vectorKey))
		{
			object v = Args[vectorKey];
			// For rotate a Transform yields its localScale here, where iTween's RotateTo takes
			// that transform's eulerAngles.
			end = v is Transform tr ? (Kind == "move" ? tr.position : tr.localScale) : (Vector3)v;
		}
		end.x = Number("x", Args, end.x);
		end.y = Number("y", Args, end.y);
		end.z = Number("z", Args, end.z);
		return end;
	}

	void Begin()
	{
		if (Kind == "value")
		{
			From = Number("from", Args, 0f);
			To = Number("to", Args, 0f);
			Points = new[] { new Vector3(From, 0, 0), new Vector3(To, 0, 0) };
		}
		else if (Kind == "move")
			Points = Args.Contains("path") ? (Vector3[])Args["path"] : new[] { transform.position, Target(transform.position, "position") };
		else if (Kind == "scale")
			Points = new[] { transform.localScale, Target(transform.localScale, "scale") };
		else
			Points = new[] { transform.eulerAngles, Target(transform.eulerAngles, "rotation") };
		Lengths = new float[Points.Length];
		for (int i = 1; i < Points.Length; ++i)
			Lengths[i] = Lengths[i - 1] + Vector3.Distance(Points[i - 1], Points[i]);
		float total = Lengths[Lengths.Length - 1];
		Duration = Args.Contains("speed") ? total / Number("speed", Args, 1f) : Number("time", Args, 1f);
	}

	/// <summary>
	/// Goes along straight segments between path points, where iTween's MoveTo path runs a curve
	/// through them.
	/// </summary>
	Vector3 At(float p)
	{
		float want = p * Lengths[Lengths.Length - 1];
		for (int i = 1; i < Points.Length; ++i)
			if (want <= Lengths[i] || i == Points.Length - 1)
			{
				float seg = Lengths[i] - Lengths[i - 1];
				return seg <= 0f ? Points[i] : Vector3.Lerp(Points[i - 1], Points[i], (want - Lengths[i - 1]) / seg);
			}
		return Points[Points.Length - 1];
	}

	void Apply(float p)
	{
		// The islocal argument is ignored here; iTween moves the local position when it is true.
		if (Kind == "move")
			transform.position = At(p);
		else if (Kind == "scale")
			transform.localScale = At(p);
		else if (Kind == "rotate")
			transform.eulerAngles = At(p);
	}

	void Message(string name)
	{
		if (!Args.Contains(name))
			return;
		var target = Args.Contains(name + "target") ? (GameObject)Args[name + "target"] : gameObject;
		if (target == null)
			return;
		if (Args.Contains(name + "params"))
			target.SendMessage((string)Args[name], Args[name + "params"]);
		else
			target.SendMessage((string)Args[name]);
	}

	void Update()
	{
		if (Stopped)
			return;
		if (!Begun)
		{
			Delay -= Time.deltaTime;
			if (Delay > 0f)
				return;
			Begin();
			Begun = true;
		}
		Elapsed += Time.deltaTime;
		float p = Duration <= 0f ? 1f : Mathf.Min(1f, Elapsed / Duration);
		float eased = Args.Contains("easetype") || p >= 1f ? p : 1f - (float)Math.Pow(2, -10 * p);
		float at = Reverse ? 1f - eased : eased;
		Apply(at);
		if (Kind == "value" && Args.Contains("onupdate"))
		{
			var target = Args.Contains("onupdatetarget") ? (GameObject)Args["onupdatetarget"] : gameObject;
			if (target != null)
				target.SendMessage((string)Args["onupdate"], From + (To - From) * at);
		}
		else
			Message("onupdate");
		if (p < 1f)
			return;
		Elapsed = 0f;
		if (Loop == LoopType.pingPong)
			Reverse = !Reverse;
		else if (Loop == LoopType.none)
		{
			Stopped = true;
			Destroy(this);
			Message("oncomplete");
		}
	}
}
