/// <summary>
/// Names eight stage kinds; declaration order gives them the values 0 to 7.
/// </summary>
public enum StageType
{
	Normal,
	BombMaxCapacity,
	NoProduction50UnderLose,
	Raid,
	BombRussianRoulette,
	TouchPlanet,
	Bingo,
	DefenseMyPlanet,
}
