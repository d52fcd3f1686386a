// Stand-in for UnityEngine.Random.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random Rng = new System.Random();

		public static void InitState(int seed)
		{
			Rng = new System.Random(seed);
		}

		public static int Range(int min, int max)
		{
			return max <= min ? min : Rng.Next(min, max);
		}

		/// <summary>
		/// Unity's float Range includes max; NextDouble here stays below 1.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)Rng.NextDouble() * (max - min);
		}
	}
}
