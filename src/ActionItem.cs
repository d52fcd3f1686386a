public class ActionItem : BaseAction
{
	public string Name;
	public float PingPongGapX;
	public string Text;

	public ActionItem(ActionType starttype, ActionType endtype, float pingponggapx, string text)
		: base(starttype, endtype)
	{
		PingPongGapX = pingponggapx;
		Text = text;
	}
}
