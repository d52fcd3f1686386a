// Stand-in for UnityEngine.LineRenderer: keeps its points so the host can show them.
namespace UnityEngine
{
	public class LineRenderer : Renderer
	{
		public Vector3[] points = new Vector3[0];

		public void SetVertexCount(int count)
		{
			System.Array.Resize(ref points, count);
		}

		public void SetPosition(int index, Vector3 position)
		{
			points[index] = position;
		}

		public void SetWidth(float start, float end)
		{
		}

		public void SetColors(Color start, Color end)
		{
		}
	}
}
