// Stand-in for UnityEngine.Animation: a list of states whose speed the scripts set.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour, IEnumerable
	{
		public List<AnimationState> states = new List<AnimationState>();

		public void AddState(string name)
		{
			states.Add(new AnimationState { name = name });
		}

		public IEnumerator GetEnumerator()
		{
			return states.GetEnumerator();
		}
	}
}
