/*
 * Runs the local player's card-draw phase. While it is active, action cards can only be unfocused,
 * the card draw menu calls DrawCard for each deck pick, and a local timer fills the rest of the
 * hand from random decks if it runs out. Each card added to the local hand refreshes the
 * instruction count. Once the hand reaches capacity, the state unsubscribes, waits out the menu's
 * transition delay, closes the menu, stops the timer and finishes, which restores card input.
 * Focus changes and card focus events turn deck selection off and back on while the hand still has
 * room.
 */
using UnityEngine;
using System;
using System.Collections;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardDrawGameState : GameState
    {
        /// <summary>
        /// Uniform scale applied to each drawn card's spawn pose, so 0.5 spawns cards at half size.
        /// </summary>
        public float CardScale = 0.5f;

        MessageRegister _messageRegister;
        UILocalPlayerHandController _uiLocalPlayerHandController;

        /// <summary>
        /// Cleared on the first Focus call, so only later focuses re-enable selection that an
        /// OutFocus turned off.
        /// </summary>
        private bool _firstTime = true;

        /// <summary>
        /// Focus and OutFocus are broadcast by the matching overrides below, with this state as
        /// payload.
        /// </summary>
        public class Message
        {
            public class SlideInComplete : IMessage<SlideInComplete, SimpleTransaction> { }
            public class Focus : IMessage<Focus, CardDrawGameState> { }
            public class OutFocus : IMessage<OutFocus, CardDrawGameState> { }
            public class Shutdown : IMessage<Shutdown, CardDrawGameState> { }
        }

        /// <summary>
        /// The handlers stay registered until OnDestroy clears the register, except the hand-size
        /// handler, which removes itself once the hand is full.
        /// </summary>
        public override void Awake()
        {
            base.Awake();
            _messageRegister = new MessageRegister();

            _messageRegister.Add<PlayerInput.Message.FocusCard, Player, Card>(HandleCardFocused);
            _messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(HandleCardUnfocused);
            _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(HandlePlayerHandSizeChanged);
            _messageRegister.Add<PlayerInput.Message.DialogInteractionStateChanged, PlayerInput>(OnDialogInteractionStateChanged);

            _uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
        }

        void OnDialogInteractionStateChanged(PlayerInput playerInput)
        {
            // Selection is only changed while the menu is shown; dialog changes outside that
            // window are ignored.
            if (MonoBehaviourSingleton<CardDrawMenu>.Instance.Active)
            {
                MonoBehaviourSingleton<CardDrawMenu>.Instance.SetSelectionEnabled(playerInput.DialogInteractionEnabled);
            }
        }
        void Start()
        {
            // block selection of action cards during card draw
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.UnfocusOnly;

            // The menu calls DrawCard with the chosen deck and display state for each pick.
            MonoBehaviourSingleton<CardDrawMenu>.Instance.StartCardDrawMenu(DrawCard);

            int localPlayerMaxHandSize = Game.Instance.LocalPlayer.CardCapacity;
            // Cards still to draw: capacity 5 with 3 cards held gives 2.
            int remainderCardDraw = localPlayerMaxHandSize - Game.Instance.LocalPlayer.Cards.Count;

            // When the timer expires, DrawRemainingCardsAtRandom tops up the hand.
            MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(TimerType.CardDraw, DrawRemainingCardsAtRandom);
            MonoBehaviourSingleton<CardDrawMenu>.Instance.UpdateInstructionText(remainderCardDraw);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public override void Focus()
        { 
            base.Focus();

            IMessage<CardDrawGameState.Message.Focus, CardDrawGameState>.Send(this, LogTag.GameplayVisualization);

            // The first focus leaves selection as the menu set it; later focuses undo the disable
            // done in OutFocus.
            if(!_firstTime)
            {
                MonoBehaviourSingleton<CardDrawMenu>.Instance.SetSelectionEnabled(true);
            }
            _firstTime = false;
        }

        public override void OutFocus()
        {
            IMessage<CardDrawGameState.Message.OutFocus, CardDrawGameState>.Send(this, LogTag.GameplayVisualization);

            MonoBehaviourSingleton<CardDrawMenu>.Instance.SetSelectionEnabled(false);
            base.OutFocus();
        }

        void HandlePlayerHandSizeChanged(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
            // Hand changes of other players are ignored.
            if (Game.Instance.IsLocalPlayer(player.Id))
            {
                int localPlayerMaxHandSize = Game.Instance.LocalPlayer.CardCapacity;
                int remainderCardDraw = localPlayerMaxHandSize - Game.Instance.LocalPlayer.Cards.Count;
                MonoBehaviourSingleton<CardDrawMenu>.Instance.UpdateInstructionText(remainderCardDraw);
                MonoBehaviourSingleton<CardDrawMenu>.Instance.UpdateDeckVisibility();

                // The >= test also ends the draw if the hand is somehow above capacity.
                if (Game.Instance.LocalPlayer.Cards.Count >= localPlayerMaxHandSize)
                {
                    // Unsubscribing first means cards added during the end delay cannot start a
                    // second end coroutine.
                    _messageRegister.Remove<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(HandlePlayerHandSizeChanged);
                    StartCoroutine(EndCardDrawCoroutine());
                }
            }
        }

        /// <summary>
        /// Polls once per frame against Time.time until EndTransitionOutDelay seconds have passed.
        /// The delay is re-read each frame, so a change on the menu takes effect mid-wait.
        /// </summary>
        IEnumerator EndCardDrawCoroutine()
        {
            float startTime = Time.time;
            while(startTime + MonoBehaviourSingleton<CardDrawMenu>.Instance.EndTransitionOutDelay > Time.time)
            {
                yield return null;
            }

            EndCardDraw();
        }

        void EndCardDraw()
        {
            // FinishState is the menu's close callback. The timer is stopped so it cannot draw
            // random cards after the draw has ended.
            MonoBehaviourSingleton<CardDrawMenu>.Instance.EndCardDrawMenu(FinishState);
            MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer(TimerType.CardDraw);
        }

        void HandleCardFocused(Player player, Card card)
        {
            MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(false);
        }

        void HandleCardUnfocused(Player player, Card card)
        {
            // Decks come back only if the hand still has room and the menu is active.
            if (Game.Instance.LocalPlayer.Cards.Count < Game.Instance.LocalPlayer.CardCapacity && MonoBehaviourSingleton<CardDrawMenu>.Instance.Active)
            {
                MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(true);
            }
        }

        void DrawCard(UIDeck deck, CardDisplayState displayState)
        {
            // A full hand disables the decks instead of drawing.
            if (Game.Instance.LocalPlayer.CardCapacity <= Game.Instance.LocalPlayer.Cards.Count)
            {
                MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(false);
            }
            else
            {
                // The spawn pose is set before the draw so the new card appears at the deck,
                // flipped 180 degrees about the left axis and scaled by CardScale.
                _uiLocalPlayerHandController.CardSpawnPose.Rotation = Quaternion.AngleAxis(-180, Vector3.left);
                _uiLocalPlayerHandController.CardSpawnPose.Position = deck.transform.position;
                _uiLocalPlayerHandController.CardSpawnPose.Scale = Vector3.one * CardScale;

                Game.Instance.LocalPlayer.DrawNextCardFromDeckAsAuthority(deck.DeckCardType, CardSource.Draw, displayState);
            }
        }

        void DrawRemainingCardsAtRandom()
        {
            int localPlayerMaxHandSize = Game.Instance.LocalPlayer.CardCapacity;
            // The count is taken once before the loop, and each DrawCard call rechecks capacity.
            // For example, capacity 5 with 2 cards makes three draws from random decks, each shown
            // Idle.
            int localPlayerRemainingCards = localPlayerMaxHandSize - Game.Instance.LocalPlayer.Cards.Count;
            for (int i = 0; i < localPlayerRemainingCards; i++)
            {
                DrawCard(MonoBehaviourSingleton<CardDrawMenu>.Instance.GetRandomDeck(), CardDisplayState.Idle);
            }
        }

        /// <summary>
        /// Public counterpart of the focus handlers: focusing disables the decks, and unfocusing
        /// re-enables them under the same room-and-active rule.
        /// </summary>
        public void CardIsFocused(bool isFocused)
        {
            if(isFocused)
            {
                MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(false);
            }
            else
            {
                if (Game.Instance.LocalPlayer.Cards.Count < Game.Instance.LocalPlayer.CardCapacity && MonoBehaviourSingleton<CardDrawMenu>.Instance.Active)
                {
                    MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(true);
                }
            }
        }

        public override void FinishState()
        {
            // Card input is restored before the base finish runs.
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
            base.FinishState();
        }
    }
}
