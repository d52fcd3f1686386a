public class ActionPlanet : BaseAction
{
	public int Idx;
	public float PingPongGapX;
	public string Text;

	public ActionPlanet(ActionType starttype, ActionType endtype, int idx, float pingponggapx, string text)
		: base(starttype, endtype)
	{
		Idx = idx;
		PingPongGapX = pingponggapx;
		Text = text;
	}
}
