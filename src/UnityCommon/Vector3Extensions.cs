using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public static class Vector3Extensions
	{
		public static Vector3 WithX(this Vector3 vector, float x)
		{
			return new Vector3(x, vector.y, vector.z);
		}

		public static Vector3 WithY(this Vector3 vector, float y)
		{
			return new Vector3(vector.x, y, vector.z);
		}

		/// <summary>
		/// The point turned by the rotation about this pivot.
		/// </summary>
		public static Vector3 RotateAroundPoint(this Vector3 pivot, Vector3 point, Quaternion rotation)
		{
			return pivot + rotation * (point - pivot);
		}
	}
}
