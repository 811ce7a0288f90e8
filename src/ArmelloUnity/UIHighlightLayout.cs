/*
 * Shows a single card in a highlight area: the card is moved under this layout, snapped to the
 * layout's position, its owner's portrait is set, and a pose tween brings it onscreen. Played
 * cards leave through HidePlayedCard, whose tween calls Reset to destroy every card and portrait
 * child under the layout and send HighlightLayoutHidden. Peril vision cards tween toward a map
 * icon projected into UI space and are destroyed when their own hide tween completes.
 * ShowPerilEffectOnLocalPlayer tweens the card and portrait directly instead of using the
 * offscreen tween.
 */
using System;
using JetBrains.Annotations;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
public class UIHighlightLayout : MonoBehaviourSingleton<UIHighlightLayout> {

	public UISprite OwnerPortrait;

	public UIShowHidePoseTween CardPlayOffscreenTween;
	public UIShowHidePoseTween PerilVisionOffscreenTween;

	public void ShowCardPlayedOnLocalPlayer(UICardController card, RaldeRa.ArmelloEngine.ITurnTaker cardPlayer, Action<AbstractGoTween> onCompleteHandler)
	{
		CardPlayOffscreenTween.OnscreenTweenConfig.OnCompleteHandler = onCompleteHandler;
		// Set the hand card to matching state
		card.StateMachine.ChangeState<CardIdleState>();
		card.transform.parent = transform;

		// With no card player the portrait keeps whatever sprite it had.
		if (cardPlayer != null) {
			var creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(cardPlayer.Creature.AssetId);
			OwnerPortrait.spriteName = creatureAsset.PortraitSpriteName;
		}

		// A 0-degree AngleAxis is the identity rotation, so the card starts at the layout's
		// position, unrotated and at unit scale.
		var hiddenPose = new Pose(transform.position, Quaternion.AngleAxis(0f, Vector3.left), Vector3.one);
		hiddenPose.ApplyToTransform(card.transform);
		card.CollisionBox.enabled = false;

		CardPlayOffscreenTween.Show(onCompleteHandler);

	}

	public void ShowPerilVisionCard(UICardController card, RaldeRa.ArmelloEngine.ITurnTaker cardPlayer, GameObject perilVisionIconGameObject) {
		// Set the hand card to matching state
		card.StateMachine.ChangeState<CardDisabledState>();
		card.transform.parent = transform;
		if (cardPlayer != null) {
			var creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(cardPlayer.Creature.AssetId);
			OwnerPortrait.spriteName = creatureAsset.PortraitSpriteName;
		}

		var hiddenPose = new Pose(transform.position, Quaternion.AngleAxis(0f, Vector3.left), Vector3.one);
		hiddenPose.ApplyToTransform(card.transform);

		// The icon is seen by the map camera, so its position is projected through it into this
		// layout's local space under the UI camera.
		Vector3 perilVisionPosition = NGUIMath.WorldToLocalPoint(perilVisionIconGameObject.transform.position, CameraManager.Instance.MapCamera, CameraManager.Instance.MainUICamera, transform);

		// Only the position of the tween's onscreen pose is replaced; its rotation and scale are
		// kept.
		var onscreenPose = new Pose(PerilVisionOffscreenTween.OffscreenTweenConfig.To) { Position = perilVisionPosition };

		PerilVisionOffscreenTween.Show(onscreenPose);
	}
	
	public void HideAndDestroyPerilVisionCard(UICardController card) {
		// The card is destroyed only once the hide tween completes.
		PerilVisionOffscreenTween.Hide(t => {
			Destroy(card.gameObject);
		});
	}

	public void ShowPerilEffectOnLocalPlayer(UICardController card, string portraitSpriteName, Transform portraitStartTransform) {
		// Set the hand card to matching state
		card.StateMachine.ChangeState<CardIdleState>();

		var cardTargetPose = new Pose(CardPlayOffscreenTween.OnscreenTweenConfig.To.Position, Quaternion.AngleAxis(0f, Vector3.back), card.transform.localScale);
		var cardTweenConfig = new PoseTweenConfig(0.2f, GoEaseType.QuintIn, false, cardTargetPose);
		cardTweenConfig.Play(card.transform);
		
		// The portrait's current position is kept as the target; it then jumps to the start
		// transform's local position and tweens back over 0.2 seconds.
		var targetPose = new Pose(OwnerPortrait.transform.localPosition, Quaternion.AngleAxis(0f, Vector3.back), Vector3.one); 
		OwnerPortrait.transform.localPosition = portraitStartTransform.localPosition;

		OwnerPortrait.spriteName = portraitSpriteName;

		var tweenConfig = new PoseTweenConfig(0.2f, GoEaseType.QuintIn, false, targetPose);
		tweenConfig.Play(OwnerPortrait.transform);

		card.CollisionBox.enabled = false;
	}

	public void HidePlayedCard() {
		// Reset runs as the hide tween's completion callback.
		CardPlayOffscreenTween.Hide(Reset);
	}

	void Reset(AbstractGoTween tween) {
		var cards = GetComponentsInChildren<UICardController>();
		foreach (var card in cards) {
			Destroy(card.gameObject);
		}
		// Portrait alpha goes back to fully opaque for the next showing.
		OwnerPortrait.alpha = 1f;
		// Destroy is deferred, so childCount does not drop inside this loop; each child is
		// visited by index instead.
		for (int i = OwnerPortrait.transform.childCount - 1; i >= 0; i--) {
			Destroy(OwnerPortrait.transform.GetChild(i).gameObject);
		}
		Message.HighlightLayoutHidden.Send(LogTag.UI);
	}

	[UsedImplicitly]
	public class Message {
		public class HighlightLayoutHidden : IMessage<HighlightLayoutHidden> { }
	}
}
}
