/*
 * Builds the list of die skins the local player may use, restores the last choice from SaveGame,
 * and lets the player step through the skins with a button or the controller bumpers. Every change
 * goes through ResetSelectedDice, which clamps the index, saves it, shows the die on the frontend
 * dice camera, updates the name label and sends the choice in the local player's pre-game config.
 * ConfigureAvailableDice has to run first, because it fills the list and calls SetActive, which
 * attaches the button listener and adds the bumper icon. LockDiceSelection stops only bumper
 * input; the button listener stays attached.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;
using InControl;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Configures and controls which dice our local player has selected. Also stores the player's die selection via <see cref="SaveGame"/>.
    /// </summary>
    public class ChooseHeroDiceController : MonoBehaviour
    {
        public UIPanel Panel;
        public UIButton ChooseNextSetButton;
        
        public UILabel ChosenDiceNameLabel;
        public TweenConfig ChooseDiceGrowConfig = new TweenConfig(0.25f, GoEaseType.CubicOut);
        public TweenConfig ChooseDiceShrinkConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);
        
        private List<DieAsset> _availableDice = new List<DieAsset>();
        private FrontendDiceCameraController _diceCamera;
        /// <summary>
        /// Position in _availableDice. Stepping below zero or past the end does not wrap to the
        /// other end: ResetSelectedDice resets it to 0 in both cases. With 3 dice, next from 2
        /// gives 3 and then 0, and previous from 0 gives -1 and then 0.
        /// </summary>
        private int _selectedDiceIndex;
        /// <summary>
        /// Kept as a single instance so that SetActive(false) can remove exactly the delegate that
        /// SetActive(true) added to the button.
        /// </summary>
        private EventDelegate _onChooseNextDiceSet;
        private bool _diceSelectionEnabled;
        /// <summary>
        /// Handle of the bumper icon on the navigation panel. It is set back to Invalid after
        /// removal, so a second SetActive(false) skips the removal.
        /// </summary>
        private UINavigationItemInstanceId _chooseHeroDiceControllerIconId;
        private void Awake()
        {
            _onChooseNextDiceSet = new EventDelegate(OnChooseNextDiceSetPressed);
            _diceCamera = Find.SceneObject<FrontendDiceCameraController>();
        }
        
        private void Start()
        {
            // The object becomes inactive once its references are cached in Awake; ResetAndClear
            // hides it the same way.
            gameObject.SetActive(false);
        }

        private void Update()
        {
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                // Bumpers act only when the input is a controller, more than one skin exists, and
                // selection has not been locked or deactivated.
                if (HasSelectableDice && _diceSelectionEnabled)
                {
                    var bumpers = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Bumpers;
                    if (bumpers.WasPressed)
                    {
                        // A negative bumper value steps back and a positive one steps forward;
                        // zero does nothing.
                        if (bumpers.Value < 0)
                        {
                            OnChoosePreviousDiceSetPressed();
                        }
                        else if (bumpers.Value > 0)
                        {
                            OnChooseNextDiceSetPressed();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads available die assets for our local player.
        /// </summary>
        public void ConfigureAvailableDice()
        {
            // A new list on each call, so configuring twice does not append duplicate skins.
            _availableDice = new List<DieAsset>();
            var availableDie = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DieAsset>();
            foreach (var toAdd in availableDie)
            {
                if (!toAdd.IsAvailableToLocalPlayer) continue;
                _availableDice.Add(toAdd);
            }
            
            // Defaults to 0 when nothing is saved; a stale index beyond the current list is
            // corrected in ResetSelectedDice.
            _selectedDiceIndex = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, "DICE_PREFERRED_SKIN_INDEX", 0);
            // Runs before SetActive, so the die is shown and sent even when only one skin exists
            // and the picker stays hidden.
            ResetSelectedDice();
            
            SetActive(HasSelectableDice);
        }

        /// <summary>
        /// True if our local player has more than one skin for a die, and can pick a skin.
        /// </summary>
        public bool HasSelectableDice
        {
            get { return _availableDice != null && _availableDice.Count > 1; }
        }

        public void LockDiceSelection()
        {
            // Only clears the bumper flag; the panel stays visible and the button's click listener
            // stays attached.
            _diceSelectionEnabled = false;
        }
        
        public void SetActive(bool active)
        {
            _diceSelectionEnabled = active;
            
            if (active)
            {
                Panel.alpha = 1;
                
                EventDelegate.Add(ChooseNextSetButton.onClick, _onChooseNextDiceSet);

                // The returned id is stored so the bumper icon can be removed on deactivation.
                _chooseHeroDiceControllerIconId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_HERO_SELECT_CHANGE_DICE, "Bumpers", null, null);
            }
            else
            {
                Panel.alpha = 0;
                
                EventDelegate.Remove(ChooseNextSetButton.onClick, _onChooseNextDiceSet);

                // Guards against removing an icon that was never added or was already removed.
                if (_chooseHeroDiceControllerIconId != UINavigationItemInstanceId.Invalid)
                {
                    MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_chooseHeroDiceControllerIconId);
                    _chooseHeroDiceControllerIconId = UINavigationItemInstanceId.Invalid;
                }
            }
        }

        /// <summary>
        /// Clamps our local player's die selection index, stores it, shows the selected die with our FrontendDiceCameraController and sends it to the other players.
        /// </summary>
        private void ResetSelectedDice()
        {
            // For example, with 4 dice a saved index of 7, or -1 after a previous step from 0,
            // becomes 0.
            if (_selectedDiceIndex < 0 || _selectedDiceIndex >= _availableDice.Count)
            {
                _selectedDiceIndex = 0;
            }
            
            // Saved on every step, not only when the choice is finally confirmed.
            MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.PlayerStats, "DICE_PREFERRED_SKIN_INDEX", _selectedDiceIndex);

            var selectedDie = _availableDice[_selectedDiceIndex];
            _diceCamera.SetHeroSelectDie(selectedDie);
            
            ChosenDiceNameLabel.text = selectedDie.LocalizedName;
            
            // Writes the chosen die id into the local player's pre-game config, then sends that
            // config, so other players see each step as it happens.
            var preGameConfig = Game.Instance.LocalPlayer.PreGameConfig;
            preGameConfig.ChosenDieId = selectedDie.AssetId;
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.SendPreGameConfig(Game.Instance.LocalPlayer);
        }

        private void OnChooseNextDiceSetPressed()
        {
            _selectedDiceIndex++;
            ResetSelectedDice();
        }
        
        private void OnChoosePreviousDiceSetPressed()
        {
            _selectedDiceIndex--;
            ResetSelectedDice();
        }

        /// <summary>
        /// Clears the hero select die from our dice camera, and hides this object.
        /// </summary>
        public void ResetAndClear()
        {
            // Removes the die from the frontend camera before hiding; _availableDice and the saved
            // index stay as they are.
            _diceCamera.ClearHeroSelectDie();
            gameObject.SetActive(false);
        }
    }
}
