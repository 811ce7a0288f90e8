/*
 * Lets a dragged card be dropped on the creature standing on this tile. CanDrop validates the card
 * and shows the reason for a refusal on the card's error controller. DropItem moves the card into
 * CardWaitForMessageState and sends a play-on-creature request to the authority. The message
 * handlers set a needs-refresh flag when a creature moves onto or off this tile, or when the
 * occupant's state or turn state changes. Callers read the flag with DropNeedsRefresh and reset it
 * with ClearNeedsRefresh.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent (typeof(TileController))]
	public class CreatureCardDropAdapter : MonoBehaviour, IDropAdapter
	{
		public Pose DragPose;

		private TileController _tileController;
		private MessageRegister _messageRegister;
		/// <summary>
		/// The message handlers set this and only ClearNeedsRefresh resets it, so it records any
		/// change to this tile's occupant since the last clear.
		/// </summary>
		private bool _needsRefresh;
		
		void Awake ()
		{
			_tileController = gameObject.GetComponent<TileController>();
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Creature.Message.CreatureStateChanged, Creature, CreatureState>(CreatureActorStateChanged);
			_messageRegister.Add<TurnManager.Message.TurnTakerChangeTurnState, ITurnTaker>(TurnTakerTurnStateChanged);
			_messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>((c, mt, t) => CreaturePosChanged(c));
			_messageRegister.Add<Creature.Message.SnapPosition, Creature, SimpleTransaction>((c, t) => CreaturePosChanged(c));
		}
		
		private void OnDestroy()
		{
			_messageRegister.Clear();
		}
		
		private void CreaturePosChanged(Creature creature)
		{
			// LastPos catches a creature leaving this tile and MapPos catches one arriving, and
			// both cases need a refresh.
			if (creature.LastPos == _tileController.Tile.MapPos)
			{
				_needsRefresh = true;
			}
			else if (creature.MapPos == _tileController.Tile.MapPos)
			{
				_needsRefresh = true;
			}
		}
		
		private void CreatureActorStateChanged(Creature creature, CreatureState creatureState)
		{
			Creature c = _tileController.Tile.GetCreature();
			if (c != null && c == creature)
			{
				_needsRefresh = true;
			}
		}
		
		private void TurnTakerTurnStateChanged(ITurnTaker turnTaker)
		{
			Creature c = _tileController.Tile.GetCreature();
			if (turnTaker.Creature == c)
			{
				_needsRefresh = true;
			}
		}
		
		public Pose GetRelativePose()
		{
			return DragPose;
		}
		
		public bool CanDrop(GameObject item)
		{
			UICardController cardController = item.GetComponentInChildren<UICardController>();
			UICardValidationErrorController messageController = cardController.CardValidationErrorController;
			Dictionary<string, object> context = CreateValidationContext(cardController.Card);
			
			// Equip and follower cards are refused at once with their own message, before the
			// creature is looked up.
			if (cardController.Card.Action == CardAction.Equip)
			{
				if (messageController)
				{
					messageController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CARDEQUIPPABLE);
				}

				return false;
			}
			
			if (cardController.Card.Action == CardAction.Follower)
			{
				if (messageController)
				{
					messageController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CARDFOLLOWER);
				}				
				
				return false;
			}
	
			Creature creature = _tileController.Tile.GetCreature();
			// An empty tile, or a card the delegate rejects for this creature, is refused silently
			// with no message.
			if (creature == null || !ValidationDelegates.CanBePlayedOnCreature(context, creature))
			{
				return false;
			}		
			
			PlaceCardValidator validator = new PlaceCardValidator.Builder().Build();
			
			var validationCode = validator.Validate(_tileController.Tile.MapPos, context);
			
			// Even a valid placement is refused while the target is not the local player and its
			// turn state is OnTurn.
			if (validationCode == ValidationCode.IsValid)
			{
				ITurnTaker target = creature.GetTurnTaker();
				
				if (Game.Instance.LocalPlayer != target && TurnState.OnTurn == target.TurnState)
				{
					if (messageController)
					{
						messageController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_ISTARGETSTURN);
					}
					
					return false;
				}
			}
			
			Log.Trace(LogTag.Input, "ConsumableCardDropAdapter validation result: {0}", validationCode.ToString());
		
			// NotOccupiedByHero is refused without a message, and any other invalid code is shown
			// as localized text.
			if (validationCode != ValidationCode.IsValid && validationCode != ValidationCode.NotOccupiedByHero)
			{
				if (messageController)
				{
					messageController.PresentValidationError(validationCode.ToLocalizedString());
				}
			}
			
			return validationCode == ValidationCode.IsValid;
		}
		
		public void DropItem(GameObject item)
		{
			var cardController = item.GetComponentInChildren<UICardController>();
			var cardState = cardController.StateMachine.ChangeState<CardWaitForMessageState>();

			var targetCreature = _tileController.Tile.GetCreature();
			// The closure captures the creature at drop time, so a retry after an authority switch
			// targets the same creature. It is also called once right away for the first send.
			cardState.RetryAction = () =>
			{
				if (targetCreature != null)
				{
					NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnCreature, PlayerId, InstanceId, InstanceId>.SendToAuthority(Game.Instance.LocalPlayer.Info.Id, cardController.Card.InstanceId, targetCreature.InstanceId);
				}
			};
			cardState.RetryAction();
		}

		public bool DropNeedsRefresh()
		{
			return _needsRefresh;
		}
		
		public void ClearNeedsRefresh()
		{
			_needsRefresh = false;
		}
		
		private Dictionary<string, object> CreateValidationContext(Card card)
		{
			return PlaceCardValidator.MakeContext(Game.Instance.LocalPlayer, card);
		}
	}
}
