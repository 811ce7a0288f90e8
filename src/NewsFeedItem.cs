/*
 * Shows or hides one news item through its tween; instant skips the animation.
 */
using UnityEngine;

public class NewsFeedItem : MonoBehaviour
{
	public RaldeRa.UnityCommon.UIShowHideTween ShowHideTween;

	public void Show(bool instant = false)
	{
		ShowHideTween.Show(instant);
	}

	public void Hide(bool instant = false)
	{
		ShowHideTween.Hide(instant);
	}
}
