/*
 * A UI row for one gameplay modifier that reads and writes the chosen option through either a
 * toggle or a side-scrolling list, and checks the toggle first when both are set. Init must run
 * before any other call, because every method reads GameplayModifier. The display setters take a
 * value from the lobby, the running game or the saved options and push it into the control. They
 * do not call MetaGame themselves. SetGameplayModifierOption later sends the control's current
 * option to MetaGame, and SetToDefaultValue both resets the control and records the result.
 */
using RaldeRa.ArmelloEngine; // Class extensions.
using RaldeRa.UnityCommon;

using System.Collections.Generic;

using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class GameplayModifierUIEntry : MonoBehaviour
    {
        public GameplayModifierAsset GameplayModifier { get; private set; }

        public UILabel HeadingLabel;
        public UIControllerSelectionItem ControllerSelectionItem;

        public UIToggle Toggle;
        public UISideScrollingList List;

        public bool InteractionEnabled { get; private set; }

        /// <summary>
        /// Only the MultiplayerLobby context compares against the multiplayer default. Every other
        /// context, in game included, compares against the non-multiplayer default.
        /// </summary>
        public bool IsDefaultValue(GameplayModifierMenuContext context)
        {
            var isMultiplayer = context == GameplayModifierMenuContext.MultiplayerLobby;
            return GetSelectedOptionAsset() == GameplayModifier.GetDefaultOption(isMultiplayer);
        }

        /// <summary>
        /// A modifier blocks progression only when its data flags it and the selected option
        /// differs from the context's default. A flagged modifier left at its default does not
        /// block.
        /// </summary>
        public bool IsBlockingProgression(GameplayModifierMenuContext context)
        {
            var isBlockingProgression = GameplayModifier.Data.DoesPreventProgression && !IsDefaultValue(context);
            return isBlockingProgression;
        }

        public void Init(GameplayModifierAsset gameplayModifier)
        {
            GameplayModifier = gameplayModifier;
        }

        /// <summary>
        /// With a toggle, interaction is switched by enabling or disabling its collider, so clicks
        /// stop reaching it. Otherwise the list must exist and handles the switch itself.
        /// </summary>
        public void SetInteractionEnabled(bool enabled)
        {
            InteractionEnabled = enabled;

            if (Toggle != null)
            {
                Toggle.GetComponent<Collider>().enabled = enabled;
            }
            else
            {
                Log.Assert(List != null);
                List.SetInteractionEnabled(enabled);
            }
        }

        /// <summary>
        /// A toggle that is on maps to OnAsset and one that is off maps to OffAsset. A list's
        /// current item value is cast to an option asset, so the list must be filled with option
        /// assets or the cast throws.
        /// </summary>
        public GameplayModifierOptionAsset GetSelectedOptionAsset()
        {
            GameplayModifierOptionAsset option = null;
            if (Toggle != null)
            {
                option = Toggle.value ? GameplayModifier.OnAsset : GameplayModifier.OffAsset;
            }
            else
            {
                Log.Assert(List != null);
                option = (GameplayModifierOptionAsset)List.GetCurrentItemValue();
            }

            return option;
        }

        /// <summary>
        /// A toggle resets to StartsActive whatever isMultiplayer is, while a list uses the
        /// mode-specific default. Either way the result is then written to MetaGame, which asserts
        /// a list exists if there is no toggle.
        /// </summary>
        public void SetToDefaultValue(bool isMultiplayer)
        {
            if (Toggle != null)
            {
                Toggle.Set(GameplayModifier.StartsActive);
            }
            else if (List != null)
            {
                List.SetCurrentItemForValue(GameplayModifier.GetDefaultOption(isMultiplayer));
            }
            SetGameplayModifierOption(isMultiplayer);
        }

        public void SetDisplayValueToActiveLobbyValue(bool isMultiplayer)
        {
            var value = MetaGame.Instance.GetSelectedGameplayModifierOptionAsset(isMultiplayer, GameplayModifier);
            SetDisplayValueByAsset(value);
        }

        public void SetDisplayValueToActiveInGameValue()
        {
            // The indexer needs the running game to already hold an entry for this modifier's
            // data.
            var modifierOption = Game.Instance.ActiveGameplayModifiers[GameplayModifier.Data];
            var optionAsset = GameDatabaseManager.Instance.GetGameplayModifierOptionAsset(modifierOption.AssetId);
            SetDisplayValueByAsset(optionAsset);
        }

        public void SetDisplayValueToSavedValue()
        {
            var optionAsset = OptionsController.Instance.GetGameplayOption(GameplayModifier);
            SetDisplayValueByAsset(optionAsset);
        }

        /// <summary>
        /// A null asset leaves the control as it was. The toggle turns on only for OnAsset, and any
        /// other asset turns it off.
        /// </summary>
        private void SetDisplayValueByAsset(GameplayModifierOptionAsset optionAsset)
        {
            if (optionAsset != null)
            {
                if (Toggle != null)
                {                    
                    if (GameplayModifier.OnAsset == optionAsset) { Toggle.Set(true); }
                    else { Toggle.Set(false); }
                }
                else if (List != null)
                {
                    List.SetCurrentItemForValue(optionAsset);
                }
            }
        }

        public void SetGameplayModifierOption(bool isMultiplayer)
        {
            MetaGame.Instance.UpdateGameplayModifierOption(isMultiplayer, GameplayModifier, GetSelectedOptionAsset());
        }
    }
}
