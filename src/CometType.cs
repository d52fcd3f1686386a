public enum CometType
{
	A,
	B,
	C,
}
