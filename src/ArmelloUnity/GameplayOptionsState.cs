/*
 * A menu state for gameplay options, opened from the frontend or from the in-game pause menu.
 * Entries show the running game's active values during a multiplayer game, and locally saved
 * options otherwise. On confirm every entry is saved, and in game it is also applied to the
 * running game, before returning to the main menu or the pause menu. Back returns to the same
 * screens without this saving.
 */
using System.Collections.Generic;

using RaldeRa.ArmelloEngine; // Class extensions.
using RaldeRa.UnityCommon;

using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class GameplayOptionsState : GameplayModifierState
    {       
        /// <summary>
        /// A new list is built on each access, so callers may change it without affecting the next
        /// read.
        /// </summary>
        protected override List<GameplayModifierMenuContext> ValidContexts
        {
            get { return new List<GameplayModifierMenuContext> { GameplayModifierMenuContext.Frontend, GameplayModifierMenuContext.InGame }; }
        }
        
        public override List<GameplayModifierType> TypesToDisplay
        {
            get { return new List<GameplayModifierType> { GameplayModifierType.GameplayOption }; }
        }

        protected override void SetupDefaultValues()
        {
            // In a multiplayer game the shown values come from the game itself rather than from
            // local saves, so the menu reflects what is actually in effect.
            if (Context == GameplayModifierMenuContext.InGame && Game.Instance.GameMode == GameMode.Multiplayer)
            {
                foreach (var entry in Entries)
                {
                    entry.SetDisplayValueToActiveInGameValue();
                }
            }
            else
            {
                foreach (var entry in Entries)
                {
                    entry.SetDisplayValueToSavedValue();
                }
            }
        }

        protected override void Setup()
        {
            base.Setup();

            // Controls are enabled after base setup runs, so they are editable in both contexts.
            SetControlsInteractive(true);
        }

        protected override void ConfigureNavigationItems()
        {
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_OK, "Select", null, OnConfirmSelect, UINavigationItemAlignment.Right, InputControlScheme.All);
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);
        }

        protected override void OnConfirmSelect()
        {
            base.OnConfirmSelect();

            if (Context == GameplayModifierMenuContext.Frontend || Context == GameplayModifierMenuContext.InGame)
            {
                foreach (var entry in Entries)
                {
                    // Each entry is saved locally first. In game, GetSelectedOptionAsset is then
                    // read again, and it must return a non-null option or reading its data throws.
                    OptionsController.Instance.SetGameplayOption(entry.GameplayModifier, entry.GetSelectedOptionAsset());

                    if (Context == GameplayModifierMenuContext.InGame)
                    {
                        Game.Instance.ChangeGameplayOption(entry.GameplayModifier.Data, entry.GetSelectedOptionAsset().GameplayModifierOptionData);
                    }
                }
            }

            // Any context other than these two leaves the state machine where it is.
            switch (Context)
            {
                case GameplayModifierMenuContext.Frontend:
                    StateMachine.ChangeState<MainMenuState>();
                    break;
                case GameplayModifierMenuContext.InGame:
                    MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
                    break;
            }
        }

        protected override void OnBackSelect()
        {
            base.OnBackSelect();

            switch (Context)
            {
                case GameplayModifierMenuContext.Frontend:
                    StateMachine.ChangeState<MainMenuState>();
                    break;
                case GameplayModifierMenuContext.InGame:
                    MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
                    break;
            }
        }
    }
}
