using UnityEngine;

public class ItemData
{
	public Vector3 Pos;
	public bool Check;

	public ItemData(Vector3 pos)
	{
		Pos = pos;
		Check = false;
	}
}
