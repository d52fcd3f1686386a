public enum MsgBoxType
{
	No,
	Win,
	Lose,
	Finish,
	Max,
}
