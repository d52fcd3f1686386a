public enum BackGroundMusic
{
	Basic,
	Max,
}
