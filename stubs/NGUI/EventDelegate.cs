// Stand-in for NGUI's EventDelegate: a method of a target script, called by name as the inspector wires it.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	MonoBehaviour Target;
	string MethodName;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		Target = target;
		MethodName = methodName;
	}

	public void Execute()
	{
		if (Target != null && Target.enabled)
			Engine.Call(Target, MethodName);
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (var d in list.ToArray())
			d.Execute();
	}
}
