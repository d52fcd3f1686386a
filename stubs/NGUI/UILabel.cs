// Stand-in for NGUI's UILabel: the text is kept so the host can show it.
public class UILabel : UIWidget
{
	public string text = "";
	public int fontSize = 16;
}
