// Stand-in for NGUI's EventDelegate: a method of a target script, called by name as the inspector wires it.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	MonoBehaviour Target;
	string MethodName;
	Callback Call;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		Target = target;
		MethodName = methodName;
	}

	public EventDelegate(Callback call)
	{
		Call = call;
	}

	public void Execute()
	{
		if (Call != null)
			Call();
		else if (Target != null && Target.enabled)
			Engine.Call(Target, MethodName);
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
			return;
		foreach (var d in list.ToArray())
			d.Execute();
	}
}
