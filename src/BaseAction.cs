public class BaseAction
{
	public ActionType StartType;
	public ActionType EndType;

	public BaseAction(ActionType starttype, ActionType endtype)
	{
		StartType = starttype;
		EndType = endtype;
	}
}
