/*
 * Shows a scrolling on-screen log of game events. Handlers registered on a message register turn
 * engine and UI messages into localized lines, each built from a string table id plus replacement
 * key/value pairs. ShowLine formats the text at once and queues it. Update turns at most one
 * queued line per frame into a line object at the top of the stack, slides new lines down into
 * their slots, applies scrolling and clips the stack to the panel. In single-player games each
 * line's id and replacements are also recorded in SaveGameData, and ShowSavedLines rebuilds the
 * stack from such a record. A four-step expand cycle moves the panel between closed, half and open
 * heights, and each change adjusts depth, plays audio and sends a ChangeExpandState message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Singleton component. Update and GoToExpandState rely on the scroll panel, message register
    /// and SaveGameData, which only InitSingletonInstance creates, so that must run before the
    /// first frame.
    /// </summary>
    public class StatusFeed : MonoBehaviourSingleton<StatusFeed>
    {
        /// <summary>
        /// Template for every line object. InitSingletonInstance sets tooltip anchors on its
        /// components, so every copy that CreateLine instantiates carries them.
        /// </summary>
        public StatusFeedLine TextLinePrefab;
        /// <summary>
        /// Its local corners define the clip region that Update writes to the scroll panel every
        /// frame.
        /// </summary>
        public UIWidget PanelAnchor;
        /// <summary>
        /// Parent of all line objects. Scrolling moves only this transform's local y, and a y of 0
        /// shows the newest line at the top.
        /// </summary>
        public Transform LineAnchor;
        /// <summary>
        /// The newest line starts in FirstColor. When a newer line arrives, the previous newest one
        /// is tweened to AfterColor.
        /// </summary>
        public Color FirstColor;
        public Color AfterColor;
        public FMODAudioEvent ShowAudio;
        public FMODAudioEvent HideAudio;
        public Transform CardTooltipAnchor;
        public Transform KingsDecTooltipAnchor;
        /// <summary>
        /// When set, each new line forwards scroll events to this collider's object, so scrolling
        /// still works while the pointer is over a line.
        /// </summary>
        public BoxCollider ScrollCollider;
        /// <summary>
        /// On-screen toggle, which OnControlSchemesChanged hides while a controller is the active
        /// scheme.
        /// </summary>
        public GameObject ToggleButton;
        public UIControllerIcon ToggleControllerIcon;
        /// <summary>
        /// Hides and shows the whole feed during forced encounters and at the end of the game.
        /// </summary>
        public UIShowHideTween ShowHideTween;

        /// <summary>
        /// Converts a scroll delta to anchor units. With the default of 20, a delta of -0.5 raises
        /// the target anchor height by 10.
        /// </summary>
        public float ScrollWheelFactor = 20.0f;
        /// <summary>
        /// Smooth time handed to Mathf.SmoothDamp when Update moves the anchor toward its target
        /// height.
        /// </summary>
        public float ScrollSmoothTime = 0.1f;

        /// <summary>
        /// Duration and ease for line color transitions. It is passed to each line's Init and
        /// reused for the tween to AfterColor.
        /// </summary>
        public TweenConfig Config = new TweenConfig(0.7f, GoEaseType.SineInOut);

        /// <summary>
        /// Local y of the panel in each expand state. Both halfway states share PanelHalfHeight.
        /// </summary>
        public float PanelClosedHeight = -160.0f;
        public float PanelHalfHeight = -90.0f;
        public float PanelOpenHeight = 150.0f;
        /// <summary>
        /// Duration and ease of the panel move that GoToExpandState starts.
        /// </summary>
        public TweenConfig PanelExpandTweenConfig = new TweenConfig(0.3f, GoEaseType.BounceOut);

        /// <summary>
        /// Depth added when the panel leaves Closed and removed when it returns.
        /// InitSingletonInstance applies it once because the feed starts half open.
        /// </summary>
        public int LayersToRaiseWhenExpanded = 10;
        /// <summary>
        /// Slide of lines toward their slots, in units per second. It is negative so lines move
        /// down: at 60 frames per second, -48 gives about 0.8 units per frame.
        /// </summary>
        public float LineTweenYSpeed = -48.0f;

        /// <summary>
        /// Line objects, newest first. ProcessPendingLines adds at the front, while ShowSavedLines
        /// appends older records at the back.
        /// </summary>
        private readonly LinkedList<StatusFeedLine> _lines = new LinkedList<StatusFeedLine>();
        /// <summary>
        /// Sum of the heights of every created line. Update uses it to find the bottom of the stack
        /// when scrolling down.
        /// </summary>
        private float _totalLineHeight;
        private MessageRegister _messageRegister;
        private UIPanel _scrollPanel;
        private Vector3[] _scrollCorners;
        private UICardController _currentHoveringCardController;
        /// <summary>
        /// Scroll input gathered since the last frame. Update consumes it and sets it back to zero.
        /// </summary>
        private float _scrollDelta;
        /// <summary>
        /// Anchor y that Update's SmoothDamp moves LineAnchor toward. Scrolling up clamps it at 0,
        /// and ProcessPendingLines raises it when it pushes older lines down.
        /// </summary>
        private float _targetAnchorHeight;
        /// <summary>
        /// Velocity that Mathf.SmoothDamp keeps between frames through its ref parameter.
        /// </summary>
        private float _smoothSpeed;
        /// <summary>
        /// Banes that have been added but whose first turn has not been announced yet.
        /// </summary>
        private readonly List<Bane> _announceBanes = new List<Bane>();
        /// <summary>
        /// Current tooltip state, handed to each newly created line so it matches the lines that
        /// already exist.
        /// </summary>
        private bool _toolTipsEnabled = true;
        /// <summary>
        /// Formatted text waiting to become line objects, oldest first. ProcessPendingLines takes
        /// one entry per frame.
        /// </summary>
        private readonly LinkedList<string> _pendingLines = new LinkedList<string>();
        /// <summary>
        /// State recorded by AutoClose or AutoDisable, which ResetToPreviousExpandState returns to.
        /// </summary>
        private StatusFeedExpandState _previousExpandState;
        private bool _toggleEnabled = true;

        /// <summary>
        /// Contains information for rebuilding the status feed on reconnect.
        /// </summary>
        public StatusFeedSaveGameData SaveGameData { get; private set; }

        /// <summary>
        /// When false, ToggleExpandButtonPressed does nothing. GoToExpandState and the auto methods
        /// do not check it.
        /// </summary>
        public bool ToggleEnabled
        {
            get { return _toggleEnabled; }
            set
            {
                _toggleEnabled = value;
            }
        }

        //========================================================================================
        // Expand State
        //========================================================================================
       
        public StatusFeedExpandState ExpandState { get; private set; }

        /// <summary>
        /// Registers every handler, copies the tooltip anchors onto the line prefab, and places the
        /// panel in the half-open state directly, without a tween.
        /// </summary>
        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();

            _messageRegister.Add<ArmelloEngine.TurnManager.Message.DayPhaseStart>(OnDayPhaseStart);
            _messageRegister.Add<ArmelloEngine.TurnManager.Message.NightPhaseStart>(OnNightPhaseStart);

            _messageRegister.Add<ArmelloEngine.Game.Message.Start, SimpleTransaction>(OnStartGame);
            _messageRegister.Add<ArmelloEngine.Game.Message.End>(OnEndGame);

            _messageRegister.Add<ArmelloEngine.ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>(HandleExploreEnded);
            _messageRegister.Add<ArmelloEngine.QuestManager.Message.EncounterQuest, Quest>(OnEncounterQuest);
            // A completed quest is credited to the hero of the quest's player.
            _messageRegister.Add<ArmelloEngine.QuestManager.Message.CompleteQuest, Quest>((Quest quest) =>
                {
                    ShowLine(1968192487, StringTable.ReplacementKey.hero, GetCreatureStringTableId(quest.Player.Creature));
                });
            // Card draw start and end each add one line naming the drawing player's hero.
            _messageRegister.Add<ArmelloEngine.Player.Message.CardDrawStarted, Player>((player) =>
                {
                    ShowLine(2925661557, StringTable.ReplacementKey.hero, GetCreatureStringTableId(player.Creature));
                });
            _messageRegister.Add<ArmelloEngine.Player.Message.CardDrawEnded, Player>((player) =>
                {
                    ShowLine(3470911246, StringTable.ReplacementKey.hero, GetCreatureStringTableId(player.Creature));
                });
            _messageRegister.Add<ArmelloEngine.Combat.Message.Start, CombatType>(OnStartCombat);
            _messageRegister.Add<ArmelloEngine.Combat.Message.Abort>(OnAbortCombat);
            _messageRegister.Add<ArmelloEngine.Combat.Message.End, CombatResult>(OnEndCombat);
            _messageRegister.Add<ArmelloEngine.Combat.Message.KilledKingsGuard, Creature>(OnKilledKingsGuard);
            _messageRegister.Add<ArmelloEngine.Combat.Message.ActivatedSquire, Card, Creature, Creature>(OnSquireActivated);

            _messageRegister.Add<ArmelloEngine.Creature.Message.EquipCard, Creature, Card, int>(OnCreatureEquipCard);
            _messageRegister.Add<ArmelloEngine.Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnCreatureDeathBegin);
            _messageRegister.Add<ArmelloEngine.Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnCreatureDeathEnd);

            _messageRegister.Add<ArmelloEngine.Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardOnCreature);
            _messageRegister.Add<ArmelloEngine.Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardOnTile);
            _messageRegister.Add<ArmelloEngine.StatusEffect.Message.StatChangeTick, Card, Creature, Creature>(OnStatusEffectStatChangeTick);
            // Explore begin only needs the hero. The outcome array and transaction are not read.
            _messageRegister.Add<ArmelloEngine.ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>((hero, exploreOutcomeArray, trans) =>
                {
                    ShowLine(2530345012, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                });

            _messageRegister.Add<ArmelloEngine.Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSettlement);
            _messageRegister.Add<ArmelloEngine.Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnTerroriseSettlement);
            _messageRegister.Add<ArmelloEngine.Tile.Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>(OnUnterroriseSettlement);

            // All nine stat change messages share OnChangeStat, which filters by stat type and
            // source.
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeFight, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeGold, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeMagic, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeBody, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeSpirit, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.ChangeWits, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<ArmelloEngine.Corrupted.Message.CorruptedChanged, Creature, Corrupted>(OnCorruptedStateChanged);

            // Both card-based messages and the loadout-item message below go through OnStealStat.
            // Only the steal type passed differs.
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.StealStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction>((cr, sc, cr2, ca, t) => // stealer, statChange, target, card, transaction
                {
                    OnStealStat(cr, sc, cr2, CreatureStealType.Steal);
                });
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.TransferStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction>((cr, sc, cr2, ca, t) => // stealer, statChange, target, card, transaction
                {   
                    OnStealStat(cr, sc, cr2, CreatureStealType.Transfer);
                });
            _messageRegister.Add<ArmelloEngine.CreatureStats.Message.StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction>((cr, sc, cr2, li, t) => // stealer, statChange, target, equipment, transaction
                {
                    OnStealStat(cr, sc, cr2, CreatureStealType.Steal);
                });

            _messageRegister.Add<ArmelloEngine.Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnAddCardToHand);

            _messageRegister.Add<ArmelloEngine.Creature.Message.MoveEnd, Creature, SimpleTransaction>(OnMoveEnd);

            _messageRegister.Add<ArmelloEngine.Tile.Message.AddPeril, Tile, ArmelloEngine.Peril>(OnAddPeril);
            _messageRegister.Add<ArmelloEngine.PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnPerilsStart);
            _messageRegister.Add<ArmelloEngine.PerilChallenge.Message.Resolve, ArmelloEngine.PerilChallenge, PerilChallengeResult>(OnPerilsResolve);
            _messageRegister.Add<ArmelloEngine.PerilChallenge.Message.End, ArmelloEngine.PerilChallenge, SimpleTransaction>(OnPerilsEnd);
            _messageRegister.Add<ArmelloEngine.Player.Message.TakePerilEffect, ITurnTaker, Card, Player>(OnPlayerTakePerilEffect);
            _messageRegister.Add<ArmelloEngine.PerilChallenge.Message.Abort, PerilChallenge>(OnPerilsAbort);

            _messageRegister.Add<ArmelloEngine.King.Message.ApplyBounty, Hero>(OnApplyBounty);
            _messageRegister.Add<ArmelloEngine.King.Message.ClaimBounty, Hero, Hero>(OnClaimBounty);
            _messageRegister.Add<ArmelloEngine.King.Message.ClearBounty, Hero>(OnClearBounty);
            _messageRegister.Add<ArmelloEngine.King.Message.JusticeBounty, Hero>(OnJusticeBounty);

            _messageRegister.Add<ArmelloEngine.KingsDeclaration.Message.Begin, ArmelloEngine.KingsDeclaration, SimpleTransaction>(OnKingsDeclarationBegin);
            // Only the chosen declaration is passed on, so the line can link to it for a tooltip.
            _messageRegister.Add<ArmelloEngine.KingsDeclaration.Message.Declare, ArmelloEngine.KingsDeclaration, SimpleTransaction>((instance, trans) => OnKingsDeclarationChosen(instance.ChosenDeclaration));
            // Only Banes are tracked for a first-turn announcement. Other NPCs are ignored.
            _messageRegister.Add<ArmelloEngine.CreatureManager.Message.AddNPC, NPC>((npc) =>
            {
                if (npc is Bane)
                    OnBaneAdded((Bane)npc);
            });
            _messageRegister.Add<ArmelloEngine.NPC.Message.StartTurn, NPC, SimpleTransaction>(OnStartBaneTurn);

            // A player converted to AI is reported as a disconnect.
            _messageRegister.Add<ArmelloEngine.PlayerManager.Message.ConvertPlayerToAI, PlayerId>(OnGamePlayerDisconnected);
            _messageRegister.Add<PlayerChat.Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>(OnChatMessageReceived);

            _messageRegister.Add<ArmelloEngine.Tile.Message.SpiritStoneSpawned, Tile, Creature>(OnSpiritStoneSpawned);
            _messageRegister.Add<ArmelloEngine.Tile.Message.SpiritStoneCollected, Tile, Creature, SimpleTransaction>(OnSpiritStoneCollected);
            _messageRegister.Add<ArmelloEngine.Player.Message.StealCardFromPlayer, Player, Card, Player>(OnPlayerStealCardFromPlayer);

            // The combat and perils menus share the same pair of handlers, which only act when the
            // encounter is forced.
            _messageRegister.Add<CombatMenu.Message.Activate, bool, bool>(OnEncounterActivate);
            _messageRegister.Add<CombatMenu.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
            _messageRegister.Add<PerilsMenuController.Message.Activate, bool, bool>(OnEncounterActivate);
            _messageRegister.Add<PerilsMenuController.Message.Deactivate, bool, bool>(OnEncounterDeactivate);

            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);

            // Setting the anchors on the prefab, rather than on each line, works because
            // Instantiate copies component fields into every line that CreateLine makes.
            CardPopupURLController cardPopupUrlController = TextLinePrefab.GetComponent<CardPopupURLController>();
            cardPopupUrlController.Anchor = CardTooltipAnchor;

            KingsDeclarationToolTipURLController kingsDecToolTipUrlController = TextLinePrefab.GetComponent<KingsDeclarationToolTipURLController>();
            kingsDecToolTipUrlController.Anchor = KingsDecTooltipAnchor;

            // Update rewrites this panel's clip region every frame.
            _scrollPanel = GetComponentInChildren<UIPanel>();

            // The depth raise below pairs with the rule in GoToExpandState that every state other
            // than Closed carries the extra depth.
            ExpandState = StatusFeedExpandState.HalfwayOpened;
            _previousExpandState = StatusFeedExpandState.HalfwayOpened;
            transform.localPosition = Vector3.up * PanelHalfHeight;
            ToggleEnabled = true;
            NGUITools.AdjustDepth(gameObject, LayersToRaiseWhenExpanded);

            // Fresh record of lines. ShowLine fills it in single-player games, and ShowSavedLines
            // can replace it.
            SaveGameData = new StatusFeedSaveGameData();
        }

        void Start()
        {            
            // Applies the current control scheme once at startup. Later changes arrive through the
            // ControlSchemesChanged message.
            OnControlSchemesChanged(MonoBehaviourSingleton<InputController>.Instance.ControlSchemes);
        }

        void OnKingsDeclarationBegin(ArmelloEngine.KingsDeclaration instance, SimpleTransaction transaction)
        {
            // Only double declarations that have a chooser produce a line, naming that chooser's
            // hero.
            if (instance.Type == ArmelloEngine.KingsDeclaration.KingsDecType.Double && instance.KingsDecChooser != null)
            {
                ShowLine(2594064198, StringTable.ReplacementKey.hero, GetCreatureStringTableId(instance.KingsDecChooser.Hero));
            }
        }

        void OnNightPhaseStart()
        {
            ShowLine(2031274414);

            // The second night line is left out in the prologue.
            if (Game.Instance.IsPrologue == false)
            {
                ShowLine(49635969);
            }
        }

        void OnDayPhaseStart()
        {
            ShowLine(4149215073);

            // Day start adds a second line while the King's corruption is active.
            if (Game.Instance.King.Corrupted.IsActive)
            {
                ShowLine(843522068);
            }
        }

        public override void DestroySingletonInstance()
        {
            // Unregisters every handler, so no message reaches a destroyed feed.
            _messageRegister.Clear();
        }

        /// <summary>
        /// Each frame runs in this order: controller input, clip region, scroll clamping and
        /// smoothing, visibility culling, at most one pending line, then the slide of new lines
        /// into place.
        /// </summary>
        void Update()
        {
            // Controller input is read only for a controller that is not a remote Vita.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController && !MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita)
            {
                if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ToggleStatusFeed.WasPressed)
                {
                    ToggleExpandButtonPressed();
                }

                var scrollStatusFeedAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollStatusFeed;

                if (ExpandState == StatusFeedExpandState.Opened)
                {
                    // Controller scrolling counts only while the feed is fully Opened. The stick
                    // value is scaled by frame time and 2, so a full deflection of 1 adds 2 per
                    // second, which is 40 anchor units per second with the default factor.
                    _scrollDelta += scrollStatusFeedAction.Value * Time.deltaTime * 2.0f;
                }
            }

            // NGUI local corners run bottom-left, top-left, top-right, bottom-right, so corners 0
            // and 2 span the rectangle. For example, (-100,-50) and (100,50) give center (0,0) and
            // size (200,100).
            var corners = PanelAnchor.localCorners;
            var size = corners[2] - corners[0];
            var center = Vector3.Lerp(corners[0], corners[2], 0.5f);
            _scrollPanel.baseClipRegion = new Vector4(center.x, center.y, size.x, size.y);

            // Update the anchor to make sure it's still within bounds
            Vector3 anchorPos = LineAnchor.transform.localPosition;

            // scroll down
            if (_scrollDelta < 0.0f)
            {
                // check if the bottom most line is still at or above the panel
                float bottomLineYPos = anchorPos.y - _totalLineHeight;
                // Bottom edge of the clip region. The stack's bottom has to be below it for there
                // to be more lines to reveal.
                float topOfBottomLineYPos = center.y - size.y * 0.5f;

                // Example: anchor at 0, total height 300, clip bottom at -100. The stack's bottom
                // at -300 is below -100, so a delta of -1 raises the target by 20. Once the bottom
                // line is inside the panel, further downward input is dropped.
                if (bottomLineYPos < topOfBottomLineYPos)
                {
                    _targetAnchorHeight -= _scrollDelta * ScrollWheelFactor;
                }

                // needed or we'll continue to scroll down
                _scrollDelta = 0.0f;
            }
            // scroll up
            else if (_scrollDelta > 0.0f)
            {
                // Scrolling up lowers the target, and the clamp at 0 stops the newest line from
                // moving below the top.
                _targetAnchorHeight -= _scrollDelta * ScrollWheelFactor;
                _targetAnchorHeight = Mathf.Max(_targetAnchorHeight, 0.0f);

                // needed or we'll continue to scroll up 
                _scrollDelta = 0.0f;
            }

            // The anchor eases toward the target instead of jumping, over roughly ScrollSmoothTime
            // seconds.
            anchorPos.y = Mathf.SmoothDamp(anchorPos.y, _targetAnchorHeight, ref _smoothSpeed, ScrollSmoothTime);
            LineAnchor.transform.localPosition = anchorPos;

            // Only lines that the scroll panel reports as visible stay enabled.
            foreach (var line in _lines)
            {
                line.enabled = line.IsVisible(_scrollPanel);
            }

            // This runs before the slide loop, so a line created this frame already takes its
            // first step of the slide.
            ProcessPendingLines();

            if (_lines.Count > 0)
            {
                float delta = LineTweenYSpeed * Time.deltaTime;

                // The running slot limit starts at the newest line's y. Each line may slide down
                // toward its slot but never past it.
                float firstLineYPos = _lines.First.Value.transform.position.y;
          
                foreach (var line in _lines)
                {                 
                    var tr = line.transform;
                    Vector3 lpos = tr.localPosition;
                    // The loop stops at the first line already at or below its slot. Lines after
                    // it are not moved this frame.
                    if (lpos.y <= firstLineYPos)
                        break;
                    
                    lpos.y = Mathf.Max(lpos.y + delta, firstLineYPos);
                    tr.localPosition = lpos;

                    // The next, older line's slot is one height below this line's slot.
                    firstLineYPos -= line.LineHeight;
                }
            }
        }

        void OnEncounterQuest(Quest quest)
        {
            // A quest can supply its own encounter text key, which is hashed to an id. Otherwise
            // the default line names both the hero and the quest tile.
            if (string.IsNullOrEmpty(quest.QuestInfo.StatusFeedEncounterOverrideStringId) == false)
            {
                ShowLine(StringTable.CalculateIdHash(quest.QuestInfo.StatusFeedEncounterOverrideStringId), StringTable.ReplacementKey.hero, GetCreatureStringTableId(quest.Player.Creature));
            }
            else
            {
                ShowLine(2087386988, StringTable.ReplacementKey.hero, GetCreatureStringTableId(quest.Player.Creature), StringTable.ReplacementKey.tile_name, GetTileNameStringTableId(quest.Tile));
            }
        }

        /// <summary>
        /// Produces two lines: the player's looked-up name first, then their hero.
        /// </summary>
        void OnGamePlayerDisconnected(PlayerId playerId)
        {
            ShowLine(100520956, StringTable.ReplacementKey.player, MonoBehaviourSingleton<StringTable>.Instance.GetText(Game.Instance.GetPlayer(playerId).Info.Name));
            ShowLine(2429062357, StringTable.ReplacementKey.hero, GetCreatureStringTableId(Game.Instance.GetPlayer(playerId).Creature));
        }

        void OnCreatureEquipCard(Creature creature, Card card, int slotIndex)
        {
            // Only equips by heroes are reported.
            if (creature is Hero)
                ShowLine(2599592250, StringTable.ReplacementKey.hero, GetCreatureStringTableId(creature), StringTable.ReplacementKey.card, GetCardURL(card));
        }

        void OnCorruptedStateChanged(Creature creature, Corrupted corrupted)
        {
            // Corruption changes are reported only during play, and Banes that have not spawned
            // yet are skipped.
            if (Game.Instance.State == ArmelloEngine.GameState.Play)
            {
                if (creature is Bane)
                {
                    if (((Bane)creature).Spawned == false)
                    {
                        return;
                    }
                }

                // Two different lines are used for becoming corrupted and for losing corruption.
                if (corrupted.IsActive)
                {
                    ShowLine(585596655, StringTable.ReplacementKey.creature, GetCreatureStringTableId(creature));
                }
                else
                {
                    ShowLine(1158140659, StringTable.ReplacementKey.creature, GetCreatureStringTableId(creature));
                }
            }
        }

        /// <summary>
        /// Tooltips on feed lines are turned off while the local player fights. OnEndCombat and
        /// OnAbortCombat turn them back on.
        /// </summary>
        void OnStartCombat(CombatType combatType)
        {
            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                SetToolTipsEnabled(false);
            }

            Combat currentCombat = Game.Instance.Combat;
            // The attacker and defender come from the engine's current combat, not from the
            // message.
            ShowLine(2082618446, StringTable.ReplacementKey.from_creature, GetCreatureStringTableId(currentCombat.GetAttacker()), StringTable.ReplacementKey.to_creature, GetCreatureStringTableId(currentCombat.GetDefender()));
        }

        /// <summary>
        /// The attacker's result picks the line. Lose and PushedBack share one line, and Victory
        /// splits on whether the defender was routed.
        /// </summary>
        void OnEndCombat(CombatResult result)
        {
            uint lineStringTableId = 0;
            switch (result.AttackingPlayerResult)
            {
                case CombatResult.Result.Win:
                    lineStringTableId = 2747864426;
                    break;
                case CombatResult.Result.Lose:
                case CombatResult.Result.PushedBack:
                    lineStringTableId = 1626713940;
                    break;
                case CombatResult.Result.Defeat:
                    lineStringTableId = 437002521;
                    break;
                case CombatResult.Result.Victory:
                    if (result.DefendingPlayerResult == CombatResult.Result.Routed)
                    {
                        lineStringTableId = 2941038539; // attacker won and defender was routed
                    }
                    else
                    {
                        lineStringTableId = 1261533071;   // attacker won defender was knocked out
                    }
                    break;
                case CombatResult.Result.Undecided:
                    lineStringTableId = 1770674208;
                    break;
                case CombatResult.Result.BothDead:
                    lineStringTableId = 4271092976;
                    break;
                case CombatResult.Result.None:
                default:
                    // None or any unlisted result returns here, before the tooltip re-enable at
                    // the end.
                    return;
            }

            // Every listed case sets a non-zero id, so this check only guards the default value of
            // 0.
            if (lineStringTableId > 0)
                ShowLine(lineStringTableId, StringTable.ReplacementKey.from_creature, GetCreatureStringTableId(result.Attacker), StringTable.ReplacementKey.to_creature, GetCreatureStringTableId(result.Defender));

            // Re-enables tooltips only when the local player took part, matching OnStartCombat.
            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                SetToolTipsEnabled(true);
            }
        }

        void OnAbortCombat()
        {
            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                SetToolTipsEnabled(true);
            }
        }

        void OnEncounterActivate(bool encounterForced, bool localPlayerInEncounter)
        {
            // Only forced encounters hide the feed. OnEncounterDeactivate shows it again under the
            // same condition.
            if (encounterForced)
            {
                ShowHideTween.Hide(false);
            }
        }

        void OnEncounterDeactivate(bool encounterForced, bool localPlayerInEncounter)
        {
            if (encounterForced)
            {
                ShowHideTween.Show(false);
            }
        }
                
        void OnStartGame(SimpleTransaction transaction)
        {
            if (Game.Instance.IsPrologue == false)
            {
                ShowLine(3494023012);
            }
        }

        /// <summary>
        /// With its default argument, AutoClose only drops a fully Opened feed to HalfwayClosed.
        /// The feed is then hidden regardless of state.
        /// </summary>
        void OnEndGame()
        {
            AutoClose();

            ShowHideTween.Hide(false);
        }
        void OnAddCardToHand(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
        }

        void HandleExploreEnded(Hero hero, ExploreResolution exploreResolution, Card card, SimpleTransaction trans)
        {
            // Each explore resolution type has its own line. Unlisted types show nothing.
            switch (exploreResolution.ResolutionType)
            {
                case ExploreResolutionType.Nothing:
                    ShowLine(192767790, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero) );
                    break;
                case ExploreResolutionType.Portal:
                    ShowLine(997337710, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                    break;
                case ExploreResolutionType.Bane:
                    ShowLine(2609855095, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                    break;
                case ExploreResolutionType.Resource:
                    // Resource rewards need a positive amount. Zero or less logs a warning and
                    // shows nothing.
                    if (exploreResolution.StatValue > 0)
                    {
                        ShowLine(1812148721, 
                            StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero), 
                            StringTable.ReplacementKey.stat_amount, exploreResolution.StatValue.ToString(), 
                            StringTable.ReplacementKey.stat_type, GetCreatureStatsTypeStringTableId(exploreResolution.StatType));
                    }
                    else
                    {
                        Log.Warn("Invalid stat amount for resource reward from exploring");
                    }
                    break;
                case ExploreResolutionType.Card:
                    // A card outcome with no card shows nothing. The line's key comes from the
                    // card type's asset, not from the individual card.
                    if (card != null)
                    {
                        var cardTypeAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardTypeAsset(card.Type);
                        ShowLine(StringTable.CalculateIdHash(cardTypeAsset.StatusFeedReceivedMessageStringTableId), StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                    }
                    break;
            }
        }


        /// <summary>
        /// Each card asset supplies its own text key for being played on a creature. The key is
        /// hashed to an id and filled with the player, the target and a card link.
        /// </summary>
        void OnPlayCardOnCreature(ITurnTaker turnTaker, Card card, Creature targetCreature, SimpleTransaction transaction)
        {
            var cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
            ShowLine(StringTable.CalculateIdHash(cardAsset.StatusFeedPlayedToCreatureStringTableId), StringTable.ReplacementKey.from_creature, GetCreatureStringTableId(turnTaker.Creature), StringTable.ReplacementKey.to_creature, GetCreatureStringTableId(targetCreature), StringTable.ReplacementKey.card, GetCardURL(card));
        }

        /// <summary>
        /// Same as the creature version, but uses the asset's tile key and the looked-up tile name.
        /// </summary>
        void OnPlayCardOnTile(ITurnTaker turnTaker, Card card, Tile tile, SimpleTransaction transaction)
        {
            var cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
            ShowLine(StringTable.CalculateIdHash(cardAsset.StatusFeedPlayedToTileStringTableId), StringTable.ReplacementKey.from_creature, GetCreatureStringTableId(turnTaker.Creature), StringTable.ReplacementKey.tile_name, GetTileNameStringTableId(tile), StringTable.ReplacementKey.card, GetCardURL(card));
        }

        void OnStatusEffectStatChangeTick(Card card, Creature affectedCreature, Creature sourceCreature)
        {
            // A null card, or an asset with an empty recurring-effect key, produces no line.
            if (card != null)
            {
                var cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
                if (string.IsNullOrEmpty(cardAsset.StatusFeedRecurringEffectStringTableId) == false)
                {
                    ShowLine(StringTable.CalculateIdHash(cardAsset.StatusFeedRecurringEffectStringTableId), StringTable.ReplacementKey.from_creature, GetCreatureStringTableId(sourceCreature), StringTable.ReplacementKey.to_creature, GetCreatureStringTableId(affectedCreature), StringTable.ReplacementKey.card, GetCardURL(card));
                }
            }
        }

        void OnKingsDeclarationChosen(KingsDeclarationInfo chosenDeclaration)
        {            
            ShowLine(1807543912, StringTable.ReplacementKey.declaration_name, GetKingsDeclarationURL(chosenDeclaration));
        }

        void OnCaptureSettlement(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction transaction)
        {
            // Only hero owners are reported. A null previous owner and a hero previous owner each
            // get their own line.
            if (stateData.Owner is Hero)
            {
                if (stateData.PreviousOwner == null || stateData.PreviousOwner is Hero)
                {
                    if (stateData.PreviousOwner == null)
                    {
                        ShowLine(3218818489, StringTable.ReplacementKey.hero, GetCreatureStringTableId(stateData.Owner));
                    }
                    else
                    {
                        ShowLine(590431245, StringTable.ReplacementKey.from_hero, GetCreatureStringTableId(stateData.PreviousOwner), StringTable.ReplacementKey.to_hero, GetCreatureStringTableId(stateData.Owner));
                    }
                    return;
                }
            }
            // Any other combination of owner and previous owner reaches this warning and shows no
            // line.
            Log.Warn("Localization assumes that only heroes can capture settlements");
        }

        void OnTerroriseSettlement(Tile tile, SettlementStateData stateData, Creature terroriser, SimpleTransaction transaction)
        {
			ShowLine(2056119595, StringTable.ReplacementKey.creature, GetCreatureStringTableId(terroriser), StringTable.ReplacementKey.tile_name, GetTileNameStringTableId(tile));
        }

        void OnUnterroriseSettlement(Tile tile, Creature rescuer, SimpleTransaction transaction)
        {
            // Only rescues by a KingsGuard are reported.
            if (rescuer is KingsGuard)
            {
                ShowLine(2649429211, StringTable.ReplacementKey.tile_name, GetTileNameStringTableId(tile));
            }
        }

        void OnChangeStat(CreatureStatsChange statChange)
        {
            // Only stat changes on heroes are reported.
            Hero hero = statChange.AffectedCreature as Hero;
            if (hero == null)
                return;
            
            if (statChange.Type == CreatureStatsType.SpiritStones)
            {
                // show when a hero gains spirit points
                if (statChange.Change > 0)
                {
                    ShowLine(1647777384, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                }

                // check if this change crossed the required threshold to cast the banish king spell
                int spiritsRequiredForBanishingKing = Game.Instance.Config.SpiritStonesToBanishKing;

                // Announces only the change that crosses the threshold. Example: with 4 required,
                // going from 3 to 4 (change 1, so 4 - 1 = 3 < 4) shows the line, while going from
                // 4 to 5 does not.
                if (statChange.AffectedStats.SpiritStones >= spiritsRequiredForBanishingKing
                    && statChange.AffectedStats.SpiritStones - statChange.Change < spiritsRequiredForBanishingKing)
                {
                    ShowLine(381775470, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                }
            }

            // Show health notifications for dawnrot and poison
            if (statChange.Type == CreatureStatsType.Health)
            {
                // Health lines are shown only for the DawnRot and Poison sources. Other health
                // changes show nothing here.
                if (statChange.HealthChangeSource == CreatureHealthChangeSource.DawnRot)
                {
                    ShowLine(3987464091, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                }

                if (statChange.HealthChangeSource == CreatureHealthChangeSource.Poison)
                {
                    ShowLine(3416110781, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
                }
            }
        }

        void OnStealStat(Creature stealer, CreatureStatsChange statsChange, Creature target, CreatureStealType stealType)
        {
            // Example: a change of -2 on the victim is shown as an amount of "2". A steal and a
            // transfer use different lines.
            ShowLine(stealType == CreatureStealType.Steal ? 2089017233u : 3636952842u, StringTable.ReplacementKey.stealer_creature, GetCreatureStringTableId(stealer), StringTable.ReplacementKey.victim_creature, GetCreatureStringTableId(target), StringTable.ReplacementKey.stat_amount, (-statsChange.Change).ToString() /* Always use the negative amount of the stolen from creature */, StringTable.ReplacementKey.stat_type, GetCreatureStatsTypeStringTableId(statsChange.Type));
        }

        void OnStartBaneTurn(NPC npc, SimpleTransaction trans)
        {
            // Each Bane is announced once, on its first turn after being added. The Remove keeps
            // its later turns silent.
            if (!(npc is Bane)) return;

            if (_announceBanes.Contains((Bane)npc))
            {
                ShowLine(1983312740);
                _announceBanes.Remove((Bane)npc);
            }
        }

        void OnBaneAdded(Bane bane)
        {
            _announceBanes.Add(bane);
        }

        /// <summary>
        /// Returns markup, not plain text. The King, a KingsGuard and a Bane map to fixed string
        /// table tokens, while heroes get a colored tooltip link.
        /// </summary>
        string GetCreatureStringTableId(Creature creature)
        {
            if (creature is King) return "<stringtableid=STATUSFEED_THE_KING>"; // the king
            else if (creature is KingsGuard) return "<stringtableid=STATUSFEED_A_KINGSGUARD>"; // a KingsGuard ('a' for grammar)
            else if (creature is Bane) return "<stringtableid=STATUSFEED_A_BANE>"; // a Bane ('a' for grammar)
            else if (creature is Hero)
            {
                GameDatabaseAssetId clanAssetId = ((Hero)creature).ClanAssetId;

                ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(clanAssetId);
                Color32 clanColor = clanAsset.ClanColor;
                CreatureAsset creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(creature.AssetId);
                // The clan color becomes an NGUI RGBA hex tag. For example, (255,128,0,255) gives
                // [FF8000FF], followed by an underlined herotooltip link around the hero's name
                // token and closed by [-].
                return string.Format("[{0:X2}{1:X2}{2:X2}{3:X2}][u][url=\"herotooltip://{4}\"]<stringtableid={5}>[/url][/u][-]", clanColor.r, clanColor.g, clanColor.b, clanColor.a, creature.AssetIdString, creatureAsset.NameStringTableId);
            }

            // Any other creature type logs a fatal error and returns an empty string.
            Log.FatalError("Unhandled creature type: {0}", creature.GetType());
            return string.Empty;
        }

        string GetTileTypeStringTableId(TileType tileType)
        {
            // Builds a key from the enum name: a value named X gives "TILETYPE_X".
            return string.Format("TILETYPE_{0}", tileType);
        }

        string GetTileNameStringTableId(Tile tile)
        {
            uint tileNameStringTableId = MonoBehaviourSingleton<MapController>.Instance.GetTileNameStringTableId(tile);
            return MonoBehaviourSingleton<StringTable>.Instance.LookupId(tileNameStringTableId); // we must send the actual looked up text because certain tile names will change based on unlocked state (the people in the village change as heroes do things in the world)
        }

        string GetCreatureStatsTypeStringTableId(CreatureStatsType statsType)
        {
            // Builds a key from the enum name: CreatureStatsType.Health gives "STAT_Health".
            return string.Format("STAT_{0}", statsType);
        }

        string GetCardURL(Card card)
        {
            CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
            return string.Format("[url=\"card://{0}\"][u]<stringtableid={1}>[/u][/url]", card.AssetIdString, cardAsset.NameStringTableId);
        }

        string GetKingsDeclarationURL(KingsDeclarationInfo declarationInfo)
        {
            return string.Format("[url=\"kingsdec://{0}\"][u]<stringtableid={1}>[/u][/url]", declarationInfo.AssetIdString, declarationInfo.ActionTextId);
        }

        void OnKilledKingsGuard(Creature creature) // let's see if this is actually a player
        {
            // Only reported when the killer's turn taker is a Player.
            if (creature.GetTurnTaker() is Player == false)
                return;
            
            ShowLine(4092504754, StringTable.ReplacementKey.hero, GetCreatureStringTableId(creature));
        }

        void OnSquireActivated(Card card, Creature savedCreature, Creature attacker)
        {
            ShowLine(39446858, StringTable.ReplacementKey.hero, GetCreatureStringTableId(savedCreature), StringTable.ReplacementKey.card, GetCardURL(card));
        }

        void OnCreatureDeathBegin(Creature creature, SimpleTransaction trans)
        {
            var hero = creature as Hero;
            // Only hero deaths whose recorded health change source is not Combat get this line.
            if (hero != null && hero.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.Combat)
            {
				ShowLine(193604144, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
            }
        }

        void OnCreatureDeathEnd(Creature creature, SimpleTransaction transaction)
        {
            var hero = creature as Hero;
            // A second line follows a hero's death only if that hero still has prestige above 0.
            if (hero != null && hero.CreatureStats.Prestige > 0)
            {
				ShowLine(1591087971, StringTable.ReplacementKey.hero, GetCreatureStringTableId(hero));
            }
        }

        void OnPerilsStart(ArmelloEngine.PerilChallenge perilChallenge, SimpleTransaction trans)
        {
            var peril = perilChallenge.Peril;
            // A challenge with no peril returns before the tooltip step below.
            if (peril == null)
                return;
            
            // The peril card is passed by its asset id string under the peril-card URL key, rather
            // than through GetCardURL.
            ShowLine(1948963088, StringTable.ReplacementKey.format_perilcard_url, peril.Card.AssetIdString, StringTable.ReplacementKey.peril_owner, GetCreatureStringTableId(peril.Owner.Creature), StringTable.ReplacementKey.peril_challenger, GetCreatureStringTableId(perilChallenge.Player.Hero));

            // Tooltips are off only while the local player is the challenger. Resolve and abort
            // turn them back on.
            if (perilChallenge.Player.Equals(Game.Instance.LocalPlayer))
            {
                SetToolTipsEnabled(false);
            }
        }

        void OnPerilsResolve(ArmelloEngine.PerilChallenge challenge, PerilChallengeResult result)
        {
            if (challenge.Player.Equals(Game.Instance.LocalPlayer))
            {
                SetToolTipsEnabled(true);
            }
        }

        void OnPlayerTakePerilEffect(ITurnTaker cardPlayer, Card card, Player targetPlayer)
        {
            // The line depends on whether the target player is on their turn.
            ShowLine(targetPlayer.TurnState == TurnState.OnTurn ? 3826764217u : 2353076433u, StringTable.ReplacementKey.format_perilcard_url, card.AssetIdString, StringTable.ReplacementKey.peril_owner, GetCreatureStringTableId(cardPlayer.Creature), StringTable.ReplacementKey.peril_challenger, GetCreatureStringTableId(targetPlayer.Hero));
        }

        void OnPerilsEnd(ArmelloEngine.PerilChallenge challenge, SimpleTransaction trans)
        {
            // Only won challenges produce an end line.
            if (challenge.Result == PerilChallengeResult.Win)
            {
                ShowLine(3583684073, StringTable.ReplacementKey.format_perilcard_url, challenge.Peril.Card.AssetIdString, StringTable.ReplacementKey.peril_owner, GetCreatureStringTableId(challenge.Peril.Owner.Creature), StringTable.ReplacementKey.peril_challenger, GetCreatureStringTableId(challenge.Player.Hero));
            }
        }

        void OnPerilsAbort(ArmelloEngine.PerilChallenge challenge)
        {
            if (challenge.Player.Equals(Game.Instance.LocalPlayer))
            {
                SetToolTipsEnabled(true);
            }
        }

        void OnApplyBounty(Hero hero)
        {
            ShowLine(2409813248, StringTable.ReplacementKey.bounty_target, GetCreatureStringTableId(hero));
        }

        void OnClaimBounty(Hero bountyHero, Hero killer)
        {
            ShowLine(2085374873, StringTable.ReplacementKey.bounty_claimer, GetCreatureStringTableId(killer), StringTable.ReplacementKey.bounty_target, GetCreatureStringTableId(bountyHero));
        }

        void OnClearBounty(Hero hero)
        {
            ShowLine(2574017741, StringTable.ReplacementKey.bounty_target, GetCreatureStringTableId(hero));
        }

        void OnJusticeBounty(Hero hero)
        {
            ShowLine(1655688122, StringTable.ReplacementKey.bounty_target, GetCreatureStringTableId(hero));
        }

        void OnMoveEnd(Creature creature, SimpleTransaction transaction)
        {
            // Reports a hero whose move ends on a Palace tile.
            var tile = MonoBehaviourSingleton<MapController>.Instance.GetTileController(creature.MapPos).Tile;
            if (creature is Hero && tile.Category == TileCategory.Palace)
            {
                ShowLine(2764639689, StringTable.ReplacementKey.hero, GetCreatureStringTableId(creature));
            }
        }

        void OnAddPeril(Tile tile, ArmelloEngine.Peril data)
        {
            // avoid announcing those perils drawn at start ("owner is null")
            if (data.Owner != null && Game.Instance.State == ArmelloEngine.GameState.Play)
            {
                // Uses the tile type key rather than the looked-up tile name.
                ShowLine(669541911, StringTable.ReplacementKey.peril_owner, GetCreatureStringTableId(data.Owner.Creature), StringTable.ReplacementKey.tile_name, GetTileTypeStringTableId(tile.Type));
            }
        }

        void OnChatMessageReceived(PlayerId senderId, ChatMessage chatMessage, PlayerId targetId)
        {
            Player player = Game.Instance.GetPlayer(senderId);
            // The message text key depends on the sender hero's creature config.
            string stringTableIdString = ChatMessageCenter.GetStringKeyForMessageAndHero(chatMessage, player.Creature.CreatureConfig);

            // Both branches use the same line. A targeted message also fills the hero key with the
            // target's hero.
            if (targetId != PlayerId.Invalid)
            {
                Player target = Game.Instance.GetPlayer(targetId);
                ShowLine(2590777015, StringTable.ReplacementKey.chat_sender, GetCreatureStringTableId(player.Hero), StringTable.ReplacementKey.chat_message, stringTableIdString, StringTable.ReplacementKey.hero, GetCreatureStringTableId(target.Hero));
            }
            else
            {
                ShowLine(2590777015, StringTable.ReplacementKey.chat_sender, GetCreatureStringTableId(player.Hero), StringTable.ReplacementKey.chat_message, stringTableIdString);
            }
        }

        void OnSpiritStoneSpawned(Tile tile, Creature spawningCreature)
        {
            var hero = spawningCreature as Hero;
            // A hero spawn names the hero and the tile. Any other spawner gets a line naming only
            // the tile.
            if (hero != null)
            {
                ShowLine(3100932704, StringTable.ReplacementKey.hero, GetCreatureStringTableId(spawningCreature), StringTable.ReplacementKey.tile_name, GetTileNameStringTableId(tile));
            }
            else
            {
                ShowLine(1732669426, StringTable.ReplacementKey.tile_name, GetTileNameStringTableId(tile));
            }
        }

        void OnSpiritStoneCollected(Tile tile, Creature creature, SimpleTransaction transaction)
        {
            // Only collection by a KingsGuard is reported.
            if (creature is KingsGuard)
            {
                ShowLine(3527597661);
            }
        }

        void OnPlayerStealCardFromPlayer(Player stealingPlayer, Card card, Player targetPlayer)
        {
            var hero = stealingPlayer.Hero;
            // Reported only when the stealing hero's power has the asset id compared here. Any
            // other steal shows nothing.
            if (hero != null && hero.HeroPower != null && hero.HeroPower.AssetId == new GameDatabaseAssetId("POW09"))
            {
                ShowLine(2147819529, StringTable.ReplacementKey.from_creature, GetCreatureStringTableId(hero), StringTable.ReplacementKey.to_creature, GetCreatureStringTableId(targetPlayer.Hero));
            }
        }

        /// <summary>
        /// Each press advances one step: Closed, HalfwayOpened, Opened, HalfwayClosed, then back to
        /// Closed.
        /// </summary>
        public void ToggleExpandButtonPressed()
        {
            if (!ToggleEnabled)
                return;

            switch (ExpandState)
            {
                case StatusFeedExpandState.Closed:
                    GoToExpandState(StatusFeedExpandState.HalfwayOpened);
                    break;
                case StatusFeedExpandState.HalfwayOpened:
                    GoToExpandState(StatusFeedExpandState.Opened);
                    break;
                case StatusFeedExpandState.Opened:
                    GoToExpandState(StatusFeedExpandState.HalfwayClosed);
                    break;
                case StatusFeedExpandState.HalfwayClosed:
                    GoToExpandState(StatusFeedExpandState.Closed);
                    break;
            }
        }

        /// <summary>
        /// Records the old state, snaps the scroll back to the newest line, picks the target
        /// height, adjusts depth and audio for moves into or out of Closed, restarts the panel
        /// tween, then notifies listeners.
        /// </summary>
        public void GoToExpandState(StatusFeedExpandState expandState)
        {
            StatusFeedExpandState oldState = ExpandState;
            ExpandState = expandState;
            ResetScrollPosition();

            Vector3 newPosition = Vector3.zero;

            // Increment or decrement the depth when coming out of or back down to the closed state.
            int layerAdjustment = 0;

            switch (ExpandState)
            {
                // Entering Closed from any other state removes the extra depth and plays the hide
                // sound. Setting Closed while already Closed changes neither.
                case StatusFeedExpandState.Closed:
                    newPosition = Vector3.up * PanelClosedHeight;
                    if (oldState != StatusFeedExpandState.Closed)
                    {
                        layerAdjustment = -LayersToRaiseWhenExpanded;
                        HideAudio.PlayOneShot();
                    }
                    break;

                case StatusFeedExpandState.HalfwayOpened:
                    newPosition = Vector3.up * PanelHalfHeight;
                    // Only the step out of Closed into HalfwayOpened adds depth and plays the show
                    // sound. Other moves into non-Closed states leave the depth as it is.
                    if (oldState == StatusFeedExpandState.Closed)
                    {
                        layerAdjustment = LayersToRaiseWhenExpanded;
                        ShowAudio.PlayOneShot();
                    }
                    break;

                case StatusFeedExpandState.Opened:
                    newPosition = Vector3.up * PanelOpenHeight;
                    break;

                case StatusFeedExpandState.HalfwayClosed:
                    newPosition = Vector3.up * PanelHalfHeight;
                    break;
            }

            Go.killAllTweensWithTarget(transform);
            // The depth change is applied at once, so a tween killed by a later toggle cannot
            // drop the paired adjustment.
            NGUITools.AdjustDepth(gameObject, layerAdjustment);
            Go.to(transform, PanelExpandTweenConfig.Duration, new GoTweenConfig().localPosition(newPosition).setEaseType(PanelExpandTweenConfig.EaseType));

            // Listeners get the old and the new state every time, including when both are the
            // same.
            Message.ChangeExpandState.Send(oldState, ExpandState);
        }

        /// <summary>
        /// Acts in two cases only: Opened with a requested HalfwayClosed, or any state other than
        /// Closed with a requested Closed. Example: a HalfwayOpened feed ignores the default call.
        /// </summary>
        public void AutoClose(StatusFeedExpandState desiredState = StatusFeedExpandState.HalfwayClosed)
        {
            if ((ExpandState == StatusFeedExpandState.Opened   && desiredState == StatusFeedExpandState.HalfwayClosed) ||
                (ExpandState != StatusFeedExpandState.Closed && desiredState == StatusFeedExpandState.Closed))
            {
                // Saves the state being left, so ResetToPreviousExpandState can return to it.
                _previousExpandState = ExpandState;
                GoToExpandState(desiredState);
            }
        }

        public void AutoDisable()
        {
            // The icon is turned off even when the feed is already Closed.
            ToggleControllerIcon.enabled = false;

            // Always move to the closed position when disabled
            if (ExpandState != StatusFeedExpandState.Closed)
            {
                _previousExpandState = ExpandState;
                GoToExpandState(StatusFeedExpandState.Closed);
            }
        }

        public void ResetToPreviousExpandState()
        {    
            // Turns the controller icon back on, subject to a controller being active and not a
            // remote Vita.
            UpdateToggleControllerIconState(true);

            // Returns to the state saved by the last AutoClose or AutoDisable. Nothing happens if
            // the feed is already in it.
            if (_previousExpandState != ExpandState)
            {
                GoToExpandState(_previousExpandState);
            }
        }

        void ResetScrollPosition()
        {
            // Sets the anchor directly instead of easing, so the feed shows the newest line at
            // once after a state change.
            Vector3 pos = LineAnchor.transform.localPosition;
            pos.y = 0;
            LineAnchor.transform.localPosition = pos;
            _targetAnchorHeight = 0;
        }

        /// <summary>
        /// Formats the text at call time, so values looked up now, such as tile names, are fixed
        /// into the line. The line is then queued for Update.
        /// </summary>
        public void ShowLine(uint stringTableId, params object[] replacements)
        {
            string formattedLine = FormatLine(stringTableId, replacements);
            Log.Trace(LogTag.Game, formattedLine);
            _pendingLines.AddLast(formattedLine);

            if (Game.Instance.IsSingleplayer)
            {
                // Single-player games keep the raw id and replacements, so ShowSavedLines can
                // rebuild the feed later.
                SaveGameData.Lines.Add(new StatusFeedSavedLine(stringTableId, replacements));
            }
        }

        /// <summary>
        /// Replaces SaveGameData with the given record and builds line objects for every saved
        /// entry at once, without the pending queue or the slide.
        /// </summary>
        public void ShowSavedLines(StatusFeedSaveGameData saveGameData)
        {
            SaveGameData = saveGameData;
            List<StatusFeedSavedLine> lines = SaveGameData.Lines;

            Vector3 pos = Vector3.zero;

            bool isFirst = true;
            // Records are in the order shown, oldest first. Walking backwards builds the newest
            // line first, matching the newest-first order of _lines.
            for (int i = lines.Count - 1; i >= 0; i--)
            {
                StatusFeedSavedLine line = lines[i];
                string formattedLine = FormatLine(StringTable.CalculateIdHash(line.StringTableId));

                // Keys and values are parallel arrays, applied pair by pair, so the value at index
                // j fills key j.
                for (int j = 0, jSize = line.ReplacementKeys.Length; j < jSize; j++)
                {
                    var key = line.ReplacementKeys[j];
                    var value = line.ReplacementValues[j];
                    formattedLine = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(formattedLine, key, value);
                }

                formattedLine = MonoBehaviourSingleton<StringTable>.Instance.FormatSentence(formattedLine);

                // Only the first line built, the newest record, gets FirstColor, and none of these
                // lines tween their color.
                var statusFeedLine = CreateLine(formattedLine, Config, isFirst ? FirstColor : AfterColor, _toolTipsEnabled, false);
                _lines.AddLast(statusFeedLine);

                _totalLineHeight += statusFeedLine.LineHeight;
                // Lines stack downward from y 0. Heights of 30, 30 and 40 give positions 0, -30
                // and -60.
                statusFeedLine.transform.localPosition = pos;
                pos.y -= statusFeedLine.LineHeight;

                isFirst = false;
            }
        }

        /// <summary>
        /// Fetches the text for the id, turns special status tags into tooltip links, fills the
        /// replacements, then applies FormatSentence.
        /// </summary>
        string FormatLine(uint stringTableId, object[] replacements)
        {
            string line = MonoBehaviourSingleton<StringTable>.Instance.GetText(stringTableId);

            // Matches tags such as <specialstatus_NAME>text</specialstatus_NAME>. The
            // backreference requires the closing tag to use the same name, and the inner text
            // cannot contain '<'.
            line = Regex.Replace(line, @"<\s*specialstatus_([^>]+)\s*>([^<]+)</\s*specialstatus_\1\s*>",
                m =>
                {
                    // Parsing ignores case. A name that is not a SpecialStatusType value makes
                    // Enum.Parse throw. The link carries the enum's own spelling, and the inner
                    // text is shown underlined.
                    return string.Format("[url=\"specialstatustooltip://{0}\"][u]{1}[/u][/url]",
                        (SpecialStatusType) Enum.Parse(typeof(SpecialStatusType), m.Groups[1].Value, true), m.Groups[2].Value);
                });

            line = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacements(line, replacements);
            line = MonoBehaviourSingleton<StringTable>.Instance.FormatSentence(line);

            return line;
        }

        /// <summary>
        /// Same as the overload above, but without replacements. ShowSavedLines fills its saved
        /// pairs itself afterwards.
        /// </summary>
        string FormatLine(uint stringTableId)
        {
            string line = MonoBehaviourSingleton<StringTable>.Instance.GetText(stringTableId);

            line = Regex.Replace(line, @"<\s*specialstatus_([^>]+)\s*>([^<]+)</\s*specialstatus_\1\s*>",
                m =>
                {
                    return string.Format("[url=\"specialstatustooltip://{0}\"][u]{1}[/u][/url]",
                        (SpecialStatusType)Enum.Parse(typeof(SpecialStatusType), m.Groups[1].Value, true), m.Groups[2].Value);
                });

            line = MonoBehaviourSingleton<StringTable>.Instance.FormatSentence(line);

            return line;
        }

        void ProcessPendingLines()
        {
            // Only one queued line is handled per call, so a burst of five lines appears over five
            // frames.
            if (_pendingLines.Count > 0)
            {
                string text = _pendingLines.First.Value;

                _pendingLines.RemoveFirst();

                // The very first line of an empty feed is created without a color tween.
                bool isFirst = _lines.Count == 0;

                var line = CreateLine(text, Config, FirstColor, _toolTipsEnabled, !isFirst);
                _lines.AddFirst(line);
                _totalLineHeight += line.LineHeight;

                bool anchorMovedUp = false;

                // If there are more lines than we can see, scroll
                Vector3 pos = LineAnchor.transform.localPosition;
                // If the reader has scrolled down by more than one line, or a line's tooltip is
                // open, older lines are pushed down and the anchor is raised by the new height.
                // The content under the reader then stays put, and the new line lands out of view
                // above it.
                if (pos.y > line.LineHeight || IsToolTipShowing())
                {
                    foreach (var otherLine in _lines)
                    {
                        if (otherLine == line)
                            continue;

                        var lpos = otherLine.transform.localPosition;
                        lpos.y -= line.LineHeight;

                        otherLine.transform.localPosition = lpos;
                    }

                    pos.y += line.LineHeight;
                    // The target is raised by the same amount, so SmoothDamp does not pull the
                    // anchor back down.
                    _targetAnchorHeight += line.LineHeight;

                    LineAnchor.transform.localPosition = pos;
                    anchorMovedUp = true;
                }

                // The first line starts one height above 0, and Update slides it down into its
                // slot.
                if (isFirst)
                {
                    Vector3 position = Vector3.zero;
                    line.transform.localPosition = position + new Vector3(0, line.LineHeight, 0);
                }
                else
                {
                    // The status feed new lines will all transition from their current color to the 'after'
                    // color except for the most recent line which will transition from its 'first' color

                    var nextLine = _lines.First.Next;
                    // Fades the previous newest line to AfterColor, first killing any tween still
                    // running on its label.
                    if (nextLine != null)
                    {
                        var lineAfterFirst = nextLine.Value;
                        var label = lineAfterFirst.GetComponent<UILabel>();

                        Go.killAllTweensWithTarget(label);
                        Go.to(label, Config.Duration, new GoTweenConfig().colorProp("color", AfterColor).setEaseType(Config.EaseType));

                        // Without an anchor shift, the new line starts one height above the
                        // previous newest line, and Update slides it down. With a shift, it stays
                        // at the origin that CreateLine set.
                        if (anchorMovedUp == false)
                        {
                            line.transform.localPosition = lineAfterFirst.transform.localPosition + new Vector3(0, line.LineHeight, 0);
                        }
                    }
                }
            }
        }

        StatusFeedLine CreateLine(string text, TweenConfig tweenConfig, Color firstColor, bool toolTipsEnabled, bool tweenColor)
        {
            // Each line is a new copy of the prefab, parented to LineAnchor at its origin with
            // unit scale.
            var newLine = Instantiate(TextLinePrefab);

            newLine.transform.parent = LineAnchor.transform;

            newLine.transform.localPosition = Vector3.zero;
            newLine.transform.localScale = Vector3.one;

            if (ScrollCollider != null)
            {
                // Forwards only scroll events from the line to the scroll collider's object.
                var forwardScroll = newLine.AddComponent<UIForwardEvents>();
                forwardScroll.onScroll = true;
                forwardScroll.target = ScrollCollider.gameObject;
            }

            newLine.Init(text, tweenConfig, firstColor, toolTipsEnabled, tweenColor);

            return newLine;
        }

        /// <summary>
        /// Applies the state to every existing line and stores it for lines created later.
        /// </summary>
        void SetToolTipsEnabled(bool enabled)
        {
            _toolTipsEnabled = enabled;

            foreach (var line in _lines)
            {
                line.SetToolTipsEnabled(enabled);
            }
        }

        /// <summary>
        /// Overwrites any pending delta, unlike controller input, which adds to it. Update consumes
        /// the value on the next frame.
        /// </summary>
        public void Scroll(float delta)
        {
            _scrollDelta = delta;
        }

        bool IsToolTipShowing()
        {
            // Returns early without checking lines when no tooltip controller is current.
            if (ToolTipController.CurrentToolTipController == null)
                return false;

            foreach (var line in _lines)
            {
                if (line.IsToolTipShowing())
                {
                    return true;
                }
            }

            return false;
        }
       
        void UpdateToggleControllerIconState(bool enabled)
        {
            // The requested state is kept only while a controller is active and the device is not
            // a remote Vita.
            enabled &= MonoBehaviourSingleton<InputController>.Instance.IsController && !MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita;
            ToggleControllerIcon.enabled = enabled;
        }

        void OnControlSchemesChanged(InputControlScheme schemes)
        {
            // A remote Vita disables and closes the feed. Otherwise the icon follows the toggle
            // flag, and the on-screen toggle is shown only without a controller.
            if (MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita)
            {
                AutoDisable();
            }
            else
            {
                UpdateToggleControllerIconState(_toggleEnabled);

                ToggleButton.SetActive(!MonoBehaviourSingleton<InputController>.Instance.IsController);
            }
        }

        /// <summary>
        /// ChangeExpandState is sent by GoToExpandState on every call.
        /// </summary>
        public static class Message     // all onlocal, doesn't cross the network
        {
            public class ChangeExpandState : IMessage<ChangeExpandState, StatusFeedExpandState, StatusFeedExpandState> // old, new
            {
            }
        }
    }
}
