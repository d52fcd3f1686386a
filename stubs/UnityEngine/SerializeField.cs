// Stand-in for UnityEngine.SerializeField: marks fields the inspector (here the host) fills.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}
}
