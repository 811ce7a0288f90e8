/*
 * A menu state for house rules and gameplay options, used in the multiplayer lobby, the custom
 * game lobby and in game. On the first ever entry it shows a progression warning and holds back
 * the base entry until the message is dismissed. Entries are filled from lobby values, from the
 * running game or from defaults, depending on the context. In the multiplayer lobby only the
 * master client can edit, and every change is written to MetaGame at once. Confirm moves on to the
 * matchmaking queue, starts the custom game, or applies the values in game and returns to the
 * pause menu.
 */
using System.Collections.Generic;

using UnityEngine;

using RaldeRa.ArmelloEngine; // Class extensions.
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class HouseRulesState : GameplayModifierState
    {
        public UILabel WarningLabel;              

        protected override List<GameplayModifierMenuContext> ValidContexts
        {
            get { return new List<GameplayModifierMenuContext> { GameplayModifierMenuContext.MultiplayerLobby, GameplayModifierMenuContext.CustomGameLobby, GameplayModifierMenuContext.InGame }; }
        }
        
        public override List<GameplayModifierType> TypesToDisplay
        {
            get { return new List<GameplayModifierType> { GameplayModifierType.HouseRule, GameplayModifierType.GameplayOption }; } // GameplayOptions ARE DISPLAYED IN THIS MENU FOR HOUSE RULES.
        }

        /// <summary>
        /// base.StateEnter is passed as the message callback, so the state finishes entering only
        /// after OK. The viewed flag is saved when the message is shown. If neither FrontendManager
        /// nor OverlayUI exists, base.StateEnter is not called.
        /// </summary>
        public override void StateEnter() // If this is the first time this state has been entered, then show a message about Player Progression.
        {
            if (!MonoBehaviourSingleton<SaveGame>.Instance.GetBool(SaveGameCategory.Tutorial, "HOUSE_RULES_MESSAGE_VIEWED"))
            {
                if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
                {
                    MonoBehaviourSingleton<FrontendManager>.Instance.ShowMessage(StringTable.Strings.OPTIONS_HOUSE_RULES_FIRST_TIME_WARNING, StringTable.Strings.UI_OK, base.StateEnter);
                    MonoBehaviourSingleton<SaveGame>.Instance.SetBool(SaveGameCategory.Tutorial, "HOUSE_RULES_MESSAGE_VIEWED", true);                    
                }
                else if (MonoBehaviourSingleton<OverlayUI>.HasInstance)
                {
                    MonoBehaviourSingleton<OverlayUI>.Instance.ShowMessage(StringTable.Strings.OPTIONS_HOUSE_RULES_FIRST_TIME_WARNING, StringTable.Strings.UI_OK, base.StateEnter);
                    MonoBehaviourSingleton<SaveGame>.Instance.SetBool(SaveGameCategory.Tutorial, "HOUSE_RULES_MESSAGE_VIEWED", true);
                }
            }
            else
            {
                base.StateEnter();
            }
        }

        protected override void SetupDefaultValues()
        {
            if (Context == GameplayModifierMenuContext.MultiplayerLobby) // Display lobby values; if not available, display defaults.
            {
                // Saved values are checked per modifier type. An entry shows the lobby value only
                // when its own type has saved values. Otherwise it is reset to the multiplayer
                // default, which SetToDefaultValue also records in MetaGame.
                var hasSavedGameplayOptions = MetaGame.Instance.HasSavedValues(_isMultiplayer, GameplayModifierType.GameplayOption);
                var hasSavedHouseRules = MetaGame.Instance.HasSavedValues(_isMultiplayer, GameplayModifierType.HouseRule);

                foreach (var entry in Entries)
                {
                    if ((entry.GameplayModifier.Data.Type == GameplayModifierType.GameplayOption && hasSavedGameplayOptions)
                        || (entry.GameplayModifier.Data.Type == GameplayModifierType.HouseRule && hasSavedHouseRules))
                    {
                        entry.SetDisplayValueToActiveLobbyValue(_isMultiplayer);
                    }
                    else
                    {
                        entry.SetToDefaultValue(true);
                    }
                }
            }
            else if (Context == GameplayModifierMenuContext.InGame)
            {
                foreach (var entry in Entries)
                {
                    entry.SetDisplayValueToActiveInGameValue();
                }
            }
            else
            {
                // A custom game lobby resets every entry to the non-multiplayer default and
                // records each one.
                Log.Assert(Context == GameplayModifierMenuContext.CustomGameLobby);
                foreach (var entry in Entries)
                {
                    entry.SetToDefaultValue(false);
                }
            }
        }

        protected override void Setup()
        {
            base.Setup();

            // Editing is allowed in every context except a multiplayer lobby where the local
            // player is not the master client.
            SetControlsInteractive(Context != GameplayModifierMenuContext.MultiplayerLobby || NetworkManager.Instance.Matchmaking.IsMasterClient);

            if (Context == GameplayModifierMenuContext.MultiplayerLobby) 
            {
                WarningLabel.text = StringTable.Strings.OPTIONS_HOUSE_RULES_PROGRESSION_WARNING_MULTIPLAYER;
            }
            else if (Context == GameplayModifierMenuContext.CustomGameLobby)
            {
                WarningLabel.text = StringTable.Strings.OPTIONS_HOUSE_RULES_PROGRESSION_WARNING;
            }
            else
            {
                Log.Assert(Context == GameplayModifierMenuContext.InGame);
                WarningLabel.text = StringTable.Strings.UI_ACTIVE_HOUSE_RULES;
            }
        }

        protected override void ConfigureNavigationItems()
        {
            // ALWAYS ALLOW THE 'OK' BUTTON TO BE PRESSED BECAUSE IT SELECTS THE CURRENTLY DISPLAYED VALUES.
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_OK, "Select", null, OnConfirmSelect, UINavigationItemAlignment.Right, InputControlScheme.All);

            // THE HOST OF A MULTIPLAYER LOBBY IS NOT ABLE TO BACK OUT OF THE MENU.
            if (Context != GameplayModifierMenuContext.MultiplayerLobby || !NetworkManager.Instance.Matchmaking.IsMasterClient) 
            {
                // Non-host lobby members, and every other context, get a Back item.
                MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);
            }
        }

        protected void Update()
        {
            base.Update();
            // This runs every frame, so the warning shows or hides as soon as the multiplayer game
            // becomes custom or stops being custom. Outside the multiplayer lobby it is always
            // visible.
            WarningLabel.gameObject.SetActive(Context != GameplayModifierMenuContext.MultiplayerLobby || MetaGame.Instance.MultiplayerGameIsCustom);
        }

        protected override void OnConfirmSelect()
        {
            base.OnConfirmSelect();

            // Only in game are the values pushed to the running game. The lobby contexts have
            // already recorded theirs through OnValueChanged and the default setup.
            if (Context == GameplayModifierMenuContext.InGame)
            {
                foreach (var entry in Entries)
                {
                    Game.Instance.ChangeGameplayOption(entry.GameplayModifier.Data, entry.GetSelectedOptionAsset().GameplayModifierOptionData);
                }
            }

            if (Context == GameplayModifierMenuContext.MultiplayerLobby) 
            {
                StateMachine.ChangeState<MultiplayerQueueState>();
            }
            else if (Context == GameplayModifierMenuContext.CustomGameLobby)
            {
                // The custom game starts with whatever MetaGame has recorded for each entry.
                MetaGame.Instance.StartCustomGame();
            }
            else
            {
                Log.Assert(Context == GameplayModifierMenuContext.InGame);
                MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
            }
        }

        protected override void OnBackSelect()
        {
            base.OnBackSelect();

            if (Context == GameplayModifierMenuContext.MultiplayerLobby)
            {                
                StateMachine.ChangeState<MultiplayerQueueState>();
            }
            else if (Context == GameplayModifierMenuContext.CustomGameLobby)
            {
                // Backing out of the custom lobby destroys the pending game before returning to
                // the main menu.
                MetaGame.Instance.DestroyGame();
                StateMachine.ChangeState<MainMenuState>();
            }
            else
            {
                Log.Assert(Context == GameplayModifierMenuContext.InGame);
                MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
            }
        }

        protected override void OnValueChanged(GameplayModifierUIEntry entry)
        {
            // The new option is recorded in MetaGame before the base handler runs.
            entry.SetGameplayModifierOption(_isMultiplayer);
            base.OnValueChanged(entry);
        }
    }
}
