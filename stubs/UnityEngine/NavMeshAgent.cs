// Stand-in for UnityEngine.NavMeshAgent: no navigation mesh; it moves straight to its destination.
namespace UnityEngine
{
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		public float radius = 0.5f;
		bool HasPath;
		Vector3 Destination;

		public float remainingDistance
		{
			get { return HasPath ? Vector3.Distance(transform.position, Destination) : 0f; }
		}

		/// <summary>
		/// Always takes the target and returns true, unlike Unity, which returns false when the
		/// path request fails.
		/// </summary>
		public bool SetDestination(Vector3 target)
		{
			Destination = target;
			HasPath = true;
			return true;
		}

		internal override void Tick()
		{
			if (!HasPath)
				return;
			Vector3 to = Destination - transform.position;
			float step = speed * Time.deltaTime;
			transform.position = to.magnitude <= step ? Destination : transform.position + to.normalized * step;
		}
	}
}
