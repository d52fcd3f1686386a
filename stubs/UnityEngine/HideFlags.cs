// Stand-in for UnityEngine.HideFlags.
namespace UnityEngine
{
	public enum HideFlags
	{
		None = 0,
		HideInHierarchy = 1,
		HideAndDontSave = 61,
	}
}
