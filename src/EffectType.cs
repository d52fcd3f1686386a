public enum EffectType
{
	DestroyShip,
	DestroyShipByAsteroid,
	Fireworks,
	GenerateItem,
	LevelUpMe,
	LevelUpEnemy,
	Missile,
	MissileEnemy,
	MissileExplosion,
	CometExplosion,
	PlanetExplosion,
	Max,
}
