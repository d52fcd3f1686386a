public enum EffectOffsetType
{
	None,
	ShipTop,
	PlanetTop,
	Max,
}
