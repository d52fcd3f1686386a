public enum SoundEffect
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
	Ok,
	Cancel,
	Max,
}
