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

	Me = My,
	Mine = My,
	None = My,
	Ally_0 = Neutrality,
	Bomb = NPC,
}
