// Stand-in for Camera Path Animator's CameraPathAnimator: no path is drawn or followed; Play
// reports the animation finished on the next frame.
using UnityEngine;

public class CameraPathAnimator : MonoBehaviour
{
	public delegate void AnimationFinishedEventHandler();

	public event AnimationFinishedEventHandler AnimationFinishedEvent;

	/// <summary>The object the path moves.</summary>
	public Transform animationObject;

	bool _playing;

	/// <summary>Moves to a point of the path (0..1); the stand-in's path has no points.</summary>
	public void Seek(float value)
	{
	}

	public void Play()
	{
		_playing = true;
	}

	void Update()
	{
		if (!_playing)
		{
			return;
		}
		_playing = false;
		if (AnimationFinishedEvent != null)
		{
			AnimationFinishedEvent();
		}
	}
}
