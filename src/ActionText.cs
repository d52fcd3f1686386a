using UnityEngine;

public class ActionText : BaseAction
{
	public Vector3 Pos;
	public string Text;

	public ActionText(ActionType starttype, ActionType endtype, Vector3 pos, string text)
		: base(starttype, endtype)
	{
		Pos = pos;
		Text = text;
	}
}
