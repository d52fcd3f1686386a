public enum MeshEffectProcess
{
	Rotation,
	Max,
}
