// Stand-in for UnityEngine.Behaviour: a component that can be enabled; built-in ones move in Tick.
using System;

namespace UnityEngine
{
	public class Behaviour : Component
	{
		public bool enabled = true;

		internal virtual void Tick()
		{
		}
	}
}
