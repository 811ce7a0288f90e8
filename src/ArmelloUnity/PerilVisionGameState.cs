/*
 * Shows a peril's card as a highlighted vision card at a set panel depth. When a dismiss-to-map
 * button exists, it is also enabled with FinishState as its action. DisplayPeril must be set
 * before Start runs, because Start reads its card and owner, and PerilVisionIcon is passed on to
 * the highlight layout. The state ends through the dismiss button or, with a controller, through
 * any of four actions. FinishState hides and destroys the card and clears the dismiss action, and
 * it resets both fields so that repeated calls skip that teardown.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;
using RaldeRa.UnityCommon;
using System;

namespace RaldeRa.ArmelloUnity
{
    public class PerilVisionGameState : GameState
    {
        public Peril DisplayPeril { get; set; }
        public GameObject PerilVisionIcon { get; set; }
        /// <summary>
        /// Panel depth for the card; the dismiss button gets one less, so with the default of 1000
        /// it uses 999.
        /// </summary>
        public int PerilVisionCardDepth = 1000;

        private UICardController _perilVisionCard;
        /// <summary>
        /// -1 means no dismiss action is registered, either because no button instance existed at
        /// Start or because it has already been cleared.
        /// </summary>
        private int _dismissId = -1;

        public override bool AllowWorldToolTips
        {
            get { return true; }
        }

        public override bool IsInterruptible
        {
            get { return true; }
        }

        public void Start()
        {
            if (MonoBehaviourSingleton<UIDismissToMapButton>.HasInstance)
            {
                _dismissId = MonoBehaviourSingleton<UIDismissToMapButton>.Instance.EnableWithDismissAction(PerilVisionCardDepth - 1, new System.Action(FinishState));
            }

            // For a peril with no owner, a null creature is passed.
            _perilVisionCard = UICardController.Create(DisplayPeril.Card, DisplayPeril.Owner != null ? DisplayPeril.Owner.Creature : null, true);
            _perilVisionCard.UpdatePanelDepth(PerilVisionCardDepth);
            _perilVisionCard.SetPerilSymbolsEnabled(true, DisplayPeril);
            MonoBehaviourSingleton<UIHighlightLayout>.Instance.ShowPerilVisionCard(_perilVisionCard, DisplayPeril.Owner, PerilVisionIcon);
        }

        protected override void Update()
        {
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                // Any one of these four presses closes the vision.
                if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectTile.WasPressed
                    || MonoBehaviourSingleton<InputController>.Instance.CurrentActions.UnselectCard.WasPressed
                    || MonoBehaviourSingleton<InputController>.Instance.CurrentActions.WorldEncounter.WasPressed
                    || MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
                {
                    FinishState();
                }
            }

        }

        public override void FinishState()
        {
            // Nulling each field after its teardown means a second FinishState call only reaches
            // base.FinishState.
            if (_perilVisionCard != null)
            {
                MonoBehaviourSingleton<UIHighlightLayout>.Instance.HideAndDestroyPerilVisionCard(_perilVisionCard);
                _perilVisionCard = null;
            }

            if (_dismissId != -1)
            {
                MonoBehaviourSingleton<UIDismissToMapButton>.Instance.ClearDismissAction(_dismissId);
                _dismissId = -1;
            }

            base.FinishState();
        }
    }
}
