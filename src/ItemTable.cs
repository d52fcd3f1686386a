public enum ItemTable
{
	A,
	B,
	C,
	D,
	E,
	Max,
}
