// Stand-in for NGUI's UISprite: the sprite is known by name.
public class UISprite : UIWidget
{
	public string spriteName = "";
}
