public enum PopUpType
{
	None,
	Finish,

	Msg91 = 91,
	Msg92,
	Msg93,
	Msg94,
	Msg95,
	Msg96,
	Msg97,
	Msg98,
	Msg99,
	Msg100,

	GoogleLogin,
	Max,
}
