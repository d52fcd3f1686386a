// Stand-in for UnityEngine.RenderSettings: the skybox material is kept so it can be shown.
namespace UnityEngine
{
	public static class RenderSettings
	{
		public static Material skybox;
	}
}
