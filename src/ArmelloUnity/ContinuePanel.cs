/*
 * Singleton panel that summarizes the saved single-player game and lets the player continue it or
 * throw it away. Open loads the save, fills the labels from Game.Instance and PlayerSaveData,
 * disables the rest of the frontend's input, and hooks both the mouse click handlers and the
 * controller icon delegates before making the panel visible. Close undoes each hookup, restores
 * input and hides the panel. The _isOpen flag guards both, so repeated calls neither subscribe
 * twice nor toggle input twice. Continue hands off to MetaGame, while Cancel destroys the loaded
 * game and then closes the panel.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ContinuePanel : MonoBehaviourSingleton<ContinuePanel>
    {
        public UISprite ClanShieldSprite;
        public UILabel HeroNameLabel;
        public UILabel InGameDayLabel;
        public LoadoutItemPanel SignetPanel;
        public LoadoutItemPanel AmuletPanel;
        public UILabel MapLabel;
        public UILabel LastPlayedLabel;
        public UILabel HouseRulesWarningLabel;
        public UILabel HouseRulesLabel;
        public UIButton ContinueButton;
        public UIControllerIcon ContinueControllerIcon;
        public UIButton CancelButton;
        public UIControllerIcon CancelControllerIcon;

        /// <summary>
        /// Guards Open and Close so each runs only on a real state change.
        /// </summary>
        private bool _isOpen;
        /// <summary>
        /// Built once in InitSingletonInstance, so Close can remove the same delegate instances
        /// that Open added.
        /// </summary>
        private EventDelegate _continueDelegate;
        private EventDelegate _cancelDelegate;

        public override void InitSingletonInstance()
        {
            // The panel is hidden until Open is called.
            GetComponent<UIPanel>().alpha = 0f;

            _continueDelegate = new EventDelegate(() =>
            {
                // Controller icons only act when the controller is the active input; mouse clicks
                // reach the handlers through UIEventListener instead. The handlers ignore their
                // GameObject argument, so null is passed.
                if (MonoBehaviourSingleton<InputController>.Instance.IsController)
                {
                    OnContinueSelect(null);
                }
            });
            _cancelDelegate = new EventDelegate(() =>
            {
                if (MonoBehaviourSingleton<InputController>.Instance.IsController)
                {
                    OnCancelSelect(null);
                }
            });
        }

        void Update()
        {
        }

        public void Open()
        {
            if (!_isOpen)
            {
                // Frontend input stays off while the panel is up; Close turns it back on.
                MonoBehaviourSingleton<FrontendManager>.Instance.SetInputEnabled(false);

                // The save must be loaded first, because the hero, the turn index and the
                // modifiers read below come from Game.Instance.
                MonoBehaviourSingleton<MetaGame>.Instance.Savegame.LoadSaveGame();
                Hero localHero = Game.Instance.LocalPlayer.Hero;
                ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(localHero.ClanAssetId);
                ClanShieldSprite.spriteName = clanAsset.ClanShieldSpriteName;
                HeroNameLabel.text = localHero.GetLocalizedName();

                int savedTurn = Game.Instance.TurnIndex;
                // Turns alternate day and night, two per in-game day: TurnIndex 0 gives day 1, and
                // TurnIndex 5 gives the night key with (5/2)+1 = 3.
                string inGameDayKey = savedTurn % 2 == 0 ? "UI_CONTINUE_GAME_DAY" : "UI_CONTINUE_GAME_NIGHT";
                InGameDayLabel.text = string.Format(MonoBehaviourSingleton<StringTable>.Instance.GetText(inGameDayKey), (savedTurn / 2) + 1);

                SignetPanel.ConfigureForLoadoutItem(localHero.Signet);
                AmuletPanel.ConfigureForLoadoutItem(localHero.Amulet);

                MapLabel.text = MonoBehaviourSingleton<PlayerSaveData>.Instance.GetSaveGameMapAsset().Name;
                LastPlayedLabel.text = string.Format(MonoBehaviourSingleton<StringTable>.Instance.GetText("UI_CONTINUE_GAME_LAST_PLAYED"),
                    MonoBehaviourSingleton<PlayerSaveData>.Instance.GetLocalizedVerboseSaveGameDateTime());

                // House rules are listed only for custom single-player games; every other mode
                // hides both labels.
                if (Game.Instance.GameMode == GameMode.CustomSingleplayer)
                {
                    string houseRulesDescription = string.Empty;

                    foreach (var activeModifier in Game.Instance.ActiveGameplayModifiers)
                    {
                        GameplayModifierEngineData modifierData = activeModifier.Key;
                        GameplayModifierAsset modifier = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetGameplayModifierAsset(modifierData.AssetId);
                        GameplayModifierOptionAsset selectedOption = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetGameplayModifierOptionAsset(activeModifier.Value.AssetId);

                        // Lists only house-rule modifiers whose selected option differs from that
                        // modifier's default; all other modifier types are skipped.
                        if (modifierData.Type == GameplayModifierType.HouseRule && selectedOption != modifier.GetDefaultOption(false))
                        {
                            // Each matching option's long name is appended to the accumulated text
                            // after a comma and a space.
                            houseRulesDescription = string.Format("{0}, {1}", houseRulesDescription, MonoBehaviourSingleton<StringTable>.Instance.GetText(selectedOption.LongName));
                        }
                    }

                    HouseRulesLabel.text = houseRulesDescription;
                    HouseRulesLabel.gameObject.SetActive(true);
                    HouseRulesWarningLabel.gameObject.SetActive(true);
                }
                else
                {
                    HouseRulesLabel.gameObject.SetActive(false);
                    HouseRulesWarningLabel.gameObject.SetActive(false);
                }

                // Close removes these subscriptions; the _isOpen guard keeps it to one of each per
                // open.
                UIEventListener.Get(ContinueButton.gameObject).onClick += OnContinueSelect;
                UIEventListener.Get(CancelButton.gameObject).onClick += OnCancelSelect;
                EventDelegate.Add(ContinueControllerIcon.OnClick, _continueDelegate);
                EventDelegate.Add(CancelControllerIcon.OnClick, _cancelDelegate);

                // The panel becomes visible only after every field has been filled.
                GetComponent<UIPanel>().alpha = 1f;

                _isOpen = true;
            }
        }

        public void Close()
        {
            if (_isOpen)
            {
                MonoBehaviourSingleton<FrontendManager>.Instance.SetInputEnabled(true);

                UIEventListener.Get(ContinueButton.gameObject).onClick -= OnContinueSelect;
                UIEventListener.Get(CancelButton.gameObject).onClick -= OnCancelSelect;
                EventDelegate.Remove(ContinueControllerIcon.OnClick, _continueDelegate);
                EventDelegate.Remove(CancelControllerIcon.OnClick, _cancelDelegate);

                GetComponent<UIPanel>().alpha = 0f;

                _isOpen = false;
            }
        }

        void OnContinueSelect(GameObject go)
        {
            MonoBehaviourSingleton<MetaGame>.Instance.ContinueSingleplayerGame();
        }

        void OnCancelSelect(GameObject go)
        {
            // The loaded game is destroyed first, then Close restores input and hides the panel.
            MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
            Close();
        }
    }
}
