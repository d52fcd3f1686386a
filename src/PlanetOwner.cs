public enum PlanetOwner
{
	My = 0,
	Enemy_0,
	Enemy_1,
	Enemy_2,
	Enemy_3,
	Neutrality,
	NPC,
	Max,

	Bomb = NPC,
}
