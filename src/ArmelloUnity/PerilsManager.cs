/*
 * Runs the Unity side of peril challenges: it shows icons on the map, forwards each challenge step
 * to the menu, and sets up the challenger's dice. Handlers registered on a message register
 * receive each challenge step (start, dice config, card burning, roll, resolution, end, abort).
 * Interactive challenges are mostly handed to PerilsMenuController, while quick ones are completed
 * here at once or by coroutines on this component. Peril vision icons are kept per tile for perils
 * the local hero has scouted, and a peek icon is shown to onlookers during another player's
 * interactive challenge. Dice setup is a coroutine that sorts the hero's status effects into
 * groups and applies them in a fixed order, waiting on one transaction at a time.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Singleton component whose handlers exist only between InitSingletonInstance and
    /// DestroySingletonInstance.
    /// </summary>
    public class PerilsManager : MonoBehaviourSingleton<PerilsManager>
    {
        public GameObject PeekPerilPrefab;
        public GameObject PerilVisionPrefab;
        /// <summary>
        /// Wait passed to GameController.WaitForSecondsExt before dice setup starts, used only for
        /// quick challenges.
        /// </summary>
        public float QuickPerilResolveStartDelay = 1.0f;

        /// <summary>
        /// Holds every subscription made in InitSingletonInstance so that DestroySingletonInstance
        /// can drop them all with one Clear.
        /// </summary>
        private MessageRegister _messageRegister;

        /// <summary>
        /// Messages sent by this class. ReadyToVisualize and StatDiceComplete carry a transaction
        /// that a listener may accept to pause dice setup until it completes the transaction.
        /// </summary>
        public static class Message
        {
            public class ReadyToVisualize : IMessage<ReadyToVisualize, SimpleTransaction>
            {
            }

            public class StatDiceComplete : IMessage<StatDiceComplete, SimpleTransaction>
            {
            }

            public class InteractivePerilChallengeStart : IMessage<InteractivePerilChallengeStart>
            {
            }

            public class ActivatePerilVision : IMessage<ActivatePerilVision, Peril, GameObject>
            {
            }

            public class ActivatePerilPeeking : IMessage<ActivatePerilPeeking>
            {
            }
        }

        /// <summary>
        /// Exists only while another visible player is in an interactive challenge. It is destroyed
        /// when the resolution transaction completes or on abort.
        /// </summary>
        private GameObject _peekPerilGameObject;
        /// <summary>
        /// Created once in InitSingletonInstance, so the same delegate instance is added to each
        /// new peek button.
        /// </summary>
        private EventDelegate _onClickPeekPerilDelegate;
        private UIControllerIcon _peekPerilControllerIcon;
        /// <summary>
        /// At most one vision icon per map position. Entries are added and removed only in
        /// UpdatePerilVisionAtPos.
        /// </summary>
        private Dictionary<Pos, GameObject> _perilVisionIconDictionary = new Dictionary<Pos, GameObject>();
        /// <summary>
        /// Controller icon of the vision icon on the selected tile, which is the only vision icon
        /// left enabled. It is null when the selected tile has none.
        /// </summary>
        private UIControllerIcon _currentPerilVisionControllerIcon;
        /// <summary>
        /// Null means rolls are not preset. Set by PresetRollResultSymbols, copied into the roll
        /// resolver of the next challenge that starts, and cleared when a challenge ends or aborts.
        /// </summary>
        private List<DiceSymbol> _presetRollResultSymbols = null;

        /// <summary>
        /// Registration order does not matter here. Each handler below runs when its message is
        /// sent.
        /// </summary>
        public override void InitSingletonInstance()
        {
            _onClickPeekPerilDelegate = new EventDelegate(PeekIntoPeril);

            _messageRegister = new MessageRegister();
            _messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(StartPerilChallenge);
            _messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>(EndPerilChallenge);
            _messageRegister.Add<PerilChallenge.Message.BuildDiceRollConfig, SimpleTransaction>(BuildDiceRollConfig);
            _messageRegister.Add<PerilChallenge.Message.BurnCards, SimpleTransaction>(StartCardBurning);
            _messageRegister.Add<PerilChallenge.Message.RollDice, SimpleTransaction>(RollDice);
            _messageRegister.Add<PerilChallenge.Message.VisualizeResolution, SimpleTransaction>(VisualizeResolution);
            _messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge>(AbortPerilChallenge);

            _messageRegister.Add<Tile.Message.AddPeril, Tile, Peril>(OnPerilAdded);
            _messageRegister.Add<Tile.Message.RemovePeril, Tile, Peril>(OnPerilRemoved);
            _messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos>(CheckScoutedPeril);

            _messageRegister.Add<Creature.Message.RollDiceEarly, Creature>(CreatureRollDiceEarly);
            _messageRegister.Add<PlayerInput.Message.SelectedTilePosChanged, Pos>(OnSelectedTilePosChanged);
        }

        /// <summary>
        /// Builds icons for peril tiles that already exist when the component starts, since their
        /// AddPeril messages may have passed earlier. It reads the local player's hero, so that
        /// must already be set.
        /// </summary>
        public void Start()
        {
            foreach (var tile in Game.Instance.TileManager.AllPerilTiles)
            {
                UpdatePerilVisionAtPos(tile.MapPos);
            }
        }

        private void OnPerilAdded(Tile tile, Peril peril)
        {
            UpdatePerilVisionAtPos(tile.MapPos);
        }

        private void OnPerilRemoved(Tile tile, Peril peril)
        {
            UpdatePerilVisionAtPos(tile.MapPos);
        }

        /// <summary>
        /// Scouting by any creature other than the local hero does not change what the local player
        /// may see.
        /// </summary>
        private void CheckScoutedPeril(Creature creature, Pos pos)
        {
            if (creature != Game.Instance.LocalPlayer.Hero)
                return;

            UpdatePerilVisionAtPos(pos);
        }

        /// <summary>
        /// Adds or removes the vision icon at pos so it matches the current state, and repeated
        /// calls change nothing. An icon is wanted only when the tile has a peril, that peril is
        /// not the one being challenged now, and the local hero's Scout status has scouted pos. In
        /// every other case any existing icon is destroyed.
        /// </summary>
        private void UpdatePerilVisionAtPos(Pos pos)
        {
            var tile = Game.Instance.TileManager.GetTile(pos);
            Peril peril = tile.Peril;
            var localPlayerHero = Game.Instance.LocalPlayer.Hero;
            // A null result means the hero has no Scout status, so no icon is wanted.
            var scout = (Scout)localPlayerHero.GetSpecialStatus(SpecialStatusType.Scout);
            // If a challenge is active on this peril, the condition fails and the icon is removed.
            // StartPerilChallenge relies on this to hide the icon during the encounter.
            if (peril != null && (Game.Instance.ActivePerilChallenge == null || Game.Instance.ActivePerilChallenge.Peril != peril) && scout != null && scout.HasScoutedTile(pos))
            {
                GameObject perilVisionIcon;
                if (!_perilVisionIconDictionary.TryGetValue(pos, out perilVisionIcon))
                {
                    TileController tileController = MapController.Instance.GetTileController(pos);
                    var perilFlag = tileController.GetPerilFlagTransform();
                    var perilFlagPosition = perilFlag.position;

                    // The prefab's own position is kept and used as an offset from the peril flag.
                    perilVisionIcon = Instantiate(PerilVisionPrefab);
                    perilVisionIcon.transform.position += perilFlagPosition;
                    perilVisionIcon.transform.localScale = PerilVisionPrefab.transform.localScale;
                    UIControllerIcon icon = perilVisionIcon.GetComponentInChildren<UIControllerIcon>();

                    // A new icon is enabled only if its tile is already selected. Otherwise it
                    // waits for OnSelectedTilePosChanged.
                    if (PlayerInput.Instance.SelectedTilePos == pos)
                    {
                        _currentPerilVisionControllerIcon = icon;
                    }
                    else
                    {
                        icon.enabled = false;
                    }

                    UIButton uiButton = perilVisionIcon.GetComponentInChildren<UIButton>();
                    // The lambda captures this peril and icon, so the button reports the peril
                    // that was on the tile when the icon was made.
                    uiButton.onClick.Add(new EventDelegate(() => { ActivatePerilVision(peril, perilVisionIcon); }));
                    _perilVisionIconDictionary.Add(pos, perilVisionIcon);
                }
            }
            else
            {
                GameObject perilVisionIcon;
                if (_perilVisionIconDictionary.TryGetValue(pos, out perilVisionIcon))
                {
                    // Drops the current reference if it lies inside the icon being destroyed, so
                    // OnSelectedTilePosChanged does not touch a destroyed object.
                    if (_currentPerilVisionControllerIcon != null &&
                        _currentPerilVisionControllerIcon.transform.IsChildOf(perilVisionIcon.transform))
                    {
                        _currentPerilVisionControllerIcon = null;
                    }
                    _perilVisionIconDictionary.Remove(pos);
                    Destroy(perilVisionIcon);
                }
            }
        }

        /// <summary>
        /// Keeps at most one vision controller icon enabled, the one on the newly selected tile.
        /// The peek icon is enabled only while the selection is the tile of the active challenge.
        /// </summary>
        private void OnSelectedTilePosChanged(Pos pos)
        {
            if (_peekPerilControllerIcon != null)
            {
                _peekPerilControllerIcon.enabled = Game.Instance.ActivePerilChallenge != null &&
                                                   Game.Instance.ActivePerilChallenge.Tile.MapPos == pos;
            }

            if (_currentPerilVisionControllerIcon != null)
            {
                // Disables the previous tile's icon before choosing the new one. Selecting a tile
                // with no icon leaves none enabled.
                _currentPerilVisionControllerIcon.enabled = false;
                _currentPerilVisionControllerIcon = null;
            }

            GameObject perilVisionIcon;
            if (_perilVisionIconDictionary.TryGetValue(pos, out perilVisionIcon))
            {
                // Passes includeInactive true and takes the first controller icon found under this
                // vision icon.
                var uiControllerIcons = perilVisionIcon.GetComponentsInChildren<UIControllerIcon>(true);
                _currentPerilVisionControllerIcon = uiControllerIcons[0];
                _currentPerilVisionControllerIcon.enabled = true;
            }
        }

        /// <summary>
        /// Runs from the vision icon's button and sends the peril with the clicked icon object.
        /// </summary>
        private void ActivatePerilVision(Peril peril, GameObject perilVisionIcon)
        {
            PerilsManager.Message.ActivatePerilVision.Send(peril, perilVisionIcon);
        }

        /// <summary>
        /// Drops every message subscription. This must happen before the singleton goes away, or
        /// handlers would run on a destroyed component.
        /// </summary>
        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// Applies any preset symbols first, so the roller uses them for this challenge. Quick
        /// challenges get no menu, no vision update and no peek icon.
        /// </summary>
        private void StartPerilChallenge(PerilChallenge perilChallenge, SimpleTransaction transaction)
        {
            if (_presetRollResultSymbols != null)
            {
                perilChallenge.DiceConfig.RollResolver.PresetRollResults = _presetRollResultSymbols;
            }

            if (PerilChallengeType.Interactive == perilChallenge.PerilChallengeType)
            {
                // The active challenge now points at this peril, so this call removes the tile's
                // vision icon.
                UpdatePerilVisionAtPos(perilChallenge.Tile.MapPos);

                PerilsMenuController.Instance.StartPerilChallengeMenu(transaction, perilChallenge.LocalPlayerInPeril);
                Message.InteractivePerilChallengeStart.Send(LogTag.Peril);

                // The peek icon is only for onlookers, and only when the challenger's creature is
                // visible to the local player.
                if (!perilChallenge.LocalPlayerInPeril && perilChallenge.Player.Creature.IsVisibleToLocalPlayer(false))
                {
                    Vector3 tileWorldPosition = MapController.Instance.GetWorldPos(perilChallenge.Tile.MapPos);
                    _peekPerilGameObject = Instantiate(PeekPerilPrefab);
                    // As with vision icons, the prefab position acts as an offset, here from the
                    // tile's world position.
                    _peekPerilGameObject.transform.position += tileWorldPosition;
                    _peekPerilGameObject.transform.localScale = PeekPerilPrefab.transform.localScale;
                    _peekPerilControllerIcon = _peekPerilGameObject.GetComponentInChildren<UIControllerIcon>();

                    UIButton uiButton = _peekPerilGameObject.GetComponentInChildren<UIButton>();
                    uiButton.onClick.Add(_onClickPeekPerilDelegate);
                }
            }
        }

        /// <summary>
        /// Clicks are ignored unless the play state has focus.
        /// </summary>
        private void PeekIntoPeril()
        {
            if (GameController.Instance.PlayGameState.InFocus)
            {
                Message.ActivatePerilPeeking.Send(LogTag.UI);
                Log.Trace(LogTag.GameplayVisualization, "PerilsManager.PeekIntoPeril triggered - encounter render: {0} world render: {1}", CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
            }
        }

        /// <summary>
        /// For interactive challenges the completion transaction goes to the menu controller. For
        /// quick ones this method leaves that transaction alone. Preset symbols are cleared in both
        /// cases.
        /// </summary>
        private void EndPerilChallenge(PerilChallenge perilChallenge, SimpleTransaction perilChallengeCompleteTransaction)
        {
            if (PerilChallengeType.Interactive == perilChallenge.PerilChallengeType)
            {
                PerilsMenuController.Instance.SetEndPerilChallengeCompleteTransaction(perilChallengeCompleteTransaction);
            }

            _presetRollResultSymbols = null;
        }

        /// <summary>
        /// Closes the menu and peek icon for interactive challenges. It then clears the preset and
        /// stops every coroutine on this component, which cuts off any dice setup or quick roll in
        /// progress.
        /// </summary>
        private void AbortPerilChallenge(PerilChallenge perilChallenge)
        {
            if (PerilChallengeType.Interactive == perilChallenge.PerilChallengeType)
            {
                PerilsMenuController.Instance.Abort();

                if (_peekPerilGameObject != null)
                {
                    Destroy(_peekPerilGameObject);
                    _peekPerilGameObject = null;
                    _peekPerilControllerIcon = null;
                }
            }

            _presetRollResultSymbols = null;

            StopAllCoroutines();
        }

        /// <summary>
        /// For interactive challenges the menu receives the transaction and the coroutine runs
        /// without one. For quick challenges the coroutine accepts the transaction itself and
        /// completes it when setup ends.
        /// </summary>
        private void BuildDiceRollConfig(SimpleTransaction completeTransaction)
        {
            if (PerilChallengeType.Interactive == Game.Instance.ActivePerilChallenge.PerilChallengeType)
            {
                PerilsMenuController.Instance.StartVisualization(completeTransaction);
                StartCoroutine(BuildDiceRollConfigCoroutine());
            } else
            {
                StartCoroutine(BuildDiceRollConfigCoroutine(completeTransaction));
            }

        }

        /// <summary>
        /// Quick challenges never burn cards and finish this step at once.
        /// </summary>
        private void StartCardBurning(SimpleTransaction completeTransaction)
        {
            if (PerilChallengeType.Interactive == Game.Instance.ActivePerilChallenge.PerilChallengeType)
            {
                // True in the prologue when card burning is off. Burning is then skipped and dice
                // rolls are enabled at once.
                bool firstPerilTutorial = Game.Instance.IsPrologue && !Game.Instance.PerilCardBurningEnabled;

                if (firstPerilTutorial)
                {
                    DiceController.Instance.EnableRolls();
                    completeTransaction.AcceptAndComplete();
                } else
                {
                    PerilsMenuController.Instance.StartBurning(completeTransaction);
                }
            }
            else
            {
                completeTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// In quick challenges only the roll authority runs the roll. Other clients finish this
        /// step at once.
        /// </summary>
        private void RollDice(SimpleTransaction completeTransaction)
        {
            if (PerilChallengeType.Interactive == Game.Instance.ActivePerilChallenge.PerilChallengeType)
            {
                PerilsMenuController.Instance.StartRolling(completeTransaction);
            } else
            {
                if (Game.Instance.ActivePerilChallenge.Player.Hero.CurrentDiceRollConfig.IsRollAuthority)
                {
                    StartCoroutine(QuickRollDice(completeTransaction));
                }
                else
                {
                    completeTransaction.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// The peek icon is destroyed when resolution completes rather than when it starts, so
        /// onlookers keep it during resolution.
        /// </summary>
        private void VisualizeResolution(SimpleTransaction completeTransaction)
        {
            if (PerilChallengeType.Interactive == Game.Instance.ActivePerilChallenge.PerilChallengeType)
            {
                completeTransaction.AppendCompleteAction(() =>
                {
                    if (_peekPerilGameObject != null)
                    {
                        Destroy(_peekPerilGameObject);
                        _peekPerilGameObject = null;
                        _peekPerilControllerIcon = null;
                    }
                });

                PerilsMenuController.Instance.StartResolution(completeTransaction);
            } else
            {
                completeTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Accepts first, so the sender waits for Complete. The wait also ends if the hero's dice
        /// config becomes null before the resolver finishes.
        /// </summary>
        private IEnumerator QuickRollDice(SimpleTransaction rollDiceTransaction)
        {
            rollDiceTransaction.Accept();

            Creature creature = Game.Instance.ActivePerilChallenge.Player.Hero;
            creature.CurrentDiceRollConfig.QuickRollDice();

            while (
                creature.CurrentDiceRollConfig != null &&
                !creature.CurrentDiceRollConfig.RollResolver.IsFinished
            ) {
                yield return null;
            }

            rollDiceTransaction.Complete();
        }

        /// <summary>
        /// Copies the given array. The copy takes effect at the next StartPerilChallenge.
        /// </summary>
        public void PresetRollResultSymbols(DiceSymbol[] presetSymbols)
        {
            _presetRollResultSymbols = new List<DiceSymbol>(presetSymbols);
        }

        /// <summary>
        /// Early rolls are forwarded only while an interactive challenge is in progress. Otherwise
        /// they are ignored.
        /// </summary>
        private void CreatureRollDiceEarly(Creature creature)
        {
            PerilChallenge challenge = Game.Instance.ActivePerilChallenge;
            if (challenge != null &&
                challenge.InProgress &&
                challenge.PerilChallengeType == PerilChallengeType.Interactive
            ) {
                PerilsMenuController.Instance.RollEarly(creature);
            }
        }

        /// <summary>
        /// Transaction is null for interactive challenges, which do not accept or complete here.
        /// Steps run one after another, each finishing before the next begins.
        /// </summary>
        IEnumerator BuildDiceRollConfigCoroutine(SimpleTransaction transaction = null)
        {
            if(transaction != null)
            {
                transaction.Accept();
            }

            // The delay comes before the challenge is read below, so the challenge state is read
            // after the wait.
            if (PerilChallengeType.Quick == Game.Instance.ActivePerilChallenge.PerilChallengeType)
            {
                yield return StartCoroutine(GameController.WaitForSecondsExt(QuickPerilResolveStartDelay));
            }

            PerilChallenge perilsChallenge = Game.Instance.ActivePerilChallenge;
            CreatureStatsType perilStat = perilsChallenge.Peril.CharacterStatsType;

            var perilStatStatusEffects = new List<StatusEffect>();
            var diceAddingStatusEffects = new List<StatusEffect>();
            var diceReducingStatusEffects = new List<StatusEffect>();
            var detrimentalStatusEffects = new List<StatusEffect>();
            var autoMatchStatusEffects = new List<StatusEffect>();

            var diceConfig = perilsChallenge.DiceConfig;
            // Sorts the creature's status effects into five groups that are applied at separate
            // points below.
            BuildStatusEffectLists(
                diceConfig.Creature,
                perilStat,
                perilsChallenge.Phase,
                perilsChallenge.Tile,
                ref perilStatStatusEffects,
                ref diceAddingStatusEffects,
                ref diceReducingStatusEffects,
                ref detrimentalStatusEffects,
                ref autoMatchStatusEffects);

            SimpleTransaction readyToVizualizeTransaction = SimpleTransaction.Create();
            Message.ReadyToVisualize.Send(readyToVizualizeTransaction, LogTag.Gameplay);
            // Waits only if a listener accepted the transaction. If no one accepts, setup carries
            // straight on.
            while (readyToVizualizeTransaction.Accepted && !readyToVizualizeTransaction.Completed)
            {
                yield return null;
            }

            // Stat dice come first, together with the stat changes from World-context effects.
            yield return StartCoroutine(BuildStatDice(diceConfig, perilStat, perilStatStatusEffects));

            SimpleTransaction statDiceTransaction = SimpleTransaction.Create();
            Message.StatDiceComplete.Send(statDiceTransaction, LogTag.Gameplay);
            while (statDiceTransaction.Accepted && !statDiceTransaction.Completed)
            {
                yield return null;
            }

            // Order after stat dice: auto-match effects, then dice-adding, dice-reducing and
            // detrimental effects, and last the peril's own status effects.
            yield return StartCoroutine(AutoMatchSymbols(diceConfig, perilsChallenge.Peril, autoMatchStatusEffects));
            yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, diceAddingStatusEffects));
            yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, diceReducingStatusEffects));
            yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, detrimentalStatusEffects));
            yield return StartCoroutine(
                ApplyStatuses(diceConfig, perilStat, perilsChallenge.Peril.StatusEffectList.StatusEffects));

            // Sent once every group has been applied, before the transaction is completed.
            DiceRollConfig.Message.SetupFinished.Send();
            Log.Trace(LogTag.Dice, "PerilsManager.BuildDiceRollConfigCoroutine complete - diceConfig: {0}", perilsChallenge.DiceConfig);

            if(transaction != null)
            {
                transaction.Complete();
            }
        }

        /// <summary>
        /// Puts each active, peril-relevant effect into at most one list, and the first rule that
        /// matches wins. Effects that change the peril stat come first, then dice buffs, then bonus
        /// dice buffs, then auto-match, then any other Perils-context effect. Anything else is
        /// dropped. Example: in a Wits peril, a non-World effect with a Wits change of -1 goes to
        /// detrimental, one with +2 goes to dice-adding, and a World effect goes to the stat list
        /// whatever its sign.
        /// </summary>
        private void BuildStatusEffectLists(
            Creature creature,
            CreatureStatsType perilStat,
            PhaseType phase,
            Tile tile,
            ref List<StatusEffect> perilStatStatusEffects,
            ref List<StatusEffect> diceAddingStatusEffects,
            ref List<StatusEffect> diceReducingStatusEffects,
            ref List<StatusEffect> detrimentalStatusEffects,
            ref List<StatusEffect> autoMatchStatusEffects
        )
        {
            List<StatusEffect> heroStatusEffectList = creature.StatusEffectList.StatusEffects;
            foreach (var statusEffect in heroStatusEffectList)
            {
                if(!statusEffect.IsRelevantInPerils || !statusEffect.IsActive())
                {
                    // Irrelevant
                    continue;
                } else if (statusEffect.GetSelfStatChange(perilStat) != 0)
                {
                    // A World-context stat change is applied with the stat dice, whatever its
                    // sign.
                    if((statusEffect.Context & StatusEffectContext.World) != 0){
                        perilStatStatusEffects.Add(statusEffect);
                    } else if (statusEffect.GetSelfStatChange(perilStat) > 0)
                    {
                        diceAddingStatusEffects.Add(statusEffect);
                    } else
                    {
                        detrimentalStatusEffects.Add(statusEffect);
                    }
                } else if (statusEffect.DoesHaveDiceBuff())
                {
                    // A dice buff is checked before a bonus dice buff, so an effect with both is
                    // sorted by its dice buff alone. A negative extra count marks it as reducing
                    // before non-exploding dice are checked.
                    if (statusEffect.DiceBuff.ExtraDiceCount < 0)
                    {
                        diceReducingStatusEffects.Add(statusEffect);
                    } else if (statusEffect.DiceBuff.NonExplodingDice.Count > 0)
                    {
                        detrimentalStatusEffects.Add(statusEffect);
                    } else
                    {
                        diceAddingStatusEffects.Add(statusEffect);
                    }
                } else if (statusEffect.DoesHaveBonusDiceBuff())
                {
                    if (statusEffect.BonusDiceBuff.ExtraDiceCount < 0)
                    {
                        diceReducingStatusEffects.Add(statusEffect);
                    } else if (statusEffect.BonusDiceBuff.NonExplodingDice.Count > 0)
                    {
                        detrimentalStatusEffects.Add(statusEffect);
                    } else
                    {
                        diceAddingStatusEffects.Add(statusEffect);
                    }
                } else if (statusEffect.GetAutoMatchPerilCount() > 0)
                {
                    autoMatchStatusEffects.Add(statusEffect);
                } else if ((statusEffect.Context & StatusEffectContext.Perils) != 0)
                {
                    diceAddingStatusEffects.Add(statusEffect);
                }
            }
        }

        /// <summary>
        /// Adds stat dice equal to the creature's Wits or Spirit, depending on the peril, plus 2
        /// for an AI on a palace peril. Example: an AI with Wits 3 facing a Wits palace peril gets
        /// 3 + 2 = 5 dice, while a human gets 3.
        /// </summary>
        private IEnumerator BuildStatDice(DiceRollConfig diceConfig, CreatureStatsType perilStat, List<StatusEffect> perilStatStatuses)
        {
            SimpleTransaction statDiceTransaction = SimpleTransaction.Create();
            int palacePerilAIBonus = 0;
            if (
                diceConfig.Creature.GetTurnTaker() is AIPlayer &&
                Game.Instance.ActivePerilChallenge.Peril.Card.Type == CardType.PalacePeril
            ) {
                palacePerilAIBonus = 2;
            }
            switch (perilStat)
            {
                case CreatureStatsType.Wits:
                    diceConfig.AddDice(
                        DiceSource.Wits,
                        CombatantType.PrimaryCombatant,
                        diceConfig.Creature.CreatureStats.Wits + palacePerilAIBonus,
                        statDiceTransaction);
                    break;
                case CreatureStatsType.Spirit:
                    diceConfig.AddDice(
                        DiceSource.Spirit,
                        CombatantType.PrimaryCombatant,
                        diceConfig.Creature.CreatureStats.Spirit + palacePerilAIBonus,
                        statDiceTransaction);
                    break;
            }

            // World-context stat effects are applied before the wait on the dice-add transaction,
            // so both may be running at once.
            yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, perilStatStatuses));
            // Ends only when AddDice has completed the stat dice transaction.
            while (!statDiceTransaction.Completed)
            {
                yield return null;
            }
        }

        /// <summary>
        /// Auto-match effects run one at a time. Each must complete its transaction before the next
        /// begins.
        /// </summary>
        private IEnumerator AutoMatchSymbols(DiceRollConfig config, Peril peril, List<StatusEffect> statusList)
        {
            foreach (StatusEffect status in statusList)
            {
                SimpleTransaction statusTransaction = SimpleTransaction.Create();
                status.BeginAutoMatchPerils(config, peril, statusTransaction);
                while (!statusTransaction.Completed)
                {
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Applies effects in list order, one at a time. EnemyPenalty effects are credited to the
        /// secondary combatant and all others to the primary combatant. An empty list ends at once.
        /// </summary>
        private IEnumerator ApplyStatuses(DiceRollConfig diceConfig, CreatureStatsType perilStat, List<StatusEffect> statusList)
        {
            foreach (StatusEffect status in statusList)
            {
                CombatantType sourceCombatant;
                if (status.Type == StatusEffectType.EnemyPenalty)
                    sourceCombatant = CombatantType.SecondaryCombatant;
                else
                    sourceCombatant = CombatantType.PrimaryCombatant;

                SimpleTransaction statusTransaction = SimpleTransaction.Create();
                status.BeginApplyToDiceConfig(diceConfig, perilStat, sourceCombatant, statusTransaction);

                while (!statusTransaction.Completed)
                {
                    yield return null;
                }
            }
        }
    }
}
