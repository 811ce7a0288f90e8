/*
 * Lets the player drop a dragged card onto the tile of the sibling TileController. CanDrop refuses
 * equip and follower cards, cards that can be played on a creature standing on the tile, and
 * anything the place-card validator rejects, and shows a validation message when the card has an
 * error controller. DropItem puts the card into a waiting state and sends an instant or peril play
 * request to the authority, keeping the send as the retry action. Peril add and remove messages
 * for this tile raise a flag that callers read with DropNeedsRefresh and reset with
 * ClearNeedsRefresh.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Drop adapter for placing cards onto tiles
    /// </summary>
    [RequireComponent(typeof(TileController))]
    public class TileCardDropAdapter : MonoBehaviour, IDropAdapter
    {
        /// <summary>
        /// Returned unchanged by GetRelativePose.
        /// </summary>
        public Pose dragPose;

        private TileController _tileController;
        private MessageRegister _messageRegister;
        /// <summary>
        /// Becomes true when a peril is added to or removed from this tile, and stays true until
        /// ClearNeedsRefresh.
        /// </summary>
        private bool _needsRefresh;

        private void Start()
        {
            _tileController = gameObject.GetComponent<TileController>();
            _messageRegister = new MessageRegister();
            _messageRegister.Add<Tile.Message.AddPeril, Tile, Peril>(OnPerilAdded);
            _messageRegister.Add<Tile.Message.RemovePeril, Tile, Peril>(OnPerilRemoved);
        }

        private void OnPerilAdded(Tile tile, Peril data)
        {
            // Messages about other tiles are ignored.
            if (tile == _tileController.Tile)
            {
                _needsRefresh = true;
            }
        }

        private void OnPerilRemoved(Tile tile, Peril data)
        {
            if (tile == _tileController.Tile)
            {
                _needsRefresh = true;
            }
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public Pose GetRelativePose()
        {
            return dragPose;
        }

        public void DropItem(GameObject item)
        {
            var uiCardController = item.GetComponent<UICardController>();
            Log.Assert(uiCardController != null);

            uiCardController.StateMachine.ChangeState<CardWaitForMessageState>();
            // The returned wait state is where the retry action is stored.
            var waitState = uiCardController.StateMachine.ChangeState<CardWaitForMessageState>();

            // For card actions other than Instant and Peril, no request is sent and the wait state
            // gets a null retry action.
            System.Action retryAction = null;

            if (uiCardController.Card.Action == CardAction.Instant)
            {
                retryAction = () =>
                {
                    // Sends the local player's id, the card's instance id and this tile's map
                    // position to the authority; the same closure serves as the retry.
                    NetworkGameEvents.PlayerAttemptPlayCardOnTile.SendToAuthority(Game.Instance.LocalPlayer.Info.Id, uiCardController.Card.InstanceId, _tileController.Tile.MapPos);
                };
            } 
            else if (uiCardController.Card.Action == CardAction.Peril)
            {
                retryAction = () =>
                {
                    NetworkGameEvents.PlayerAttemptPlayCardAsPeril.SendToAuthority(Game.Instance.LocalPlayer.Info.Id, uiCardController.Card.InstanceId, _tileController.Tile.MapPos);
                };
            }

            waitState.RetryAction = retryAction;
            if (retryAction!= null)
            {
                retryAction();
            }
        }
        
        public bool DropNeedsRefresh()
        {
            return _needsRefresh;
        }

        public void ClearNeedsRefresh()
        {
            _needsRefresh = false;
        }

        public bool CanDrop(GameObject item)
        {
            // Searches children as well, so the card component can sit below the dragged object.
            var dragCard = item.GetComponentInChildren<UICardController>();
            var validationErrorController = dragCard.CardValidationErrorController;
            var context = CreateValidationContext(dragCard.Card);

            if (dragCard.Card.Action == CardAction.Equip)
            {
                if (validationErrorController)
                {
                    validationErrorController.PresentValidationError("VALIDATIONCODE_CARDEQUIPPABLE");
                }
                return false;
            }

            if (dragCard.Card.Action == CardAction.Follower)
            {
                if (validationErrorController)
                {
                    validationErrorController.PresentValidationError("VALIDATIONCODE_CARDFOLLOWER");
                }
                return false;
            }

            var creature = _tileController.Tile.GetCreature();
            // A card that can be played on the tile's creature is refused here without any error
            // message.
            if (creature != null && ValidationDelegates.CanBePlayedOnCreature(context, creature))
            {
                return false;
            }

            // A validator with the builder's default settings is made on each call.
            var validator = new PlaceCardValidator.Builder().Build();
            var validationCode = validator.Validate(_tileController.Tile.MapPos, context);

            Log.Trace(LogTag.Peril, "PerilCardDropAdapter validation result: {0}", validationCode.ToString());
            // This checks the controller itself, like the earlier checks, and then the controller's
            // label.
            if (validationCode != ValidationCode.IsValid && validationErrorController && validationErrorController.TextLabel)
            {
                validationErrorController.PresentValidationError(validationCode.ToLocalizedString());
            }

            return validationCode == ValidationCode.IsValid;
        }

        private Dictionary<string, object> CreateValidationContext(Card card)
        {
            return PlaceCardValidator.MakeContext(Game.Instance.LocalPlayer, card);
        }
    }
}
