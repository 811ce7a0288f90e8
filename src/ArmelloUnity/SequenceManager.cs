/*
 * A scene singleton that loads sequence prefabs by key from Resources, instantiates them and
 * starts them playing. PlaySequence chooses the parent from the prefab's attach location and calls
 * Play with the caller's transaction. When loading or instantiating fails, it logs a warning and
 * accepts and completes that transaction so that the caller is not left waiting. SequenceComplete
 * destroys a finished instance's GameObject.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class SequenceManager : MonoBehaviourSingleton<SequenceManager>
	{
		public GameObject SkipPrefab;

		private void Start()
		{
			// Starts a camera fade from black to clear with duration 0.5.
			MonoBehaviourSingleton<CameraFade>.Instance.StartFade(Color.black, Color.clear, 0.5f);
		}

		public override void DestroySingletonInstance()
		{
			// Resets both static trigger delegate holders; the base implementation is not called.
			SequenceTriggerDelegates.Reset();
			FocusAdviceEndTriggerDelegates.Reset();
		}

		public void PlaySequence(string sequenceKey, SimpleTransaction onCompleteTransaction = null)
		{
			// Keys are paths under a Resources Sequences folder, so the key Intro loads
			// Sequences/Intro.
			CustomSequence customSequence = Resources.Load<CustomSequence>($"Sequences/{sequenceKey}");
			if ((bool)customSequence)
			{
				GameObject val;
				// The two UI camera locations parent the copy under that camera through
				// NGUITools.AddChild; any other value instantiates it without a parent.
				switch (customSequence.AttachLocation)
				{
				case SequenceAttachLocation.MainUICamera:
					val = NGUITools.AddChild(MonoBehaviourSingleton<CameraManager>.Instance.MainUICamera.gameObject, customSequence.gameObject);
					break;
				case SequenceAttachLocation.OverlayUICamera:
					val = NGUITools.AddChild(MonoBehaviourSingleton<CameraManager>.Instance.OverlayUICamera.gameObject, customSequence.gameObject);
					break;
				default:
					val = Object.Instantiate<GameObject>(customSequence.gameObject);
					break;
				}
				if ((bool)val)
				{
					CustomSequence component = val.GetComponent<CustomSequence>();
					component.Play(onCompleteTransaction);
				}
				else
				{
					Log.Warn("SequenceManager: Couldn't instantiate  key: {0}", sequenceKey);
					onCompleteTransaction?.AcceptAndComplete();
				}
			}
			else
			{
				Log.Warn("SequenceManager: Couldn't find sequence to match key: {0}", sequenceKey);
				onCompleteTransaction?.AcceptAndComplete();
			}
		}

		public void SequenceComplete(CustomSequence customSequence)
		{
			// Destroys the whole GameObject the sequence component sits on, not only the
			// component.
			Object.Destroy(customSequence.gameObject);
		}
	}
}
