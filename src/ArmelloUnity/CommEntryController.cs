/*
 * Builds and animates one chat-style entry that pairs one or two turn-taker portraits with a
 * message panel. The caller fills in the entry with the Init methods and calls
 * PrepareForInitialDisplay so that everything starts hidden. It then plays the flow from
 * PrepareShowTweens, which grows the portraits, fades and scales in the panel, and pops in any
 * scratch sprites one after another. ScheduleHideTweens later runs the hide flow, reports through
 * OnHideComplete and destroys the entry. The Prepare methods all replace the shared _tweenFlow,
 * and OnDestroy only cleans up the most recent one.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class CommEntryController : MonoBehaviour
	{
		// Inspector settings

		public UIPanel Panel;
		/// <summary>
		/// The portrait, name label and scratch sprites for each side are filled in by the Init
		/// methods and animated by the Prepare methods.
		/// </summary>
		public UISprite FirstPlayerPortraitSprite;
		public UILabel FirstPlayerNameLabel;
		public UISprite[] FirstPlayerScratchSprites;
		public UISprite SecondPlayerPortraitSprite;
		public UILabel SecondPlayerNameLabel;
		public UISprite[] SecondPlayerScratchSprites;
		public UISprite BackgroundSprite;
		public UILabel MessageLabel;

		/// <summary>
		/// When set, the matching scratch sprites are popped in after the panel has appeared.
		/// </summary>
		public bool IncludeFirstPlayerScratchSprites;
		public bool IncludeSecondPlayerScratchSprites;

		/// <summary>
		/// Gap after the portrait tweens before the panel tweens start when showing, and before the
		/// portraits shrink when hiding.
		/// </summary>
		public float DelayBeforeMainPanel = 0.25f;
		/// <summary>
		/// Seconds the entry stays on screen between ScheduleHideTweens and the start of the hide
		/// animation.
		/// </summary>
		public float DisplayTime = 5;

		public float DelayBetweenScratch = 0.25f;
		public Vector3 MovementDistance = new Vector3(0, 75, 0);

		public TweenConfig ShowTweenConfig;
		public TweenConfig HideTweenConfig;
		public TweenConfig MoveTweenConfig;
		public TweenConfig ScratchTweenConfig;

		/// <summary>
		/// Called once the hide flow started by ScheduleHideTweens completes, just before the
		/// entry's game object is destroyed.
		/// </summary>
		public Action<CommEntryController> OnHideComplete;

		// Private properties

		private Transform _transform;
		private Transform _panelTransform;

		/// <summary>
		/// Holds the flow most recently built by PrepareShowTweens or PrepareHideTweens, so
		/// OnDestroy can tear it down.
		/// </summary>
		private GoTweenFlow _tweenFlow;
		private GoTweenConfig _scratchTweenConfig;

		// MonoBehaviour lifecycle

		// Called when instantiated
		private void Awake()
		{
			_transform = GetComponent<Transform>();
			_panelTransform = Panel.GetComponent<Transform>();

			// A single config that scales to one is built here and shared by every scratch tween;
			// the duration comes from ScratchTweenConfig when each tween is created. Panel must
			// already be assigned at this point.
			_scratchTweenConfig = new GoTweenConfig();
			_scratchTweenConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one));
			_scratchTweenConfig.setEaseType(ScratchTweenConfig.EaseType);
		}

		private void OnDestroy()
		{
			if (_tweenFlow != null) { _tweenFlow.destroy(); }
		}

		// Initialization

		public void InitFirstPlayerDetails(ITurnTaker turnTaker)
		{
			CreatureAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(turnTaker.Creature.AssetId);
			FirstPlayerPortraitSprite.spriteName = asset.ChatPortraitSpriteName;
			Player player = turnTaker as Player;
			if (player != null)
			{
				// Remote players show their own name, looked up through the string table. Local
				// players and turn takers that are not a Player show the creature's localized
				// name.
				if (player.Info.Type == PlayerType.Remote)
				{
					FirstPlayerNameLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(player.Info.Name);
				}
				else
				{
					FirstPlayerNameLabel.text = asset.LocalizedName;
				}
			}
			else
			{
				FirstPlayerNameLabel.text = asset.LocalizedName;
			}

			// The click handler that follows the creature is only added when the portrait has a
			// BoxCollider. Each call adds one more handler.
			if (FirstPlayerPortraitSprite.GetComponent<BoxCollider>() != null)
			{
				UIEventListener.Get(FirstPlayerPortraitSprite.gameObject).onClick += (go) => { OnSelectTurnTaker(turnTaker); };
			}
		}

		public void InitSecondPlayerDetails(ITurnTaker turnTaker)
		{
			CreatureAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(turnTaker.Creature.AssetId);
			SecondPlayerPortraitSprite.spriteName = asset.ChatPortraitSpriteName;
			Player player = turnTaker as Player;
			if (player != null)
			{
				if (player.Info.Type == PlayerType.Remote)
				{
					SecondPlayerNameLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(player.Info.Name);
				}
				else
				{
					SecondPlayerNameLabel.text = asset.LocalizedName;
				}
			}
			else
			{
				SecondPlayerNameLabel.text = asset.LocalizedName;
			}

			if (SecondPlayerPortraitSprite.GetComponent<BoxCollider>() != null)
			{
				UIEventListener.Get(SecondPlayerPortraitSprite.gameObject).onClick += (go) => { OnSelectTurnTaker(turnTaker); };
			}
		}

		/// <summary>
		/// Makes the first portrait open the hero shelf on its journal panel when clicked, but only
		/// if the portrait has a BoxCollider.
		/// </summary>
		public void InitJournalUpdate()
		{
			if (FirstPlayerPortraitSprite.GetComponent<BoxCollider>() != null) {
				UIEventListener.Get(FirstPlayerPortraitSprite.gameObject).onClick += OnSelectJournalUpdate;
			}
		}

		/// <summary>
		/// Sets the zero alpha and zero scale that the show tweens grow from. Call it before
		/// playing the flow from PrepareShowTweens, or the entry appears at full size before
		/// animating.
		/// </summary>
		public void PrepareForInitialDisplay()
		{
			Panel.alpha = 0;
			_panelTransform.localScale = Vector3.zero;

			if (FirstPlayerPortraitSprite != null)
			{
				Transform transform = FirstPlayerPortraitSprite.GetComponent<Transform>();
				transform.localScale = Vector3.zero;
			}

			if (SecondPlayerPortraitSprite != null)
			{
				Transform transform = SecondPlayerPortraitSprite.GetComponent<Transform>();
				transform.localScale = Vector3.zero;
			}
		}

		/// <summary>
		/// Builds the show flow without playing it; the caller plays the returned flow. For
		/// example, with a show duration of 0.5 and the default delay of 0.25, the portraits grow
		/// from 0 to 0.5, the panel starts at 0.75 and the first scratch starts at 1.25.
		/// </summary>
		public AbstractGoTween PrepareShowTweens()
		{
			_tweenFlow = new GoTweenFlow();

			if (FirstPlayerPortraitSprite != null)
			{
				GoTween tween = new GoTween(
					FirstPlayerPortraitSprite.transform,
					ShowTweenConfig.Duration,
					new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.one)).setEaseType(ShowTweenConfig.EaseType)
				);
				_tweenFlow.insert(0, tween);
			}

			if (SecondPlayerPortraitSprite != null)
			{
				GoTween tween = new GoTween(
					SecondPlayerPortraitSprite.transform,
					ShowTweenConfig.Duration,
					new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.one)).setEaseType(ShowTweenConfig.EaseType)
				);
				_tweenFlow.insert(0, tween);
			}

			{
				GoTween tween = new GoTween(Panel, ShowTweenConfig.Duration,
											new GoTweenConfig()
												.addTweenProperty(new FloatTweenProperty("alpha", 1))
												.setEaseType(ShowTweenConfig.EaseType)
										   );
				// The panel fade starts only after the portraits have finished growing plus
				// DelayBeforeMainPanel.
				_tweenFlow.insert(ShowTweenConfig.Duration + DelayBeforeMainPanel, tween);
			}

			{
				GoTween tween = new GoTween(_panelTransform, HideTweenConfig.Duration,
											new GoTweenConfig()
											.addTweenProperty(new ScaleTweenProperty(Vector3.one))
											.setEaseType(ShowTweenConfig.EaseType)
										   );
				_tweenFlow.insert(ShowTweenConfig.Duration + DelayBeforeMainPanel, tween);
			}

			if (IncludeFirstPlayerScratchSprites)
			{
				// Scratches start one extra show duration after the panel starts, so the panel has
				// finished appearing first. Each following scratch is delayed by another
				// DelayBetweenScratch, so with the defaults and a duration of 0.5 they start at
				// 1.25, 1.5, 1.75 and so on.
				float scratchDelay = DelayBeforeMainPanel + 2 * ShowTweenConfig.Duration;
				for (int i = 0; i < FirstPlayerScratchSprites.Length; i++)
				{
					Transform tweenedObject = FirstPlayerScratchSprites[i].GetComponent<Transform>();

					GoTween tween = new GoTween(tweenedObject, ScratchTweenConfig.Duration, _scratchTweenConfig);

					_tweenFlow.insert(scratchDelay + i * DelayBetweenScratch, tween);
				}
			}

			if (IncludeSecondPlayerScratchSprites)
			{
				// The second side's scratches are queued after the first side's full run. For
				// example, three first-side scratches at 0.25 apart push the start from 1.25 to
				// 2.0.
				float scratchDelay = DelayBeforeMainPanel + 2 * ShowTweenConfig.Duration + FirstPlayerScratchSprites.Length * DelayBetweenScratch;
				for (int i = 0; i < SecondPlayerScratchSprites.Length; i++)
				{
					Transform tweenedObject = SecondPlayerScratchSprites[i].GetComponent<Transform>();

					GoTween tween = new GoTween(tweenedObject, ScratchTweenConfig.Duration, _scratchTweenConfig);

					_tweenFlow.insert(scratchDelay + i * DelayBetweenScratch, tween);
				}
			}

			return _tweenFlow;
		}

		/// <summary>
		/// Reverses the show flow: the panel fades and shrinks at time 0, then the portraits shrink
		/// from DelayBeforeMainPanel plus the hide duration, so they outlast the panel.
		/// </summary>
		public AbstractGoTween PrepareHideTweens()
		{
			_tweenFlow = new GoTweenFlow();

			{
				GoTween tween = new GoTween(Panel, HideTweenConfig.Duration,
											new GoTweenConfig()
												.addTweenProperty(new FloatTweenProperty("alpha", 0))
												.setEaseType(HideTweenConfig.EaseType)
										   );
				_tweenFlow.insert(0, tween);
			}

			{
				GoTween tween = new GoTween(_panelTransform, HideTweenConfig.Duration,
											new GoTweenConfig()
											.addTweenProperty(new ScaleTweenProperty(Vector3.zero))
											.setEaseType(HideTweenConfig.EaseType)
										   );
				_tweenFlow.insert(0, tween);
			}

			if (FirstPlayerPortraitSprite != null)
			{
				GoTween tween = new GoTween(
					FirstPlayerPortraitSprite.transform,
					HideTweenConfig.Duration,
					new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.zero)).setEaseType(HideTweenConfig.EaseType)
				);
				_tweenFlow.insert(DelayBeforeMainPanel + HideTweenConfig.Duration, tween);
			}

			if (SecondPlayerPortraitSprite != null)
			{
				GoTween tween = new GoTween(
					SecondPlayerPortraitSprite.transform,
					HideTweenConfig.Duration,
					new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.zero)).setEaseType(HideTweenConfig.EaseType)
				);
				_tweenFlow.insert(DelayBeforeMainPanel + HideTweenConfig.Duration, tween);
			}

			return _tweenFlow;
		}

		/// <summary>
		/// Returns a separate tween on the entry's own transform, built from MovementDistance. It
		/// does not touch _tweenFlow.
		/// </summary>
		public AbstractGoTween PrepareMoveTweens()
		{
			return new GoTween(_transform, MoveTweenConfig.Duration,
							   new GoTweenConfig()
								   .addTweenProperty(new PositionTweenProperty(MovementDistance, true, true))
								   .setEaseType(MoveTweenConfig.EaseType)
							  );
		}

		public void ScheduleHideTweens()
		{
			// Invoke looks the method up by its name string, so renaming RunHideTweens silently
			// breaks scheduling, cancelling and IsSchedulingHideTweens.
			Invoke("RunHideTweens", DisplayTime);
		}

		public void CancelScheduledHideTweens()
		{
			if (IsSchedulingHideTweens)
			{
				CancelInvoke("RunHideTweens");
			}
		}

		public bool IsSchedulingHideTweens
		{
			get
			{
				return IsInvoking("RunHideTweens");
			}
		}

		private void RunHideTweens()
		{
			AbstractGoTween hideTween = PrepareHideTweens();
			// The callback runs OnHideComplete before Destroy, so listeners still get a live
			// entry.
			hideTween.setOnCompleteHandler((tween) =>
			{
				if (OnHideComplete != null) { OnHideComplete(this); }
				GameObject.Destroy(this.gameObject);
			});
			hideTween.play();
		}

		// Input

		private void OnSelectTurnTaker(ITurnTaker turnTaker)
		{
			Creature creature = turnTaker.Creature;
			// The camera only follows creatures the local player is allowed to see; clicks on
			// hidden ones do nothing.
			if (creature.IsVisibleToLocalPlayer(false))
			{
				MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.FollowCreature(creature);
			}
		}

		private void OnSelectJournalUpdate(GameObject go)
		{
			MonoBehaviourSingleton<HeroShelfController>.Instance.Open(HeroShelfOpenType.Manual, HeroShelfInfoPanel.Journal, HeroShelfOpenDistance.Full);
		}
	}
}
