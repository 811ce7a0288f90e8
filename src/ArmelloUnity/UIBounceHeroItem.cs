/// <summary>
/// Helper class to bounce the hero shelf while an affordable equip or follower
/// card is selected or dragged, and to stop the bounce at the end of the
/// current iteration once that card is deselected.
/// </summary>

using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Starts a looping bounce of the child HeroShelf when an affordable card whose action is in
	/// CardTypes is selected or dragged, and lets the loop finish its current pass once that same
	/// card is deselected or dropped.
	/// </summary>
	public class UIBounceHeroItem : MonoBehaviour
	{
		public TweenConfig tweenBounceInConfig;
		public TweenConfig tweenBounceOutConfig;
		public TweenConfig tweenReturnConfig;
		
		/// <summary>
		/// Pause in seconds appended after the in and out tweens, so one loop pass lasts the in
		/// duration plus the out duration plus this delay.
		/// </summary>
		public float tweetBounceDelay = 0.4f;

    	public Vector3 BouncePositionOffset = new Vector3(-20f, 0f, 0f);
    	
        /// <summary>
        /// Shelf position captured in Start; the bounce target and the return point are both
        /// computed from it.
        /// </summary>
        private Vector3 _neutralPosition = Vector3.zero;
		private HeroShelf _heroShelf;
		
		private MessageRegister _messageRegister = null;
		
		public CardAction[] CardTypes = new CardAction[] { CardAction.Equip, CardAction.Follower };

		[System.NonSerialized]
		private Card _selectedCard;
		
		/// <summary>
		/// Null while no bounce runs; a live chain is reused rather than rebuilt when another valid
		/// card is selected.
		/// </summary>
		private GoTweenChain _tweenChain;

        #region Monobehavior Lifetime
		
        protected void Awake()
        {
			_heroShelf = GetComponentInChildren<HeroShelf>();
			_messageRegister = new MessageRegister();
			
			// Selecting and dragging share the same handlers, so dragging a card that is already
			// selected reuses the running chain.
			_messageRegister.Add<PlayerInput.Message.SelectCard, Player, Card>((player, card) =>
            {
                this.OnCardSelectedOrDragged(card);
            });

            _messageRegister.Add<PlayerInput.Message.DeselectCard, Player, Card>((player, card) =>
            {
                this.OnCardDeselected(card);
            });
			
			_messageRegister.Add<PlayerInput.Message.DragCardStart, Card>(this.OnCardSelectedOrDragged);
			_messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>(this.OnCardDeselected);
        }
		
		private void Start()
		{
			_neutralPosition = _heroShelf.transform.position;
		}

        protected void OnDestroy()
        {
			_messageRegister.Clear();
			if (_tweenChain != null)
			{
				_tweenChain.destroy();
				_tweenChain = null;
			}
        }

        #endregion

        private void OnCardSelectedOrDragged(Card card)
        {
        	// No bounce starts while the shelf is open.
        	if (_heroShelf.Opened)
        	{
        		return;
        	}
        	
        	bool hasValidType = false;
			// hasValidType ends up with the affordability result of the last matching entry in
			// CardTypes; a card whose action matches none of them leaves it false.
			foreach (CardAction checkType in CardTypes)
			{
				if (card.Action == checkType)
				{
					hasValidType = card.CanAfford(Game.Instance.LocalPlayer.Hero);
				}
				
			}
			if (hasValidType)
			{
				_selectedCard = card;
				
            	// Snaps the shelf back to the neutral position before starting or reusing the
            	// chain, so each bounce starts from the same point.
            	_heroShelf.transform.position = _neutralPosition;
            	
            	// A chain still looping from an earlier card may have an end handler queued by
            	// deselection; clearing it keeps the chain running for the new card.
            	if (_tweenChain != null)
            	{
					_tweenChain.setonIterationEndHandler(null);
            	}
            	else
            	{
					GoTweenCollectionConfig collectionConfig = new GoTweenCollectionConfig();
					// An iteration count of -1 loops forever. The chain ends through the
					// iteration-end handler set on deselect, or in OnDestroy.
					collectionConfig.setIterations(-1, GoLoopType.RestartFromBeginning);
					_tweenChain = new GoTweenChain(collectionConfig);
					// The bounce moves to neutral plus BouncePositionOffset and then back to
					// neutral: a neutral x of 100 with the default offset gives a target x of 80.
					_tweenChain.append(new GoTween(_heroShelf.transform, tweenBounceInConfig.Duration, tweenBounceInConfig.MakeGoTweenConfig().position(_neutralPosition + BouncePositionOffset, false)));
					_tweenChain.append(new GoTween(_heroShelf.transform, tweenBounceOutConfig.Duration, tweenBounceOutConfig.MakeGoTweenConfig().position(_neutralPosition, false)));
					_tweenChain.appendDelay(tweetBounceDelay);
					
					_tweenChain.play();
				}
			}
        }
        
        private void OnCardDeselected(Card card)
        {
        	// Deselecting any other card is ignored, so only the card that started the bounce can
        	// end it.
        	if (_selectedCard == card)
        	{
            	if (_tweenChain != null)
            	{
					// The chain is destroyed only when its current pass ends, so the shelf
					// finishes its out tween and the delay, resting at the neutral position rather
					// than stopping mid-move.
					_tweenChain.setonIterationEndHandler((AbstractGoTween t) => {
            			_tweenChain.destroy();
            			_tweenChain = null;
            		});
            	}
            	
            	_selectedCard = null;
            }
        }
	}
}
