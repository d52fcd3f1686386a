// Stand-in for UnityEngine.Quaternion: keeps the euler angles it stands for.
using System;

namespace UnityEngine
{
	public struct Quaternion
	{
		/// <summary>
		/// Angles stay as given, where Unity's eulerAngles reads back within 0 to 360.
		/// </summary>
		public Vector3 eulerAngles;

		public static Quaternion identity { get { return new Quaternion(); } }

		public static Quaternion Euler(Vector3 euler)
		{
			return new Quaternion { eulerAngles = euler };
		}

		public static Quaternion LookRotation(Vector3 forward)
		{
			float yaw = (float)(Math.Atan2(forward.x, forward.z) * 180.0 / Math.PI);
			float flat = (float)Math.Sqrt(forward.x * forward.x + forward.z * forward.z);
			float pitch = (float)(-Math.Atan2(forward.y, flat) * 180.0 / Math.PI);
			return Euler(new Vector3(pitch, yaw, 0f));
		}
	}
}
