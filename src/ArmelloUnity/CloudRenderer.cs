/*
 * Keeps CloudCount cloud instances drifting inside a box of BoundsSize centred on this object.
 * OnEnable scatters the clouds at random points. Each Update moves every cloud by the same step.
 * Once a cloud's renderer bounds stop touching the box, it is destroyed and replaced by one
 * spawned on the face the clouds drift away from. OnDisable destroys them all.
 */
using UnityEngine;
using System.Collections.Generic;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	class CloudRenderer : MonoBehaviour
	{
		public Vector3 BoundsSize = Vector3.zero;
		public CS_Cloud CloudPrefab;
		public int CloudCount;
		public Vector3 MovementDirection = Vector3.right;
		public float MoveSpeed = 0.5f;

		private List<CS_Cloud> _clouds;

		#region Unity
		private void OnEnable()
		{
			_clouds = new List<CS_Cloud>(CloudCount);
			for (int cloudNdx = 0; cloudNdx < CloudCount; cloudNdx++)
			{
				AddRandomCloud();
			}
		}

		private void OnDisable()
		{
			if (_clouds == null)
			{
				return;
			}
			foreach(var cloud in _clouds)
			{
				Destroy(cloud.gameObject);
			}
			_clouds.Clear();
		}

		private void Update()
		{
			var boxPlanes = new[]
			{
				new Plane(Vector3.left, new Vector3(-BoundsSize.x * 0.5f, 0, 0)),
				new Plane(Vector3.right, new Vector3(+BoundsSize.x * 0.5f, 0, 0)),
				new Plane(Vector3.down, new Vector3(0, -BoundsSize.y * 0.5f, 0)),
				new Plane(Vector3.up, new Vector3(0, +BoundsSize.y * 0.5f, 0)),
				new Plane(Vector3.back, new Vector3(0, 0, -BoundsSize.z * 0.5f)),
				new Plane(Vector3.forward, new Vector3(0, 0, BoundsSize.z * 0.5f))
			};

			var bounds = new Bounds(transform.position, BoundsSize);
			var delta = MovementDirection.normalized * MoveSpeed * Time.deltaTime;
			// Iterates backwards so RemoveAt does not skip a cloud. The replacement is appended
			// past the current index, so it is first moved on the next frame.
			for (int cloudNdx = _clouds.Count - 1; cloudNdx >= 0; cloudNdx--)
			{
				var cloud = _clouds[cloudNdx];
				var renderer = cloud.GetComponent<Renderer>();
				if (!bounds.Intersects(renderer.bounds))
				{
					Destroy(cloud.gameObject);
					_clouds.RemoveAt(cloudNdx);
					AddOutOfBoundsCloud(boxPlanes);
				}
				else
				{
					cloud.transform.position += delta;
					cloud.Sun = RaldeRa.UnityCommon.MonoBehaviourSingleton<TimeOfDay>.Instance.DirectionalLight.transform;
				}
			}
		}

		#endregion

		#region Implementation
		private void AddOutOfBoundsCloud(Plane[] boxPlanes)
		{
			var pos = GetRandomPos();
			// The ray runs against the drift from a random interior point, and the loop keeps the
			// smallest hit distance. For a box 10 wide, drift to the right and pos.x = 2, only the
			// x = -5 face is hit, at distance 7. Parallel faces return false.
			var ray = new Ray(pos, -MovementDirection.normalized);
			var farthestDist = float.MaxValue;
			foreach(var plane in boxPlanes)
			{
				float dist;
				if (plane.Raycast(ray, out dist))
				{
					if (dist < farthestDist)
					{
						farthestDist = dist;
					}
				}
			}
			var cloud = AddCloud();
			var margin = 0f;
			cloud.transform.localPosition += ray.GetPoint(farthestDist) + ray.direction * margin;
			cloud.transform.position += GetHalfBoundsHeight(cloud);
		}

		private void AddRandomCloud()
		{
			var cloud = AddCloud();
			cloud.transform.localPosition += GetRandomPos();
			cloud.transform.position += GetHalfBoundsHeight(cloud);
		}

		private Vector3 GetRandomPos()
		{
			Vector3 pos;
			// Each axis spans ±49% of the box size, so new clouds start just inside the faces; a
			// width of 10 gives x in [-4.9, 4.9].
			pos.x = UnityEngine.Random.Range(-BoundsSize.x * 0.49f, BoundsSize.x * 0.49f);
			pos.y = UnityEngine.Random.Range(-BoundsSize.y * 0.49f, BoundsSize.y * 0.49f);
			pos.z = UnityEngine.Random.Range(-BoundsSize.z * 0.49f, BoundsSize.z * 0.49f);
			return pos;
		}

		private CS_Cloud AddCloud()
		{
			var cloud = Instantiate(CloudPrefab) as CS_Cloud;
			cloud.transform.parent = transform;
			cloud.transform.localPosition = Vector3.zero;
			cloud.transform.localRotation = Random.rotation;
			_clouds.Add(cloud);
			return cloud;
		}

		/// <summary>
		/// Returns an upward offset of half the renderer's world-space height; a cloud 4 units tall
		/// gives (0, 2, 0).
		/// </summary>
		private Vector3 GetHalfBoundsHeight(CS_Cloud cloud)
		{
			var cloudRenderer = cloud.GetComponent<Renderer>();
			var bounds = cloudRenderer.bounds;
			var boundSize = bounds.size;
			var margin = new Vector3(0, boundSize.y * 0.5f, 0);
			return margin;
		}
		#endregion
	}
}
