/*
 * A game state that shows a card played against the local player's hero, or a peril effect, before
 * and after the effect is applied. In Awake it registers handlers for the effect and highlight
 * messages and then announces itself. PrepareToApplyEffect accepts the prepare transaction, points
 * the camera at the local hero and shows the card. After the show tween and one second, it
 * completes that transaction. ApplyEffect accepts a second transaction, then either pushes a
 * visualization state or burns the card after one second. When the highlight layout hides,
 * CardAnimationFinished leads to FinishState, which restores the camera and completes the apply
 * transaction. _uiCard, both transactions and the stored camera state carry data between these
 * steps.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.ArmelloEngine.ConsumableCardEffects;
using RaldeRa.Common;
using RaldeRa.Serialization;
using ConsumableCardEffectsMessage = RaldeRa.ArmelloEngine.ConsumableCardEffects.Message;

namespace RaldeRa.ArmelloUnity
{
	public class CardAffectingPlayerState : GameState
	{
		/// <summary>
		/// CardVisualization picks one of these three prefabs from the card's effect types.
		/// </summary>
		public VisualizeCardEffectState	VisualizeCardsStolenFromShelfStatePrefab;
		public VisualizeCardEffectState	VisualizeCardsStolenFromHandStatePrefab;
		public VisualizeCardEffectState	VisualizeCardsLostFromShelfStatePrefab;

		/// <summary>
		/// Passed to UpdatePanelDepth on the highlighted card in both the normal and the peril
		/// path.
		/// </summary>
		public int HighlightCardDepth = 1000;

		/// <summary>
		/// Set by the prepare methods and cleared once its burn effect starts, so the card burns
		/// only once.
		/// </summary>
		UICardController _uiCard;
		/// <summary>
		/// Accepted when preparing and completed one second after the card is shown.
		/// </summary>
		SimpleTransaction _prepareToApplyEffectTransaction;
		/// <summary>
		/// Accepted in ApplyEffect and completed only at the end of FinishState.
		/// </summary>
		SimpleTransaction _completeVisualizationTransaction;
		/// <summary>
		/// Captured before LookAt moves the camera. FinishState reads it to decide whether to
		/// resume following a creature.
		/// </summary>
		CameraState _storedCameraState;

		MessageRegister _messageRegister;

		public class Message
		{
			/// <summary>
			/// Sent from Awake with this state as its payload.
			/// </summary>
			public class Awake : IMessage<Awake, CardAffectingPlayerState>	{}
			/// <summary>
			/// Listeners may accept the transaction to hold back FinishState until they complete
			/// it.
			/// </summary>
			public class StateFinished : IMessage<StateFinished, SimpleTransaction> {}
		}

		public override bool AllowWorldToolTips	{ get { return true; } }
		public override GameStateHeroShelfMode	HeroShelfMode	{ get { return GameStateHeroShelfMode.Allow; } }
		public override GameStateChatMode ChatMode { get { return GameStateChatMode.Disable; } }

		public override void	Awake()
		{
			base.Awake();

			_messageRegister = new MessageRegister();
			_messageRegister.Add<UIHighlightLayout.Message.HighlightLayoutHidden>( CardAnimationFinished );
			_messageRegister.Add<ConsumableCardEffectsMessage.PrepareToApplyEffect, PlayedCardData, SimpleTransaction>( PrepareToApplyEffect );
			_messageRegister.Add<ConsumableCardEffectsMessage.ApplyEffect, PlayedCardData, SimpleTransaction>( ApplyEffect );

			Message.Awake.Send( this, LogTag.GameplayVisualization );
		}
		
		/// <summary>
		/// Clears the handler registrations when the object is destroyed.
		/// </summary>
		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		void	PrepareToApplyEffect( PlayedCardData playedCardData, SimpleTransaction onCompleteTransaction )
		{
			// Acts only when another turn taker targets the local hero. Otherwise the transaction
			// is left unaccepted and no card is shown.
			if ( playedCardData.TargetCreature == Game.Instance.LocalPlayer.Hero && playedCardData.SourceTurnTakerId != Game.Instance.LocalPlayer.Id )
			{
				MonoBehaviourSingleton<MapCameraController>.Instance.LookAtScreenOffset = CameraLookAtOffset.Top;
				_storedCameraState = MonoBehaviourSingleton<MapCameraController>.Instance.CameraState;
				MonoBehaviourSingleton<MapCameraController>.Instance.LookAt( Game.Instance.LocalPlayer.Creature.MapPos );
				_prepareToApplyEffectTransaction = onCompleteTransaction;
				_prepareToApplyEffectTransaction.Accept();

				_uiCard = UICardController.Create( playedCardData.Card, playedCardData.SourceCreature, true );
				_uiCard.UpdatePanelDepth( HighlightCardDepth );
				// PlayCardVisualization is passed as the callback that continues the flow with the
				// tween.
				MonoBehaviourSingleton<UIHighlightLayout>.Instance.ShowCardPlayedOnLocalPlayer( _uiCard, playedCardData.SourceTurnTaker, PlayCardVisualization );	
			}
		}

		/// <summary>
		/// Must run before the PrepareToApplyEffect message arrives, because it swaps that
		/// message's handler. The card is taken from the perils menu's CardHolder instead of being
		/// created.
		/// </summary>
		public void PrepareToApplyPerilEffect(Card card, Player player )
		{
			Log.Trace( LogTag.NetworkGame, "CardAffectingPlayerState - PrepareToApplyPerilEffect card {0} instanceId {1} to player name {2}", card.AssetIdString, card.InstanceId, player.Info.Name );
			
			PerilsMenuController perilsMenuController = Find.SceneObject<PerilsMenuController>();
			_uiCard = perilsMenuController.transform.Find("CardHolder").GetComponentInChildren<UICardController>();
			if(_uiCard != null)
			{
				// Replacing the handler makes the coming PrepareToApplyEffect skip the card
				// creation and show tween of the normal path.
				_messageRegister.Remove<ConsumableCardEffectsMessage.PrepareToApplyEffect, PlayedCardData, SimpleTransaction>( PrepareToApplyEffect );
				_messageRegister.Add<ConsumableCardEffectsMessage.PrepareToApplyEffect, PlayedCardData, SimpleTransaction>( DelayedApplyPerilEffect );
			
				MonoBehaviourSingleton<MapCameraController>.Instance.LookAtScreenOffset = CameraLookAtOffset.Top;
				_storedCameraState = MonoBehaviourSingleton<MapCameraController>.Instance.CameraState;
				MonoBehaviourSingleton<MapCameraController>.Instance.LookAt( Game.Instance.LocalPlayer.Creature.MapPos );
				// Applies the layout's onscreen pose to its transform immediately.
				MonoBehaviourSingleton<UIHighlightLayout>.Instance.GetComponent<UIShowHidePoseTween>().OnscreenTweenConfig.To.ApplyToTransform( MonoBehaviourSingleton<UIHighlightLayout>.Instance.transform, true );
				
				_uiCard.transform.parent = MonoBehaviourSingleton<UIHighlightLayout>.Instance.transform.parent;
				_uiCard.CardGlowEnabled = UICardController.CardGlowState.BothOn;
				_uiCard.UpdatePanelDepth( HighlightCardDepth );

				UISprite perilTypePortrait = perilsMenuController.OwnerPortrait;
				Transform oldPerilTypeParent = perilTypePortrait.transform.parent;
				// The portrait is moved under the highlight layout only while
				// ShowPerilEffectOnLocalPlayer runs. It is then returned to its old parent and
				// hidden.
				perilTypePortrait.transform.parent = MonoBehaviourSingleton<UIHighlightLayout>.Instance.transform;

				MonoBehaviourSingleton<UIHighlightLayout>.Instance.ShowPerilEffectOnLocalPlayer( _uiCard, perilTypePortrait.spriteName,perilTypePortrait.transform );
				
				perilTypePortrait.transform.parent = oldPerilTypeParent;
				perilTypePortrait.gameObject.SetActive(false);
			}
			else
			{
				// With no card found, the handler is not swapped, so the normal
				// PrepareToApplyEffect path still handles the message.
				Log.Warn("CardAffectingPlayerState - PrepareToApplyPerilEffect - uiCard on perils menu is NULL!");
			}
		}

		/// <summary>
		/// Holds the prepare transaction and completes it one second later through DelayEffect,
		/// with no show tween first.
		/// </summary>
		void DelayedApplyPerilEffect(PlayedCardData playedCardData, SimpleTransaction onCompleteTransaction)
		{
			_prepareToApplyEffectTransaction = onCompleteTransaction;
			_prepareToApplyEffectTransaction.Accept();
			StartCoroutine( DelayEffect() );
		}

		private void PlayCardVisualization( AbstractGoTween goTween )
		{
			// Turns the glow on once the show tween has ended, then starts the one-second hold.
			_uiCard.CardGlowEnabled = UICardController.CardGlowState.BothOn;
			StartCoroutine( DelayEffect() );
		}

		IEnumerator DelayEffect()
		{
			yield return new WaitForSeconds( 1 );
			_prepareToApplyEffectTransaction.Complete();
		}

		/// <summary>
		/// Accepting keeps this transaction open until FinishState completes it.
		/// </summary>
		void	ApplyEffect( PlayedCardData playedCardData, SimpleTransaction onCompleteTransaction )
		{
			_completeVisualizationTransaction = onCompleteTransaction;
			_completeVisualizationTransaction.Accept();
			CardVisualization( playedCardData.Card );
		}

		/// <summary>
		/// Uses the first effect in card order that maps to a prefab. For example, effects
		/// [LoseEquippedItems, StealCards] give the lost-from-shelf prefab. PickPockets maps to a
		/// prefab only when the local hero's gold is below 1; otherwise the loop goes on to the
		/// next effect.
		/// </summary>
		void	CardVisualization(	Card card )
		{
			GameObject visualizationStatePrefab = null;
			
			foreach ( CardEffect cardEffect in card.Effects )
			{
				switch ( cardEffect.Type )
				{
				case CardEffectType.LoseEquippedFollowers:
				case CardEffectType.LoseEquippedItems:
					visualizationStatePrefab = VisualizeCardsLostFromShelfStatePrefab.gameObject;
					break;
				case CardEffectType.StealEquippedFollowers:
				case CardEffectType.StealEquippedItems:
					visualizationStatePrefab = VisualizeCardsStolenFromShelfStatePrefab.gameObject;
					break;
				case CardEffectType.PickPockets:
					if ( Game.Instance.LocalPlayer.Hero.CreatureStats.Gold < 1 )	// target creature has 0 gold, so they effectively lost their gold
						visualizationStatePrefab = VisualizeCardsStolenFromShelfStatePrefab.gameObject;
					break;
				case CardEffectType.StealCards:
					visualizationStatePrefab = VisualizeCardsStolenFromHandStatePrefab.gameObject;
					break;
				}

				if ( visualizationStatePrefab != null )
					break;
			}

			// When no effect maps to a prefab, the card just burns after one second.
			if ( visualizationStatePrefab != null )
			{
				GameObject stateObject = Instantiate( visualizationStatePrefab );
				if ( stateObject != null )
				{
					VisualizeCardEffectState addressEnemyState = stateObject.GetComponent<VisualizeCardEffectState>();
					// Pushes the instantiated visualization state onto the state stack.
					PushGameState( addressEnemyState );
				}
			}
			else
			{
				StartCoroutine( DelayedConsumeEffect() );
			}
		}

		IEnumerator DelayedConsumeEffect()
		{
			yield return new WaitForSeconds( 1 );
			PlayConsumeEffect();
		}

		public void PlayConsumeEffect()
		{
			// Guards against a second burn; _uiCard is nulled right after the burn starts.
			if ( _uiCard != null )
			{
				_uiCard.CardGlowEnabled = UICardController.CardGlowState.Off;
				_uiCard.PlayBurnEffect( OnBurnEnd );
				_uiCard = null;
			}
		}

		public void OnBurnEnd()
		{
			// Hides the played card from the highlight layout. The HighlightLayoutHidden message
			// registered in Awake is what drives CardAnimationFinished.
			MonoBehaviourSingleton<UIHighlightLayout>.Instance.HidePlayedCard();
		}

		void CardAnimationFinished()
		{
			// If no listener accepts StateFinished, the transaction is accepted and completed
			// here, so FinishState runs at once.
			SimpleTransaction checkTransaction = SimpleTransaction.Create( FinishState );
			Message.StateFinished.Send( checkTransaction, LogTag.GameplayVisualization );
			if ( !checkTransaction.Accepted )
				checkTransaction.AcceptAndComplete();
		}

		public override void	FinishState()
		{
			// Clearing first stops further messages reaching this state while it shuts down.
			_messageRegister.Clear();

			MonoBehaviourSingleton<MapCameraController>.Instance.LookAtScreenOffset = CameraLookAtOffset.Default;
			// Only resumes following when the camera was following a creature before the card took
			// focus. The creature followed is the controller's current TargetCreature.
			if ( _storedCameraState == CameraState.FollowingCreature )
				MonoBehaviourSingleton<MapCameraController>.Instance.FollowCreature( MonoBehaviourSingleton<MapCameraController>.Instance.TargetCreature );
				
			// Burns a card that was shown but never consumed.
			if ( _uiCard != null )
			{
				_uiCard.PlayBurnEffect( OnBurnEnd );
				_uiCard = null;
			}

			base.FinishState();
			// Completes only after base.FinishState has run. This needs ApplyEffect to have set
			// the transaction beforehand.
			_completeVisualizationTransaction.Complete();
			_completeVisualizationTransaction = null;
		}
	}
}
