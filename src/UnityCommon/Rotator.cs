/*
 * Spins the object every frame about its local X, Y or Z axis at rotationSpeed degrees per second,
 * so the default of 1 turns one degree each second.
 */
using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.UnityCommon
{
	public class Rotator : MonoBehaviour
	{
		public enum Axis
		{
			X,
			Y,
			Z
		}

		public Axis axis;
		public float rotationSpeed = 1f;
		Dictionary<Axis, Vector3> axisVectorMap = new Dictionary<Axis, Vector3> 
		{
			{ Axis.X, Vector3.right },
			{ Axis.Y, Vector3.up },
			{ Axis.Z, Vector3.forward }
		};

		void Update()
		{
			transform.Rotate(axisVectorMap[axis], Time.deltaTime * rotationSpeed);
		}
	}
}
