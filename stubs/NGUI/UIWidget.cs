// Stand-in for NGUI's UIWidget (the UI library can't be had here): size and colour are kept, nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public int width = 100;
	public int height = 100;
	public Color color = new Color(1f, 1f, 1f);
}
