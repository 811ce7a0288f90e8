/*
 * Turns an object every frame, in edit mode as well as play mode, so that a chosen local axis
 * points at the main camera. It first aims local +z at the camera. For any other axis it then aims
 * at a target rotated about the object's own axes and looks again with a matching up vector.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
	[ExecuteInEditMode]
	public class CameraFacing : MonoBehaviour 
	{

		public CameraFacingAxis CameraFacingAxis;

		private Transform _cachedCameraTransform;

		Transform CachedCameraTransform 
		{
			get 
			{
				if(_cachedCameraTransform == null)
				{
					// A destroyed camera compares equal to null, so the main camera is fetched
					// again once the cached one is gone.
					_cachedCameraTransform = Camera.main.transform;
				}
				
				return _cachedCameraTransform;
			}
		}

		void Awake () 
		{
		}
		
		void Update () 
		{
			Vector3 desiredTarget = CachedCameraTransform.position;
			// The axis cases below rotate about transform.up and transform.right as this first
			// LookAt leaves them, so this call must run first.
			transform.LookAt(desiredTarget,Vector3.up);

			
			switch(CameraFacingAxis)
			{
				case CameraFacingAxis.Forward:
					{
						//facing +z
						break;
					}
				case CameraFacingAxis.Back:
					{
						//facing -z
						desiredTarget = transform.position.RotateAroundPoint(desiredTarget, Quaternion.AngleAxis(180, transform.up));
						transform.LookAt(desiredTarget,transform.up);
						break;
					}
				case CameraFacingAxis.Up:
					{
						//facing +y
						desiredTarget = transform.position.RotateAroundPoint(desiredTarget, Quaternion.AngleAxis(-90, transform.right));
						transform.LookAt(desiredTarget,transform.forward);
						break;
					}
				case CameraFacingAxis.Down:
					{
						//facing -y
						desiredTarget = transform.position.RotateAroundPoint(desiredTarget, Quaternion.AngleAxis(90, transform.right));
						// Negative forward keeps the roll consistent when the object is tilted to point
						// down.
						transform.LookAt(desiredTarget,-transform.forward);
						break;
					}
				case CameraFacingAxis.Left:
					{
						//facing +x
						desiredTarget = transform.position.RotateAroundPoint(desiredTarget, Quaternion.AngleAxis(90, transform.up));
						transform.LookAt(desiredTarget,transform.up);
						break;
					}
				case CameraFacingAxis.Right:
					{
						//facing -x
						desiredTarget = transform.position.RotateAroundPoint(desiredTarget, Quaternion.AngleAxis(-90, transform.up));
						transform.LookAt(desiredTarget,transform.up);
						break;
					}
			}
		}
	}
}
