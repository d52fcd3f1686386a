// Replacement for iTween's path component: named lists of nodes placed in the scene.
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName = "";
	public List<Vector3> nodes = new List<Vector3>();

	public static Vector3[] GetPath(string requestedName)
	{
		foreach (var p in FindObjectsOfType<iTweenPath>())
			if (p.pathName == requestedName)
				return p.nodes.ToArray();
		return null;
	}
}
