// Stand-in for UnityEngine.MonoBehaviour: Invoke/InvokeRepeating by name and coroutines, run by Engine's frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		class Timer
		{
			public string Method;
			public float Due;
			public float Rate;
		}

		class Routine
		{
			public IEnumerator Body;
			public float Until;
			public int Frame;
		}

		[NonSerialized] internal bool awoken;
		[NonSerialized] internal bool started;
		[NonSerialized] List<Timer> Timers = new List<Timer>();
		[NonSerialized] List<Routine> Routines = new List<Routine>();

		public void Invoke(string methodName, float time)
		{
			Timers.Add(new Timer { Method = methodName, Due = Time.time + time, Rate = -1 });
		}

		/// <summary>
		/// Here a repeatRate of 0 calls the method every frame and a negative one calls it once;
		/// Unity throws for a rate at or below its small minimum.
		/// </summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Timers.Add(new Timer { Method = methodName, Due = Time.time + time, Rate = repeatRate });
		}

		public void CancelInvoke()
		{
			Timers.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			Timers.RemoveAll(t => t.Method == methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var r = new Routine { Body = routine };
			Routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			var m = Engine.FindMethod(GetType(), methodName, value != null);
			if (m == null)
				return null;
			var body = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { Engine.Convert(value, m.GetParameters()[0].ParameterType) } : null);
			return StartCoroutine(body);
		}

		public void StopAllCoroutines()
		{
			Routines.Clear();
		}

		void Step(Routine r)
		{
			bool more;
			try
			{
				more = r.Body.MoveNext();
			}
			catch (Exception e)
			{
				Engine.Report(e);
				more = false;
			}
			if (!more)
			{
				Routines.Remove(r);
				return;
			}
			r.Frame = Engine.FrameCount;
			// Only WaitForSeconds delays the next step here; any other yielded value, a nested
			// coroutine included, waits one frame, unlike Unity, which waits for the nested
			// coroutine to finish.
			r.Until = r.Body.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
		}

		internal void RunTimers()
		{
			foreach (var t in Timers.ToArray())
			{
				if (destroyed || !Timers.Contains(t) || t.Due > Time.time)
					continue;
				if (t.Rate < 0)
					Timers.Remove(t);
				else
					t.Due = Math.Max(t.Due + t.Rate, Time.time);
				Engine.Call(this, t.Method);
			}
		}

		internal void RunRoutines()
		{
			foreach (var r in Routines.ToArray())
			{
				if (destroyed || !Routines.Contains(r))
					continue;
				if (r.Frame == Engine.FrameCount || r.Until > Time.time)
					continue;
				Step(r);
			}
		}
	}
}
