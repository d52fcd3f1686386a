// Stand-in for NGUI's UIButton: a click runs its onClick delegates (the host delivers clicks).
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public string normalSprite = "";
	public List<EventDelegate> onClick = new List<EventDelegate>();
}
