// Stand-in for UnityEngine.Input: the host sets the pointer, keys, touches and axes; each frame turns
// them into Unity's down/held/up states.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static Vector3 Pointer;
		static bool Held, HeldNow, HeldBefore;
		static readonly HashSet<KeyCode> Pressed = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> Down = new HashSet<KeyCode>();
		static Vector2[] TouchPos = new Vector2[0];
		static Touch[] Touches = new Touch[0];
		static bool TouchEnded;
		static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();

		public static Vector3 mousePosition { get; private set; }
		public static int touchCount { get { return Touches.Length; } }

		public static void SetPointer(Vector3 screenPos, bool held)
		{
			Pointer = screenPos;
			Held = held;
		}

		public static void PressKey(KeyCode key)
		{
			Pressed.Add(key);
		}

		public static void SetTouches(params Vector2[] positions)
		{
			TouchEnded = positions.Length == 0 && TouchPos.Length > 0;
			TouchPos = positions;
		}

		public static void SetAxis(string name, float value)
		{
			Axes[name] = value;
		}

		internal static void Reset()
		{
			Pointer = mousePosition = Vector3.zero;
			Held = HeldNow = HeldBefore = false;
			Pressed.Clear();
			Down.Clear();
			TouchPos = new Vector2[0];
			Touches = new Touch[0];
			TouchEnded = false;
			Axes.Clear();
		}

		internal static void BeginFrame()
		{
			HeldBefore = HeldNow;
			HeldNow = Held;
			mousePosition = Pointer;
			Down.Clear();
			Down.UnionWith(Pressed);
			Pressed.Clear();
			if (TouchEnded)
			{
				var ended = new Touch[Touches.Length];
				for (int i = 0; i < ended.Length; ++i)
					ended[i] = new Touch { position = Touches[i].position, phase = TouchPhase.Ended };
				Touches = ended;
				TouchEnded = false;
				return;
			}
			var now = new Touch[TouchPos.Length];
			for (int i = 0; i < now.Length; ++i)
				now[i] = new Touch { position = TouchPos[i], phase = i < Touches.Length && Touches[i].phase != TouchPhase.Ended ? TouchPhase.Moved : TouchPhase.Began };
			Touches = now;
		}

		/// <summary>
		/// Only button 0 is tracked here, so any other button gives false, unlike Unity.
		/// </summary>
		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && HeldNow && !HeldBefore;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && HeldNow;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && !HeldNow && HeldBefore;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Down.Contains(key);
		}

		public static Touch GetTouch(int index)
		{
			return Touches[index];
		}

		/// <summary>
		/// An axis that was never set gives 0 here, unlike Unity, which throws an ArgumentException
		/// for an axis that is not set up.
		/// </summary>
		public static float GetAxis(string name)
		{
			float v;
			return Axes.TryGetValue(name, out v) ? v : 0f;
		}
	}
}
