public enum ItemType
{
	Attack,
	Defense,
	Speed,
	Missile,
	Max,
}
