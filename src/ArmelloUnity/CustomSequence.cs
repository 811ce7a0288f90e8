/*
 * Plays a scripted sequence of timed elements on this GameObject, such as UI, camera, audio and
 * prologue gameplay steps. Each element type is kept in its own serialized list, and after
 * deserialization all of them are merged into SequenceElements, ordered by Time and then by Index.
 * Play makes the object active, applies the initial alphas and the camera start, and then runs the
 * coroutine. The coroutine turns off player input and tile drop colliders and can letterbox the
 * screen. It then waits for each element's time and runs that element's Process coroutine,
 * restores the input and UI, and reports completion to SequenceManager, to Message.Complete
 * listeners and to the transaction. Setting Skipped stops the waiting, and from then on only
 * elements with OverrideSkip still run.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	// Add 0.0f time elements to all sequences to ensure that their start
	// and end transition transactions never get starved.
	public class CustomSequence : MonoBehaviour, ISerializationCallbackReceiver, ILocalizable
	{
		/// <summary>
		/// Messages sent with this sequence as payload: Start just before the first element is
		/// waited on, Complete after input is restored and SequenceManager has been told.
		/// </summary>
		public static class Message
		{
			public class Start : IMessage<Start, CustomSequence> { }
			public class Complete : IMessage<Complete, CustomSequence> { }
		}
		
		/// <summary>
		/// Orders elements by Time, and by Index when the times are equal or Mathf.Approximately
		/// equal. For example, times 1.0 and 1.0000001 with Index 3 and 2 give 1, so the Index 2
		/// element sorts first even though its time is larger.
		/// </summary>
		private class SequenceElementComparer : IComparer<SequenceElement>
		{
			public int Compare(SequenceElement sequenceElement0, SequenceElement sequenceElement1)
			{
				var c = sequenceElement0.Time.CompareTo(sequenceElement1.Time);
				if (c == 0 || Mathf.Approximately(sequenceElement0.Time, sequenceElement1.Time))
				{
					c = sequenceElement0.Index.CompareTo(sequenceElement1.Index);
				}

				// Ties in both time and index, including an element compared with itself, give 1
				// rather than 0, so this comparer never reports two elements as equal.
				return c == 0 ? 1 : c;
			}
		}
		
		/// <summary>
		/// One shared instance is enough because the comparer holds no state.
		/// </summary>
		private static readonly SequenceElementComparer _elementComparer = new SequenceElementComparer();

		public SequenceAttachLocation AttachLocation;
		/// <summary>
		/// When true, the coroutine hides the UI root and shows letterboxing for the whole
		/// sequence, then reverses both at the end.
		/// </summary>
		public bool LetterboxDuringSequence;
		public bool DebugTurnOffPrologueAutoContinue;
		/// <summary>
		/// Hidden serialized counter behind GenerateUniqueElementKey; because it is saved with the
		/// object, keys keep counting up instead of restarting at zero.
		/// </summary>
		[SerializeField, HideInInspector]
		private int _sequenceElementGuidGen;

		/// <summary>
		/// If set, Play jumps the map camera straight to this path's start before the coroutine
		/// begins, rather than as a timed element.
		/// </summary>
		public CameraPathAnimator InitialCameraPath;
		/// <summary>
		/// When true, the coroutine spawns SequenceManager's skip prefab as a child and points it
		/// at this sequence.
		/// </summary>
		public bool AllowSkip;

		public string StringTablePrefix
		{
			// The GameObject name in upper case, so an object named "Intro" gives "INTRO".
			get { return name.ToUpper(); }
		}

		/// <summary>
		/// Set by Play and cleared at the end of the coroutine; Start and OnDestroy test it to tell
		/// whether a sequence is in progress.
		/// </summary>
		private Coroutine _sequenceCoroutine;

		/// <summary>
		/// Playback order, rebuilt from the typed lists in OnAfterDeserialize. An element added
		/// only to a typed list is not played until the next rebuild.
		/// </summary>
		public List<SequenceElement> SequenceElements { get; private set; }

		public List<HideUIElementSequenceElement> HideUIElementSequenceElements = new List<HideUIElementSequenceElement>();

		public List<ShowUIElementSequenceElement> ShowUIElementSequenceElements = new List<ShowUIElementSequenceElement>();

		public List<ParticleSequenceElement> ParticleSequenceElements = new List<ParticleSequenceElement>();

		public List<AudioSequenceElement> AudioSequenceElements = new List<AudioSequenceElement>();

		public List<TweenAlphaSequenceElement> TweenAlphaSequenceElements = new List<TweenAlphaSequenceElement>();

		public List<CameraPathSequenceElement> CameraPathSequenceElements = new List<CameraPathSequenceElement>();

		public List<TriggerSequenceElement> TriggerSequenceElements = new List<TriggerSequenceElement>();

		public List<PopupSequenceElement> PopupSequenceElements = new List<PopupSequenceElement>();

		public List<OpenHeroShelfSequenceElement> OpenHeroShelfSequenceElements = new List<OpenHeroShelfSequenceElement>();

		public List<PresetExploreOutcomeSequenceElement> PresetExploreOutcomeSequenceElements = new List<PresetExploreOutcomeSequenceElement>();

		public List<PrologueAdvisorSequenceElement> PrologueAdvisorSequenceElements = new List<PrologueAdvisorSequenceElement>();

		[FormerlySerializedAs("MetaAdviceSequenceElements")]
		public List<ChangeMetaAdviceSequenceElement> ChangeMetaAdviceSequenceElements = new List<ChangeMetaAdviceSequenceElement>();

		[FormerlySerializedAs("HideMetaAdviceSequenceElements")]
		public List<SetMetaAdviceShownSequenceElement> SetMetaAdviceShownSequenceElements = new List<SetMetaAdviceShownSequenceElement>();

		public List<FocusAdviceSequenceElement> FocusAdviceSequenceElements = new List<FocusAdviceSequenceElement>();

		public List<SetFocusDarkeningEnabledSequenceElement> SetFocusDarkeningEnabledSequenceElements =
			new List<SetFocusDarkeningEnabledSequenceElement>();

		public List<SetTileInputEnabledSequenceElement> SetTileInputEnabledSequenceElements = new List<SetTileInputEnabledSequenceElement>();

		public List<SpawnQuestSequenceElement> SpawnQuestSequenceElements = new List<SpawnQuestSequenceElement>();

		public List<SetPrologueTileSequenceElement> SetPrologueTileSequenceElements = new List<SetPrologueTileSequenceElement>();
		
		public List<SetInputEnabledSequenceElement> SetInputEnabledSequenceElements = new List<SetInputEnabledSequenceElement>();
		
		public List<SetCircadianPeriodElement> SetCircadianPeriodElements = new List<SetCircadianPeriodElement>();

		[FormerlySerializedAs("SetAIPathSequenceElements")]
		public List<SetAINPCPathSequenceElement> SetAINPCPathSequenceElements = new List<SetAINPCPathSequenceElement>();

		public List<AINPCPlayCardSequenceElement> AINPCPlayCardSequenceElements = new List<AINPCPlayCardSequenceElement>();

		public List<PresetKingCardPlaySequenceElement> PresetKingCardPlaySequenceElements = new List<PresetKingCardPlaySequenceElement>();

		public List<HeroNPCTauntSequenceElement> HeroNPCTauntSequenceElements = new List<HeroNPCTauntSequenceElement>();

		public List<ModifyNPCTurnPrioritySequenceElement> ModifyNPCTurnPrioritySequenceElements = new List<ModifyNPCTurnPrioritySequenceElement>();

		public List<ModifyNPCActivePhasesSequenceElement> ModifyNPCActivePhasesSequenceElements = new List<ModifyNPCActivePhasesSequenceElement>();

		public List<GivePlayerCardsSequenceElement> GivePlayerCardsSequenceElements = new List<GivePlayerCardsSequenceElement>();

		public List<PresetKingsDecsSequenceElement> PresetKingsDecsSequenceElements = new List<PresetKingsDecsSequenceElement>();

		[FormerlySerializedAs("ResolveCombatDieElements")]
		public List<ResolveRiggedDieSequenceElement> ResolveRiggedDieSequenceElements =
			new List<ResolveRiggedDieSequenceElement>();

		public List<ActivateGameplayCameraSequenceElement> ActivateGameplayCameraSequenceElements = new List<ActivateGameplayCameraSequenceElement>();

		public List<ZoomCameraSequenceElement> ZoomCameraSequenceElements = new List<ZoomCameraSequenceElement>();
		
		public List<AdvancePrologueStateElement> AdvancePrologueStateElements = new List<AdvancePrologueStateElement>();

		public List<SpinPrologueDieToFaceSequenceElement> SpinPrologueDieToFaceSequenceElements = new List<SpinPrologueDieToFaceSequenceElement>();

		public List<PresetCombatResultSequenceElement> PresetCombatResultSequenceElements = new List<PresetCombatResultSequenceElement>();

		public List<PresetPerilResultSequenceElement> PresetPerilResultSequenceElements = new List<PresetPerilResultSequenceElement>();

		public List<SetCustomCitizenSequenceElement> SetCustomCitizenSequenceElements = new List<SetCustomCitizenSequenceElement>();

		[FormerlySerializedAs("SetGuideButtonShownSequenceElements")]
		public List<SetPauseButtonShownSequenceElement> SetPauseButtonShownSequenceElements = new List<SetPauseButtonShownSequenceElement>();

		public List<CompleteSequenceElement> CompleteSequenceElements = new List<CompleteSequenceElement>();

		/// <summary>
		/// Kept out of SequenceElements: Play applies each target alpha at once, with a zero-length
		/// tween, before any timed element runs.
		/// </summary>
		public List<TweenAlphaSequenceElement> InitialAlphaSequenceElements = new List<TweenAlphaSequenceElement>();
		
		/// <summary>
		/// Once true, the coroutine stops waiting for element times and skips every later element
		/// that lacks OverrideSkip. It is never reset here.
		/// </summary>
		public bool Skipped { get; set; }
		
		
		/// <summary>
		/// A sequence that has not been played hides itself on its first Start. Play sets
		/// _sequenceCoroutine in the same call that makes the object active, so a played sequence
		/// survives this check.
		/// </summary>
		public void Start()
		{
			if (_sequenceCoroutine == null)
			{
				gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// If the object is destroyed mid-sequence, the coroutine's cleanup never runs, so keys are
		/// re-enabled here. The other input flags and the colliders are not restored here.
		/// </summary>
		public void OnDestroy()
		{
			if (_sequenceCoroutine != null && MonoBehaviourSingleton<InputController>.HasInstance)
			{
				MonoBehaviourSingleton<InputController>.Instance.SetKeysEnabled(true);
			}
		}
		
		public void Play(SimpleTransaction onCompleteTransaction)
		{
			gameObject.SetActive(true);
			
			foreach (var tweenAlphaSequenceElement in InitialAlphaSequenceElements)
			{
				// A duration of 0.0f makes the target alpha take effect immediately rather than
				// fade in.
				TweenAlpha.Begin(tweenAlphaSequenceElement.SequenceTargetInfo.GetGameObject(), 0.0f, tweenAlphaSequenceElement.TargetAlpha);
			}

			// note: typically we set the initial camera position "unsequenced" so that the tween
			// board camera doesn't have to come to the initial position.
			if (InitialCameraPath != null)
			{
				MonoBehaviourSingleton<MapCameraController>.Instance.SetToCameraSequenceStart(InitialCameraPath);
			}
			
			// Stored before control returns, so the Start check and OnDestroy both see a running
			// sequence.
			_sequenceCoroutine = StartCoroutine(CustomSequenceCoroutine(onCompleteTransaction));
		}

		private IEnumerator CustomSequenceCoroutine(SimpleTransaction onCompleteTransaction)
		{
			if (onCompleteTransaction != null)
			{
				// The transaction is accepted when the sequence begins and completed only after
				// all elements and cleanup are done, so it spans the whole playback.
				onCompleteTransaction.Accept();
			}
			Log.Trace(LogTag.Sequence, "Starting CustomSequence {0}", name);

			// The meta advisor is hidden for the length of the sequence and shown again after
			// input is restored.
			MonoBehaviourSingleton<PrologueMenuController>.Instance.SetMetaAdvisorShown(false);
			
			if(LetterboxDuringSequence)
			{
				// 2/4/2020 - this is a concession to the art team NOT to have to use a letterboxing sprite asset.
				// we would need to setup orthocameras or adapt camera clip planes according to resolution anyway
				// to make sure that the letterboxes stay consistent. 
				var uiRoot = MonoBehaviourSingleton<CameraManager>.Instance.MainUICamera.GetComponentInParent<UIRoot>();
				// The UI root is hidden without animation, because Hide is called with false, so
				// the letterbox appears over a cleared screen.
				var uiShowHideTween = uiRoot.GetComponent<UIShowHideTween>();
				uiShowHideTween.Hide(false);
				MonoBehaviourSingleton<OverlayUI>.Instance.ShowLetterboxing();
			}
			
			// 1/3/19 - careful of doing anything heavy here
			MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetDialogInteractionEnabled(false);
			MonoBehaviourSingleton<InputController>.Instance.SetKeysEnabled(false);
			
			// Disables the drop collider on every tile so nothing can be dropped onto the board
			// during the sequence. The same loop re-enables them after the elements finish.
			foreach (var tileController in MonoBehaviourSingleton<MapController>.Instance.TileControllers)
			{
				var dropContainer = tileController.GetComponent<TileDropContainer>();
				var dropContainerCollider = dropContainer.GetComponent<Collider>();
				if (dropContainerCollider != null)
				{
					dropContainerCollider.enabled = false;
				}
			}
			
			if (AllowSkip)
			{
				var skipGO = NGUITools.AddChild(gameObject, MonoBehaviourSingleton<SequenceManager>.Instance.SkipPrefab);
				var skip = skipGO.GetComponent<SequenceSkip>();
				// The skip object gets a back reference to this sequence so that it can act on it.
				skip.ParentSequence = this;
			}
			
			IMessage<Message.Start, CustomSequence>.Send(this, LogTag.Sequence);
			// The timer only advances while waiting, not while an element's Process runs. Take
			// elements at times 1.0 and 2.0 where the first takes 3 s: afterwards the timer is
			// still about 1.0, so the second waits about one more second.
			float timer = 0.0f;
			foreach (var sequenceElement in SequenceElements)
			{
				// An element whose Time is already reached, such as 0.0, runs in the same frame
				// without yielding.
				while (!Skipped && timer < sequenceElement.Time)
				{
					yield return null;
					// The wait yields before adding deltaTime, so the frame that passes is counted
					// only after it has happened.
					timer += Time.deltaTime;
				}

				// Elements flagged OverrideSkip still run after a skip, so required state changes
				// such as completion steps can be kept.
				if (!Skipped || sequenceElement.OverrideSkip)
				{
					Log.Trace(LogTag.Sequence, "{0}.{1}", name, sequenceElement.Name());
					// Waits for the element's own coroutine to finish before moving on, so
					// elements never overlap.
					yield return StartCoroutine(sequenceElement.Process(this));
				}
			}
			
			// Restoration mirrors the setup: keys, player input, letterbox and UI root, meta
			// advisor, then tile colliders.
			MonoBehaviourSingleton<InputController>.Instance.SetKeysEnabled(true);
			
			// 1/3/19 - careful of doing anything heavy here

			MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(true);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetDialogInteractionEnabled(true);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
			
			if(LetterboxDuringSequence)
			{
				MonoBehaviourSingleton<OverlayUI>.Instance.HideLetterboxing();
				var uiRoot = MonoBehaviourSingleton<CameraManager>.Instance.MainUICamera.GetComponentInParent<UIRoot>();
				var uiShowHideTween = uiRoot.GetComponent<UIShowHideTween>();
				// Shown without animation, matching the earlier Hide(false).
				uiShowHideTween.Show(false);
			}

			MonoBehaviourSingleton<PrologueMenuController>.Instance.SetMetaAdvisorShown(true);

			foreach (var tileController in MonoBehaviourSingleton<MapController>.Instance.TileControllers)
			{
				var dropContainer = tileController.GetComponent<TileDropContainer>();
				var dropContainerCollider = dropContainer.GetComponent<Collider>();
				if (dropContainerCollider != null)
				{
					dropContainerCollider.enabled = true;
				}
			}

			// Cleared before the completion notifications, so a destroy triggered by them does not
			// re-enable keys a second time.
			_sequenceCoroutine = null;

			Log.Trace(LogTag.Sequence, "Completing CustomSequence {0}", name);
			// SequenceManager is told first, then Message.Complete listeners, then the
			// transaction, which is the last step of the coroutine.
			MonoBehaviourSingleton<SequenceManager>.Instance.SequenceComplete(this);

			IMessage<Message.Complete, CustomSequence>.Send(this, LogTag.Sequence);

			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.Complete();
			}
		}
		
		/// <summary>
		/// Nothing to prepare before saving, because the typed lists are serialized directly and
		/// SequenceElements is only derived from them.
		/// </summary>
		public void OnBeforeSerialize()
		{
		}

		/// <summary>
		/// Rebuilds the playback list from scratch after each load. Each element is inserted with
		/// the shared comparer, so the result is ordered by Time and then Index, whichever list the
		/// element came from. InitialAlphaSequenceElements is left out here.
		/// </summary>
		public void OnAfterDeserialize()
		{
			
			SequenceElements = new List<SequenceElement>();

			foreach (var element in HideUIElementSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ShowUIElementSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ParticleSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in AudioSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in TweenAlphaSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in CameraPathSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ActivateGameplayCameraSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ZoomCameraSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in TriggerSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PopupSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in OpenHeroShelfSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PresetExploreOutcomeSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PrologueAdvisorSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ChangeMetaAdviceSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in SetMetaAdviceShownSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in FocusAdviceSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
			
			foreach (var element in SetFocusDarkeningEnabledSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
			

			foreach (var element in SetTileInputEnabledSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
			
			foreach (var element in SpawnQuestSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
			
			foreach (var element in SetPrologueTileSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
			
			foreach (var element in SetInputEnabledSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
			
			foreach (var element in SetCircadianPeriodElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in SetAINPCPathSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in AINPCPlayCardSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PresetKingCardPlaySequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in HeroNPCTauntSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ModifyNPCTurnPrioritySequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ModifyNPCActivePhasesSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in GivePlayerCardsSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PresetKingsDecsSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in ResolveRiggedDieSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in AdvancePrologueStateElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in SpinPrologueDieToFaceSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PresetCombatResultSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in PresetPerilResultSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in SetCustomCitizenSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in SetPauseButtonShownSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}

			foreach (var element in CompleteSequenceElements)
			{
				SequenceElements.InsertInOrder(element, _elementComparer);
			}
		}

		/// <summary>
		/// Re-sorts the merged list and renumbers Index from 0 upward in that order. For example,
		/// elements at times 2.0, 0.5 and 2.0 with indices 5, 9 and 7 become 0.5/0, 2.0/1 and
		/// 2.0/2, so later time ties keep the current order.
		/// </summary>
		public void UpdateSequenceElementOrder()
		{
			SequenceElements.Sort(_elementComparer);
			
			for (int i = 0; i < SequenceElements.Count; i++)
			{
				var element = SequenceElements[i];

				element.Index = i;
			}
		}

		/// <summary>
		/// The key combines the instance ID with the counter, which is incremented after use.
		/// Instance ID 1234 with the counter at 0 gives "CustomSequence 1234_0" and leaves the
		/// counter at 1.
		/// </summary>
		public string GenerateUniqueElementKey()
		{
			return string.Format("CustomSequence {0}_{1}", GetInstanceID(), _sequenceElementGuidGen++);
		}
	}
}
