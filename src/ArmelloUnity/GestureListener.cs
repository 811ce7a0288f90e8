/*
 * Turns drag input into named gestures. While dragging, each frame's drag step is divided by
 * deltaTime and low-pass filtered per axis. On release, the filtered velocity is tested against
 * the gestures in order, and the message of the first match is broadcast. The filter is reset
 * after every evaluation and on disable.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class GestureListener : MonoBehaviour 
	{
		[System.Serializable]
		private class Gesture
		{
			public Axis axis;
			public string message = "OnGesture";
			public float minSpeed = 3f;
		}
		
		private enum State { Start, Drag, Release, End }
		
		private enum Axis { X, Y , Z }
		
		[SerializeField]
		private Gesture[] gestures;
		
		private bool _isDragging;
		private int _lastStepFrame;
		
		private Vector2 LastStep
		{
			// Yields zero when no drag step arrived this frame, so a held but still finger feeds
			// zero velocity into the filter.
			get { return (Time.frameCount == _lastStepFrame) ? _lastStep : Vector2.zero; }
		}
		
		public float smoothFactor = 0.9f;

		Vector2 _filtered = Vector2.zero;
		Vector2 _lastStep = Vector2.zero;

		public void AddStep(Vector2 step)
		{
			// A step of 0.1 at a deltaTime of 0.02 becomes a velocity of 5.
			AddVelocity(step/Time.deltaTime);
		}

		public void AddVelocity(Vector2 velocity)
		{
			_filtered.x = Filter.LowPass(_filtered.x, velocity.x, smoothFactor);
			_filtered.y = Filter.LowPass(_filtered.y, velocity.y, smoothFactor);
		}

		public bool Evaluate()
		{
			Gesture firstValidGesture = FirstValidGesture();
			Clear();

			if (firstValidGesture != null)
			{
				BroadcastMessage(firstValidGesture.message);
				return true;
			}

			return false;
		}

		public void Clear()
		{
			_filtered = Vector2.zero;
		}
		
		#region Unity
		private void OnDrag(Vector2 delta)
		{
			if (!_isDragging)
			{
				_isDragging = true;
			}
			
			_lastStep = delta;
			_lastStepFrame = Time.frameCount;
		}
		
		private void OnPress(bool isDown)
		{
			if (!isDown && _isDragging)
			{
				Evaluate();
				_isDragging = false;
			}
		}
		
		void Update()
		{
			if (_isDragging)
			{
				AddStep(LastStep);
			}
		}
		
		void OnDisable()
		{
			Clear();
		}
		#endregion

		#region Helpers
		private Gesture FirstValidGesture()
		{
			foreach(var gesture in gestures)
			{
				if (IsValid(gesture))
				{
					return gesture;
				}
			}
			return null;
		}
		
		private bool IsValid(Gesture gesture)
		{
			float movement = _filtered[(int)gesture.axis];
			// A gesture matches when the filtered value on its axis has minSpeed's sign and at
			// least its magnitude; minSpeed -3 matches -4 but not -2 or +5.
			return Mathf.Sign(gesture.minSpeed) == Mathf.Sign(movement)
				&& Mathf.Abs(gesture.minSpeed) <= Mathf.Abs(movement);
		}
		#endregion
	}
}
