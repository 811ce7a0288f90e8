/*
 * Collects one player's statistics and achievement triggers for a game by listening to gameplay
 * messages. Init registers handlers on a MessageRegister, and each handler first checks that the
 * event involves the tracked player before it raises counters or sets check flags that later
 * handlers read. Some achievements span several events: a flag is armed at combat start or turn
 * start, counts build up during that combat or turn, and the flag is cleared at combat end or turn
 * end. When a condition is met, the record sends Message.AchievementSet with an achievement asset
 * id. Members marked JsonProperty are saved with the game, and the player is saved as an id and
 * looked up again after loading; ConfigurePostGameResults sends the end-of-game achievements once
 * results are known.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Opt-in serialization writes only members tagged JsonProperty: the player id, the two card
    /// lists, HeroesKilled and the counters. Check flags, accolades, badge dictionaries, the result
    /// fields and the register are not saved.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
	public class PlayerGameplayRecord : ISaveGameData
	{
        #region Message and MessageRegister
        /// <summary>
        /// Messages this record sends. AchievementSet carries the player and the asset id of the
        /// achievement to set, and every achievement below is raised through it.
        /// </summary>
        public class Message
        {
            public class AchievementSet : IMessage<AchievementSet, Player, GameDatabaseAssetId> { }
        }
        /// <summary>
        /// Holds every handler added in Init, so ClearMessageRegister can remove them all in one
        /// call.
        /// </summary>
        private MessageRegister _messageRegister = new MessageRegister();
        #endregion

        #region Constants
        /// <summary>
        /// Above this many accolades, AccoladesListForDisplay returns a random subset of this size
        /// instead of the whole list.
        /// </summary>
        private const int MAX_ACCOLADES_BEFORE_TRUNCATION = 4;
        #endregion

        #region Serialized Fields
        /// <summary>
        /// Written from _player in OnSaveGamePreSerialize and read in OnSaveGameDeserialized to
        /// find the Player again, because the Player reference itself is not a serialized member.
        /// </summary>
        [JsonProperty]
        private PlayerId _serializedPlayerId;
        #endregion

        #region Fields
        /// <summary>
        /// The tracked player. Every handler compares the message's player, creature or hero
        /// against this player, its Creature or its Hero before it records anything.
        /// </summary>
        private Player _player;

        //Achievement Specific
        private bool _checkHeroPowerAlphaAchievement;
        /// <summary>
        /// Pierce results from burn dice counted during one combat while
        /// _checkHeroPowerAlphaAchievement is set. OnCombatStart sets it back to 0 when it arms
        /// that flag.
        /// </summary>
        private int _alphaAchievementBurnPierceCount;
        
        /// <summary>
        /// Armed by OnStatusEffectCombatStatChanged during a combat, then read and cleared by
        /// OnCombatEnd.
        /// </summary>
        private bool _checkForceOfNatureAchievement;
        /// <summary>
        /// Set at each combat start from whether the hero's Scarcasting is active, and cleared at
        /// combat end.
        /// </summary>
        private bool _checkAncientsWrathAchievement;
        
        /// <summary>
        /// Bow strikes on targets at 1 health or less during one turn. OnStartTurn arms the flag
        /// and zeroes the count, and OnEndTurn disarms the flag.
        /// </summary>
        private int _cryUsARiverAchievementCount;
        private bool _checkCryUsARiverAchievement;
        
        /// <summary>
        /// Armed and zeroed at combat start and cleared at combat end. While the flag is set,
        /// ResolveExtraLockedDice adds shield symbols to the count.
        /// </summary>
        private bool _checkUnbreakableAchievement;
        private int _unbreakableAchievementCount;

        /// <summary>
        /// Bit flags for one opponent hero within one turn. Requirement is both bits together, so
        /// an opponent meets it only after the player has both captured one of their settlements
        /// and killed them with the pact card.
        /// </summary>
        [Flags] private enum MachiavellianFlags { CapturedSettlement = 1 << 0, KilledWithAlliesPact = 1 << 1, Requirement = CapturedSettlement | KilledWithAlliesPact, }
        /// <summary>
        /// True only between the player's StartTurn and EndTurn, so the Machiavellian handlers do
        /// nothing outside the player's own turn.
        /// </summary>
        private bool _checkMachiavellianAchievement;
        /// <summary>
        /// Keyed by opponent hero InstanceId and recreated empty at each turn start, so flags never
        /// carry over from one turn to the next. It stays null until the first OnStartTurn, and the
        /// flag above keeps it unread until then.
        /// </summary>
        private Dictionary<InstanceId, MachiavellianFlags> _machiavellianAchievementData;
        #endregion

        #region Construction and Initialization
        /// <summary>
        /// Takes no player, so _player stays null until OnSaveGameDeserialized looks it up by the
        /// saved id.
        /// </summary>
        private PlayerGameplayRecord() { }
        /// <summary>
        /// Creates only the two card lists. Init must still run before any message arrives, because
        /// it creates Accolades, the badge dictionaries and HeroesKilled and registers the
        /// handlers.
        /// </summary>
        public PlayerGameplayRecord(Player player)
		{
            _player = player;

            CardAssetIdsUnlocked = new List<GameDatabaseAssetId>();
            CardAssetIdsStolen = new List<GameDatabaseAssetId>();
		}

        /// <summary>
        /// HeroesKilled is created here rather than in the constructor, so NumberOfHeroKills and
        /// OnCreatureStartDeath depend on Init having run first.
        /// </summary>
        public void Init()
        {
            Accolades = new List<AccoladeType>();
            SignetsChanged = new Dictionary<GameDatabaseAssetId, int>();
            AmuletsChanged = new Dictionary<GameDatabaseAssetId, int>();
            HeroesKilled = new SerializableDictionary<GameDatabaseAssetId, int>();

            // Each Add subscribes a handler to a message type, and the handler's parameters must
            // match the payload types given as type arguments.
            _messageRegister.Add<Combat.Message.Start, CombatType>(OnCombatStart);
		    _messageRegister.Add<Combat.Message.End, CombatResult>(OnCombatEnd);
            _messageRegister.Add<Combat.Message.CopyItem, TurnTakerId, Card, SimpleTransaction>(OnItemCopied);
            _messageRegister.Add<CreatureStatusEffectList.Message.StatusEffectCombatStatChanged, Creature, List<StatusEffect>>(OnStatusEffectCombatStatChanged);
            _messageRegister.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>(OnResolveBurnDie);

            _messageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnQuestComplete);
            _messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>(OnMoveStart);
            _messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>(OnEquipCard);
            _messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(OnUnequipCard);
            _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnCreatureStartDeath);
            _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnCreatureEndDeath);
		    _messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardOnCreature);
		    _messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardOnTile);
		    // SettlementCaptured also goes to OnSettlementCaptured further down. This handler
		    // keeps the capture totals, and that one feeds the per-turn Machiavellian tracking.
		    _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSettlement);
		    _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnCardAddedToHand);
            _messageRegister.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(OnPerilChallengeResolve);
            // ChangeHealth is subscribed twice, to OnChangeBody here and OnChangeHealth below, and
            // each handler updates something different.
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeBody);
            _messageRegister.Add<CreatureStats.Message.ChangeGold, CreatureStatsChange>(OnChangeGold);
            _messageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeRot);
		    _messageRegister.Add<SecretQuestEncounterManager.Message.SecretQuestEncountered, Quest>(OnSecretQuestEncountered);
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeHealth);
		    _messageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnTileEncounterEnd);
		    _messageRegister.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>(OnExploreEnd);
            _messageRegister.Add<Stealth.Message.StealthChanged, Creature>(OnStealthChanged);
		    _messageRegister.Add<CreatureStats.Message.StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction>(OnStealStatViaLoadoutItem);

            // StartTurn and EndTurn open and close the per-turn checks that the bow-strike and
            // Machiavellian handlers rely on.
            _messageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnStartTurn);
            _messageRegister.Add<Player.Message.EndTurn, Player>(OnEndTurn);
            _messageRegister.Add<Creature.Message.BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction>(OnBowStrike);
            _messageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(ResolveExtraLockedDice);
            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnSettlementCaptured);
            _messageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(OnCreatureLoseStatusEffect);
            _messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>(OnCorruptedChanged);
        }

        /// <summary>
        /// Removes every handler added by Init. After this the counters stop changing but can still
        /// be read.
        /// </summary>
        public void ClearMessageRegister()
        {
            if (_messageRegister != null)
            {
                _messageRegister.Clear();
            }
        }
        #endregion

		/// <summary>
		/// Copies the saved statistics from another record into this one. The two card lists are
		/// copied into new List instances, so later adds on either record do not appear in the
		/// other, and the remaining members are value copies. Check flags, HeroesKilled, accolades
		/// and the player reference keep their current values.
		/// </summary>
		public void SyncRecordDetails(PlayerGameplayRecord record)
		{
			CardAssetIdsUnlocked = new List<GameDatabaseAssetId>(record.CardAssetIdsUnlocked);
			CardAssetIdsStolen = new List<GameDatabaseAssetId>(record.CardAssetIdsStolen);

			HeroesKilledInCombat = record.HeroesKilledInCombat;
			BanesKilledInCombat = record.BanesKilledInCombat;
			QuestsCompleted = record.QuestsCompleted;
			AllQuestsCompleted = record.AllQuestsCompleted;

			NumberOfFollowersEquipped = record.NumberOfFollowersEquipped;
			NumberOfTreasuresEquipped = record.NumberOfTreasuresEquipped;
			TreasuresEquippedFromExploring = record.TreasuresEquippedFromExploring;
			KingsGuardsKilledInCombat = record.KingsGuardsKilledInCombat;

			NumberOfSpellKills = record.NumberOfSpellKills;
			NumberOfTrickeryKills = record.NumberOfTrickeryKills;

			NumberOfSpellPerilsPlayed = record.NumberOfSpellPerilsPlayed;
			NumberOfTrickeryPerilsPlayed = record.NumberOfTrickeryPerilsPlayed;

			GoldEarned = record.GoldEarned;

			NumberOfSettlementsCaptured = record.NumberOfSettlementsCaptured;
			ConcurrentSettlementsCaptured = record.ConcurrentSettlementsCaptured;

			NumberOfTilesWalkedAcross = record.NumberOfTilesWalkedAcross;

			NumberOfWoundsHealed = record.NumberOfWoundsHealed;

			TotalAmountOfRotGained = record.TotalAmountOfRotGained;
			AmountOfRotGainedFromSpells = record.AmountOfRotGainedFromSpells;
			AmountOfRotGivenToOthers = record.AmountOfRotGivenToOthers;

			NumberOfAPSpentInStealth = record.NumberOfAPSpentInStealth;

			NumberOfDeaths = record.NumberOfDeaths;

			GoldSpent = record.GoldSpent;

			NumberOfDiplomaticCardsPlayed = record.NumberOfDiplomaticCardsPlayed;
			NumberOfSpellCardsPlayed = record.NumberOfSpellCardsPlayed;
			NumberOfTrickeryCardsPlayed = record.NumberOfTrickeryCardsPlayed;
			NumberOfPerilsWon = record.NumberOfPerilsWon;

			NumberOfKingsGuardsKilled = record.NumberOfKingsGuardsKilled;
			NumberOfKingsGuardKillsWithRoyalPardonEquipped = record.NumberOfKingsGuardKillsWithRoyalPardonEquipped;

			NumberOfLightningStrikesPlayedToHeroesInPalace = record.NumberOfLightningStrikesPlayedToHeroesInPalace;

			GoldEarnedFromExploring = record.GoldEarnedFromExploring;

			NumberOfItemsEquipped = record.NumberOfItemsEquipped;

			NumberOfStealthRevealsAtNight = record.NumberOfStealthRevealsAtNight;
			NumberOfTimesCorrupted = record.NumberOfTimesCorrupted;

			PortalsFoundExploring = record.PortalsFoundExploring;
		}
		
        #region Properties
        public Player Player { get { return _player; } }

        /// <summary>
        /// Reads through _player.Hero, so the player must be resolved and have a hero.
        /// </summary>
        public GameDatabaseAssetId ClanAssetId { get { return _player.Hero.ClanAssetId; } }
        #endregion

        #region Accolade Properties
        /// <summary>
        /// Created empty in Init and read by AccoladesListForDisplay.
        /// </summary>
        public List<AccoladeType> Accolades { get; private set; }
        #endregion

        #region Game Results
		/// <summary>
		/// Set only by ConfigurePostGameResults and false until then.
		/// </summary>
		public bool IsWinner { get; private set; }
		public Game.VictoryType GameWinType { get; private set; }
        #endregion

        #region Cards Unlocked
        /// <summary>
        /// Asset id of every card that reached the player's hand, plus every palace peril card the
        /// player beat. Duplicates are kept.
        /// </summary>
        [JsonProperty] public List<GameDatabaseAssetId> CardAssetIdsUnlocked { get; private set; }
        /// <summary>
        /// Asset ids of cards unequipped from the player's creature with destination Stolen.
        /// OnEquipCard checks newly equipped followers against this list.
        /// </summary>
        [JsonProperty] public List<GameDatabaseAssetId> CardAssetIdsStolen { get; private set; }
        #endregion

        #region Badges Given
        public Dictionary<GameDatabaseAssetId, int> SignetsChanged { get; private set; }
        public Dictionary<GameDatabaseAssetId, int> AmuletsChanged { get; private set; }
        #endregion

        #region Skulls Given
        /// <summary>
        /// Kills made by the player, counted per killed hero's asset id and filled in by
        /// OnCreatureStartDeath.
        /// </summary>
        [JsonProperty] public SerializableDictionary<GameDatabaseAssetId, int> HeroesKilled { get; private set; }

        /// <summary>
        /// Adds up the per-hero counts, so repeat kills of the same hero each count. For example
        /// {A:2, B:1} gives 3. The result is 0 when nothing has been killed.
        /// </summary>
        public int NumberOfHeroKills
        {
            get
            {
                var count = 0;

                foreach (var value in HeroesKilled.Values)
                {
                    count += value;
                }

                return count;
            }
        }
        #endregion

        //SERIALIZED

		#region Kills
		[JsonProperty] public int HeroesKilledInCombat { get; private set; }
		/// <summary>
		/// Combat kill counts kept by OnCombatEnd, where a BothDead result also counts as killing
		/// the opponent.
		/// </summary>
		[JsonProperty] public int BanesKilledInCombat { get; private set; }
		#endregion

		#region Quest Progress
		[JsonProperty] public int QuestsCompleted { get; private set; }
		/// <summary>
		/// Set once a quest of the highest tier is completed and never cleared afterwards.
		/// </summary>
		[JsonProperty] public bool AllQuestsCompleted { get; private set; }
		#endregion

        #region EquippedCards
        /// <summary>
        /// Current equipped counts: OnEquipCard adds one and OnUnequipCard takes one away, so these
        /// track what is equipped now rather than a running total.
        /// </summary>
        [JsonProperty] public int NumberOfFollowersEquipped { get; private set; }
        [JsonProperty] public int NumberOfTreasuresEquipped { get; private set; }
        [JsonProperty] public int NumberOfItemsEquipped { get; private set; }
        /// <summary>
        /// Running total of dungeon-sourced treasures equipped. Unlike the counts above, it is
        /// never decreased.
        /// </summary>
        [JsonProperty] public int TreasuresEquippedFromExploring { get; private set; }
        #endregion

		#region KingsGuardsKilled
		/// <summary>
		/// Counted at combat end when the player wins or both die against a KingsGuard.
		/// NumberOfKingsGuardsKilled instead counts any kill credited through the killer at death
		/// start.
		/// </summary>
		[JsonProperty] public int KingsGuardsKilledInCombat { get; private set; }
		#endregion

        #region KillsFromCards
        [JsonProperty] public int NumberOfSpellKills { get; private set; }
        [JsonProperty] public int NumberOfTrickeryKills { get; private set; }
        #endregion

        #region PerilsPlayed
        [JsonProperty] public int NumberOfSpellPerilsPlayed { get; private set; }
        [JsonProperty] public int NumberOfTrickeryPerilsPlayed { get; private set; }
        #endregion

		#region GoldEarned
		/// <summary>
		/// Sum of all zero or positive gold changes on the player's creature.
		/// </summary>
		[JsonProperty] public int GoldEarned { get; private set; }
        [JsonProperty] public int NumberOfSettlementsCaptured { get; private set; }
        #endregion

		#region Settlements
		/// <summary>
		/// Highest number of settlements the player has owned at once, checked after each capture.
		/// </summary>
		[JsonProperty] public int ConcurrentSettlementsCaptured { get; private set; }
        #endregion

        #region Tiles
        [JsonProperty] public int NumberOfTilesWalkedAcross { get; private set; }
        #endregion

        #region Heal
        /// <summary>
        /// Total positive health change caused by the player's creature, on any creature.
        /// </summary>
        [JsonProperty] public int NumberOfWoundsHealed { get; private set; }
        #endregion

        #region Rot
        [JsonProperty] public int TotalAmountOfRotGained { get; private set; }
        [JsonProperty] public int AmountOfRotGainedFromSpells { get; private set; }
        [JsonProperty] public int AmountOfRotGivenToOthers { get; private set; }
        #endregion

        #region Stealth
        /// <summary>
        /// One for each move start taken while the hero's stealth is active.
        /// </summary>
        [JsonProperty] public int NumberOfAPSpentInStealth { get; private set; }
        #endregion

        #region Death
        [JsonProperty] public int NumberOfDeaths { get; private set; }
        #endregion

		#region BoughtItems
		/// <summary>
		/// Gold lost with no card attached to the change, stored as a positive amount.
		/// </summary>
		[JsonProperty] public int GoldSpent { get; private set; }
        #endregion

		#region PlayedCards
		[JsonProperty] public int NumberOfDiplomaticCardsPlayed { get; private set; }
		[JsonProperty] public int NumberOfSpellCardsPlayed { get; private set; }
		[JsonProperty] public int NumberOfTrickeryCardsPlayed { get; private set; }
		[JsonProperty] public int NumberOfPerilsWon { get; private set; }
        #endregion

		#region KingsGuardsKilledFromCards
		[JsonProperty] public int NumberOfKingsGuardsKilled { get; private set; }
		[JsonProperty] public int NumberOfKingsGuardKillsWithRoyalPardonEquipped { get; private set; }
		#endregion

		#region AttackedOtherWhenWinningInPalace
		/// <summary>
		/// Counted only when the MAG04 card is played on a hero standing in the palace.
		/// </summary>
		[JsonProperty] public int NumberOfLightningStrikesPlayedToHeroesInPalace { get; private set; }
        #endregion

		#region GoldEarnedFromExploring
		[JsonProperty] public int GoldEarnedFromExploring { get; private set; }
        #endregion

        #region StealthEncounters
        /// <summary>
        /// Times the player's stealth ended during the night phase. ConfigurePostGameResults checks
        /// this for zero.
        /// </summary>
        [JsonProperty] public int NumberOfStealthRevealsAtNight { get; private set; }
        #endregion

		#region TwistedDream
		[JsonProperty] public int NumberOfTimesCorrupted { get; private set; }
        #endregion

		#region PortalConduit
		[JsonProperty] public int PortalsFoundExploring { get; private set; }
        #endregion
        
        //End: SERIALIZED
		
        #region Configuration
        public void ConfigurePostGameResults(bool isWinner, Game.VictoryType winType)
        {
            // Runs after the game ends. It stores the result and then sends the end-of-game
            // achievements. One depends on a specific hero never being revealed at night and is
            // sent whether or not the player won. Winners get one achievement per victory type,
            // plus extras for a prestige win on day index 8 or later, for no deaths, and for no
            // hero kills.
            IsWinner = isWinner;
            GameWinType = winType;

            if (NumberOfStealthRevealsAtNight == 0 && Player.Hero.AssetId == new GameDatabaseAssetId("Rat02"))
            {
                IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_026"));
            }

            if (IsWinner)
            {
                switch (winType)
                {
                    case Game.VictoryType.DefeatKing:
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_010"));
                        break;
                    case Game.VictoryType.BanishKing:
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_013"));
                        break;
                    case Game.VictoryType.Prestige:
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_011"));
                        // DayIndex is read from the running game, so it must still hold the final
                        // day when this method is called.
                        if(Game.Instance.DayIndex >= 8)
                        {
                            IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_016"));
                        }
                        break;
                    case Game.VictoryType.Rot:
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_012"));
                        break;
                }

                // NumberOfDeaths and NumberOfHeroKills are whole-game totals, so these fire only
                // for a win with no deaths at all or no hero kills at all.
                if (NumberOfDeaths == 0)
                {
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_015"));
                }

                if(NumberOfHeroKills == 0)
                {
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_018"));
                }
            }
        }

		/// <summary>
		/// With four or fewer accolades the list itself is returned, not a copy, so a caller that
		/// edits the result changes Accolades.
		/// </summary>
		public List<AccoladeType> AccoladesListForDisplay()
		{
			if(Accolades.Count <= MAX_ACCOLADES_BEFORE_TRUNCATION)
			{
				return Accolades;
			}
			else
			{
				// Draws random indexes from GameplayRandom and keeps each value the first time it
				// appears, until four distinct values are held. For example, with six accolades,
				// draws landing on 2, 5, 2, 0, 4 keep entries 2, 5, 0 and 4. Because Contains
				// compares values, the list needs at least four distinct values for the loop to
				// finish, and each call advances the gameplay random stream.
				var truncatedList = new List<AccoladeType>();

				var accoladeCount = 0;

				while(accoladeCount < MAX_ACCOLADES_BEFORE_TRUNCATION)
				{
					var accolade = Accolades[Game.Instance.GameplayRandom.Next(0, Accolades.Count)];

					if(!truncatedList.Contains(accolade))
					{
						truncatedList.Add(accolade);
						accoladeCount += 1;
					}
				}

				return truncatedList;
			}
		}

        #endregion

		#region Accolades
		#region Unlocks and Stealing
		/// <summary>
		/// Records every card that reaches the player's hand as unlocked. The hand-based Armed and
		/// Dangerous check then runs, because the hand has just changed.
		/// </summary>
		private void OnCardAddedToHand(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
            if (_player.Equals(player))
            {
                CardAssetIdsUnlocked.Add(card.AssetId);

                CheckForArmedAndDangerousAchievement();
            }
        }
		#endregion

        #region Tiles
        /// <summary>
        /// Counts one tile for each move start of the player's creature. Stealth AP is counted on
        /// the same step when the hero's stealth is active, and a null Stealth is treated as not in
        /// stealth.
        /// </summary>
        private void OnMoveStart(Creature creature, CreatureMoveType moveType, SimpleTransaction trans)
        {
            if (_player.Creature.Equals(creature))
            {
                NumberOfTilesWalkedAcross += 1;

                if (_player.Hero.Stealth != null && _player.Hero.Stealth.IsActive)
                {
                    NumberOfAPSpentInStealth += 1;
                }
            }
        }
        #endregion

        /// <summary>
        /// Arms the per-combat achievement checks. The first check sends straight away when the
        /// current prestige leader attacks the King. The rest run only if the player's hero is in
        /// the combat: the shield counter is zeroed, the pierce counter is armed only if the hero
        /// power carries a burned-swords-pierce status effect, and the Scarcasting flag is
        /// recomputed for every combat.
        /// </summary>
        private void OnCombatStart(CombatType type)
		{
			if (Game.Instance.PrestigeLeader == _player && 
				Game.Instance.Combat.GetAttacker() == _player.Creature &&
				Game.Instance.Combat.GetDefender() is King)
			{
				IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_017"));
			}

            var playerIsInCombat = Game.Instance.Combat.IsInCombat(_player.Hero);
			if (playerIsInCombat)
			{
                _checkUnbreakableAchievement = true;
                _unbreakableAchievementCount = 0;

                if (_player.Hero.HeroPower != null)
                {
                    foreach (var effect in _player.Hero.HeroPower.Effects)
                    {
                        if (effect.Type == LoadoutItemEffectType.StatusEffect && effect.StatusEffectConfig.ChangeSymbolResolutionDelegateType == StatusEffectChangeSymbolResolutionDelegateType.BurnedSwordsPierce)
                        {
                            _checkHeroPowerAlphaAchievement = true;
                            _alphaAchievementBurnPierceCount = 0;
                            // One matching effect is enough, so the loop stops at the first one.
                            break;
                        }
                    }
                }

				_checkAncientsWrathAchievement = _player.Hero.Scarcasting != null && _player.Hero.Scarcasting.IsActive;
			}
        }

		/// <summary>
		/// Works out which side the player was on and reads that side's result. When the player was
		/// neither attacker nor defender, playerResult stays None and nothing below runs, including
		/// the clearing of the combat flags.
		/// </summary>
		private void OnCombatEnd(CombatResult result)
		{
		    var playerResult = CombatResult.Result.None;
		    Creature opponent = null;
		    if (result.Attacker.Equals(Player.Creature))
		    {
		        opponent = result.Defender;
		        playerResult = result.AttackingPlayerResult;
		    }
		    else if (result.Defender.Equals(Player.Creature))
		    {
		        opponent = result.Attacker;
		        playerResult = result.DefendingPlayerResult;
		    }

		    if (playerResult != CombatResult.Result.None)
		    {
                //Combat Using Kills
			    if (opponent != null && (playerResult == CombatResult.Result.BothDead || playerResult == CombatResult.Result.Victory))
			    {
			        if (opponent is Hero)
			        {
			            HeroesKilledInCombat += 1;
			        }
			        else if (opponent is Bane)
			        {
			            BanesKilledInCombat += 1;
			        }
			        else if (opponent is KingsGuard)
			        {
			            KingsGuardsKilledInCombat += 1;
			        }
			    }

				//Achievement: Force of Nature
				if(_checkForceOfNatureAchievement)
				{
					// Sends only if a hero-power stat change was seen during this combat and the
					// opponent hero died. The flag is cleared either way, so it cannot carry into
					// the next combat.
					if(opponent is Hero && result.WasCreatureKilled(opponent))
					{
						IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_020"));
					}
					
					_checkForceOfNatureAchievement = false;
				}

				//Achievement: The Ancients Wrath
				if(_checkAncientsWrathAchievement)
				{
					if(opponent is Hero)
					{
						// Takes the overkill of the side opposite _player.Hero and compares it
						// against 10.
						var overkill = result.Attacker == _player.Hero ? result.DefendingPlayerOverkill : result.AttackingPlayerOverkill;

						if(overkill >= 10)
						{
							IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_023"));
						}
					}

					_checkAncientsWrathAchievement = false;
				}

				//Achievement: Civil Disobedience
				if (result.Attacker == Player.Creature && result.Defender is King && result.DamageToAttacker == 0 && playerResult == CombatResult.Result.Victory)
				{
					IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_014"));
				}

                // Fires when a hero opponent was killed while the player's hero had no cards
                // equipped.
                if (result.WasCreatureKilled(opponent) && opponent is Hero && Player.Hero.EquippedCards.Count == 0)
                {
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_039"));
                }

                //Achievements: Everything a Priest Knows
                _checkHeroPowerAlphaAchievement = false;

                //Achievement: I Don't Need It
                _checkUnbreakableAchievement = false;
		    }
		}

        /// <summary>
        /// Only copies made by this player count, and the copied card must have the KING01 asset
        /// id.
        /// </summary>
        private void OnItemCopied(TurnTakerId copierId, Card card, SimpleTransaction copyItemTransaction)
        {
            if (copierId == Player.Id)
            {
                //Achievement: Monarch Mimic
                if (card.AssetId == new GameDatabaseAssetId("KING01"))
                {
                    IMessage<PlayerGameplayRecord.Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, new GameDatabaseAssetId("ACH_100_032"));
                }
            }
        }

		/// <summary>
		/// Arms Force of Nature when any combat-stat change on the player's hero comes from a
		/// hero-power status effect. OnCombatEnd reads and clears the flag.
		/// </summary>
		private void OnStatusEffectCombatStatChanged(Creature creature, List<StatusEffect> combatStatChangeStatusList)
		{
			if (creature == _player.Hero)
			{
				foreach(var statusEffect in combatStatChangeStatusList)
				{
					//Achievement: Force of Nature
					if(statusEffect.LoadoutItem != null && statusEffect.LoadoutItem.Type == LoadoutItemType.HeroPower && statusEffect.Type == StatusEffectType.ChangeCombatStat)
					{
						_checkForceOfNatureAchievement = true;
					}
				}
			}
		}

		/// <summary>
		/// Counts pierce results from burn dice on the player's hero while the flag set in
		/// OnCombatStart is on. For example, the third pierce in one combat brings the count to 3
		/// and sends, and each later pierce sends again.
		/// </summary>
		private void OnResolveBurnDie(Creature creature, SymbolResolutionData symbolResolutionData, SimpleTransaction resolveDieTransaction)
		{
			if(_checkHeroPowerAlphaAchievement && creature == _player.Hero && symbolResolutionData.Resolution == SymbolResolver.Resolution.Pierce)
			{
				_alphaAchievementBurnPierceCount += 1;
				if(_alphaAchievementBurnPierceCount >= 3)
				{
					IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_019"));
				}
			}
		}

		#region Quest Completion
		/// <summary>
		/// Counts quests completed by this player. A quest whose tier equals the configured
		/// QuestTierCount is the last tier and marks all quests as completed.
		/// </summary>
		private void OnQuestComplete(Quest quest)
		{
			if (_player.Equals(quest.Player))
			{
				QuestsCompleted += 1;
			    if (quest.QuestInfo.Tier == Game.Instance.Config.QuestManagerConfig.QuestTierCount)
			    {
			        AllQuestsCompleted = true;
			    }
			}
		}
		#endregion

        #region Cards Equipped
        /// <summary>
        /// Updates the equipped count for the card's type, then checks the equip-based achievements
        /// against counts that already include this card.
        /// </summary>
        private void OnEquipCard(Creature creature, Card card, int slotIndex)
        {
            if (_player.Creature.Equals(creature))
            {
                if (card.Type == CardType.Follower)
                {
                    NumberOfFollowersEquipped += 1;
					Log.Trace(LogTag.Gameplay, "{0} equipped a Follower, equipped follower count: {1}", creature.AssetIdString, NumberOfFollowersEquipped);

					// A follower whose asset id was earlier recorded as stolen from this player,
					// now being equipped by them.
					if(CardAssetIdsStolen.Contains(card.AssetId))
					{
						IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_043"));
					}
                }
                else if (card.Type == CardType.Treasure)
                {
                    NumberOfTreasuresEquipped += 1;
					Log.Trace(LogTag.Gameplay, "{0} equipped a Treasure, equipped treasure count: {1}", creature.AssetIdString, NumberOfTreasuresEquipped);

					// Only treasures whose instance source is Dungeon add to the running total
					// used for True Inheritance.
					if (card.InstanceData.Source == CardSource.Dungeon)
					{
						TreasuresEquippedFromExploring += 1;
					}
                }
                else if (card.Type == CardType.Item)
                {
                    NumberOfItemsEquipped += 1;
					Log.Trace(LogTag.Gameplay, "{0} equipped an Item, equipped item count: {1}", creature.AssetIdString, NumberOfItemsEquipped);
                }

                // Checked after every equip of the player's creature. It needs both current counts
                // at exactly 3 and the Rabbit01 creature.
                if (this.NumberOfFollowersEquipped == 3 && this.NumberOfTreasuresEquipped == 3 && creature.AssetId == new GameDatabaseAssetId("Rabbit01"))
                {
                    //Achievement: Master of All
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_021"));
                }

                // TreasuresEquippedFromExploring never goes down, so this equality holds from the
                // third dungeon treasure equip onward until a fourth is equipped.
                if (this.TreasuresEquippedFromExploring == 3)
                {
                    //Achievement: True Inheritance
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_030"));
                }

                //Achievement: Armed and Dangerous
                CheckForArmedAndDangerousAchievement();

                //Achievement: Solar Flare
                bool ward = false;
                bool brimSeal = false;

                // Scans every currently equipped card, not just the new one, so the achievement
                // fires after any equip that leaves ITM24 and ITM26 equipped together.
                foreach(var equippedCard in _player.Creature.EquippedCards)
                {
                    if(equippedCard.AssetId == new GameDatabaseAssetId("ITM24"))
                    {
                        ward = true;
                    }

                    if(equippedCard.AssetId == new GameDatabaseAssetId("ITM26"))
                    {
                        brimSeal = true;
                    }
                }

                if (ward && brimSeal)
                {
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_027"));
                }
            }
        }

        /// <summary>
        /// Lowers the current equipped count for the card's type. A card leaving with destination
        /// Stolen is also recorded, so a later equip of the same asset id can be recognised.
        /// </summary>
        private void OnUnequipCard(Creature creature, Card card, UnequippedCardDestination destination, int slotIndex)
        {
            if (creature == _player.Creature)
            {
                if (card.Type == CardType.Follower)
                {
                    NumberOfFollowersEquipped -= 1;
					Log.Trace(LogTag.Gameplay, "{0} unequipped a Follower, equipped follower count: {1}", creature.AssetIdString, NumberOfFollowersEquipped);
                }
                else if (card.Type == CardType.Treasure)
                {
                    NumberOfTreasuresEquipped -= 1;
					Log.Trace(LogTag.Gameplay, "{0} unequipped a Treasure, equipped treasure count: {1}", creature.AssetIdString, NumberOfTreasuresEquipped);
                }
                else if (card.Type == CardType.Item)
                {
                    NumberOfItemsEquipped -= 1;
					Log.Trace(LogTag.Gameplay, "{0} unequipped an Item, equipped item count: {1}", creature.AssetIdString, NumberOfItemsEquipped);
                }

				//Achievement: I'll Take That
				if(destination == UnequippedCardDestination.Stolen)
				{
					CardAssetIdsStolen.Add(card.AssetId);
				}
            }
        }
		#endregion

		#region Kills
		/// <summary>
		/// Credits kills through the dying creature's Killer at death start, and the player's own
		/// death is excluded. Hero kills are counted per hero asset id, King's Guard kills are
		/// counted overall and again when ITM08 is equipped, and any kill with a KillingCard is
		/// counted by that card's type.
		/// </summary>
		private void OnCreatureStartDeath(Creature creature, SimpleTransaction transaction)
		{
			if(!_player.Creature.Equals(creature) && creature.CreatureStats.Killer == _player.Creature)
			{
				//Hero Kills
				if(creature is Hero)
				{
					// TryGetValue leaves count at 0 for a hero not killed before, so the first
					// kill stores 1. For example, a stored 4 becomes 5 and reaches the threshold.
					int count;
                    HeroesKilled.TryGetValue(creature.AssetId, out count);
                    HeroesKilled[creature.AssetId] = ++count;

                    if (count >= 5)
                    {
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_034"));
                    }
				}
				//King's Guard Kills
				else if(creature is KingsGuard)
				{
					NumberOfKingsGuardsKilled += 1;

                    if (NumberOfKingsGuardsKilled >= 4)
                    {
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_045"));
                    }

					if(_player.Hero.HasCardEquipped(new GameDatabaseAssetId("ITM08")))
					{
						NumberOfKingsGuardKillsWithRoyalPardonEquipped += 1;
                        if (NumberOfKingsGuardKillsWithRoyalPardonEquipped >= 3)
                        {
                            IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_029"));
                        }
					}
				}
				
				//Card Kills
				if(creature.CreatureStats.KillingCard != null)
				{
					if(creature.CreatureStats.KillingCard.Type == CardType.Spell)
					{
						NumberOfSpellKills += 1;
					}
					else if(creature.CreatureStats.KillingCard.Type == CardType.Trickery)
					{
						NumberOfTrickeryKills += 1;
					}
				}
			}
		}

		/// <summary>
		/// The player's own deaths are counted when the death ends, separately from kill credit,
		/// which happens at death start.
		/// </summary>
		private void OnCreatureEndDeath(Creature creature, SimpleTransaction transaction)
		{
			//Death
			if(_player.Creature.Equals(creature))
			{
				NumberOfDeaths += 1;
			}
		}
		#endregion

		#region Cards Played
		/// <summary>
		/// Only cards played by this Player count. Turn takers that are not a Player fail the cast
		/// and are ignored.
		/// </summary>
		private void OnPlayCardOnCreature(ITurnTaker turnTaker, Card card, Creature target, SimpleTransaction transaction)
		{
			var player = turnTaker as Player;
            if (player != null && player == Player)
			{
				// Cooperative is checked first, so a cooperative spell or trickery card counts as
				// diplomatic only.
				if(card.IsCooperative)
				{
					NumberOfDiplomaticCardsPlayed += 1;
				}
				else if(card.Type == CardType.Spell)
				{
					NumberOfSpellCardsPlayed += 1;
				}
				else if(card.Type == CardType.Trickery)
				{
					NumberOfTrickeryCardsPlayed += 1;
				}

				var hero = target as Hero;
				if(hero != null)
				{
					//Achievement: Weep for Those Who Have Fallen
					if(Game.Instance.TileManager.IsInPalace(target.MapPos) && card.AssetId == new GameDatabaseAssetId("MAG04"))
					{
						NumberOfLightningStrikesPlayedToHeroesInPalace += 1;

						// The counter has just been raised, so this condition holds on every such
						// play and the achievement is sent each time.
						if(NumberOfLightningStrikesPlayedToHeroesInPalace >= 1)
						{
							IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_033"));
						}
					}
					
					//Achievement: I Am Gold
					if(hero == _player.Hero && hero.Bounty.IsActive && hero.Bounty.ActiveTurnIndex == Game.Instance.TurnManager.TurnIndex && card.AssetId == new GameDatabaseAssetId("TRK09"))
					{
						// Sent when TRK09 targets the player's own hero during the same turn its
						// bounty became active.
						IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_044"));
					}
				}
			}
		}

		/// <summary>
		/// Plays on tiles add to the spell and trickery totals and to their peril subtotals.
		/// Cooperative cards are not counted separately here as they are in OnPlayCardOnCreature.
		/// </summary>
		private void OnPlayCardOnTile(ITurnTaker player, Card card, Tile tile, SimpleTransaction transaction)
		{
			if (_player.Equals(player))
			{
				if(card.Type == CardType.Spell)
				{
					NumberOfSpellCardsPlayed += 1;

					if(card.Action == CardAction.Peril)
					{
						NumberOfSpellPerilsPlayed += 1;
					}
				}
				else if(card.Type == CardType.Trickery)
				{
					NumberOfTrickeryCardsPlayed += 1;

					if(card.Action == CardAction.Peril)
					{
						NumberOfTrickeryPerilsPlayed += 1;
					}
				}
			}
		}
        #endregion

		#region Settlements
		/// <summary>
		/// Counts captures by this player and raises the concurrent peak when the number owned
		/// after the capture is higher. For example, a peak of 2 with 3 now owned sets 3, while 2
		/// owned leaves it unchanged.
		/// </summary>
		private void OnCaptureSettlement(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction transaction)
		{
			if (stateData.Owner.Equals(_player.Creature))
			{
				NumberOfSettlementsCaptured += 1;

				var captured = Game.Instance.TileManager.OwnedSettlementCount(_player.Creature);
				if (captured > ConcurrentSettlementsCaptured)
				{
					ConcurrentSettlementsCaptured = captured;
				}
			}
		}
		#endregion

        #region Attacking
        /// <summary>
        /// Listens to ChangeHealth. Any positive health change caused by the player's creature, on
        /// any target, counts as wounds healed.
        /// </summary>
        private void OnChangeBody(CreatureStatsChange statsChange)
        {
            if (statsChange.EffecterCreature == _player.Creature && statsChange.Change > 0)
            {//self gain
                NumberOfWoundsHealed += statsChange.Change;
            }
        }
        #endregion

		#region Gold
		/// <summary>
		/// Zero and positive changes count as earned. A negative change counts as spent only when
		/// no card caused it, and its sign is flipped, so -3 adds 3 to GoldSpent.
		/// </summary>
		private void OnChangeGold(CreatureStatsChange statsChange)
		{
			if (statsChange.AffectedCreature == _player.Creature && statsChange.Type == CreatureStatsType.Gold)
			{
                if (statsChange.Change >= 0)
                {
                    GoldEarned += statsChange.Change;
                }
                else if (statsChange.Card == null)
			    {
			        GoldSpent += statsChange.Change * -1;
			    }
			}
		}
		#endregion

		#region Rot
		/// <summary>
		/// Rot changes on the player's own creature feed the gain totals and the rot-level
		/// achievements. Positive changes the player causes on other creatures count as rot given.
		/// </summary>
		private void OnChangeRot(CreatureStatsChange statsChange)
		{
		    if (statsChange.Type != CreatureStatsType.Rot)
		    {
		        return;
		    }

		    if (statsChange.AffectedCreature == _player.Creature)
            {
                if (statsChange.Change > 0)
                {
                    TotalAmountOfRotGained += statsChange.Change;

                    if (statsChange.Card != null && statsChange.Card.Type == CardType.Spell)
                    {
                        AmountOfRotGainedFromSpells += statsChange.Change;
                    }
                }

				//Achievement: Until Everything is Gone
				var newRot = Player.Creature.CreatureStats.Rot;
				// Reads the rot after the change. A value of 13 or more sends one achievement;
				// otherwise, reaching 0 after having been corrupted at least once sends another.
				if(newRot >= 13)
				{
					IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_042"));
				}
				else if(NumberOfTimesCorrupted > 0 && newRot == 0)
				{
					IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_038"));
				}
            }
            else if (statsChange.EffecterCreature == _player.Creature && statsChange.Change > 0)
            {
                AmountOfRotGivenToOthers += statsChange.Change;
            }
		}
		#endregion

		#region Perils
		/// <summary>
		/// Counts perils the player won. The Swindler check applies only to the local player, and a
		/// won palace peril is added to the unlocked card list.
		/// </summary>
		private void OnPerilChallengeResolve(PerilChallenge challenge, PerilChallengeResult result)
		{
			if (challenge.Player == _player && result == PerilChallengeResult.Win)
			{
			    NumberOfPerilsWon += 1;

				//Achievement: Swindler
				if(_player == Game.Instance.LocalPlayer && NumberOfPerilsWon >= 10)
				{
					IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_037"));
				}
			}

			var card = challenge.Peril.Card;
			if(card.Type == CardType.PalacePeril)
			{
				//Encounters defeated count as palace perils played
				if(challenge.Player == Player && result == PerilChallengeResult.Win)
				{
					CardAssetIdsUnlocked.Add(card.AssetId);
				}
			}
		}
		#endregion

		#region Secret Quests
		private void OnSecretQuestEncountered(Quest quest)
		{
			if (quest.Player == _player)
			{
				// The achievement id comes from the quest's own data rather than a fixed id.
				IMessage<PlayerGameplayRecord.Message.AchievementSet, Player, GameDatabaseAssetId>.Send(Player, quest.QuestInfo.EncounterAchievementAssetId);
			}
		}
		#endregion

		#region Kist Of Souls
		/// <summary>
		/// Fires whenever the player's creature raises a Bane's health.
		/// </summary>
		private void OnChangeHealth(CreatureStatsChange statsChange)
		{
			if (statsChange.EffecterCreature == _player.Creature && statsChange.AffectedCreature is Bane && statsChange.Change > 0)
			{
				//Achievement: Kist of Souls
				IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_031"));
			}
		}
		#endregion

		#region Tile Encounters
		/// <summary>
		/// Needs a successful encounter by the player's hero, on day index 3 or earlier, that ends
		/// inside the palace.
		/// </summary>
		private void OnTileEncounterEnd(TileEncounter encounter, SimpleTransaction transaction)
		{
			if (encounter.Creature == _player.Hero && Game.Instance.DayIndex <= 3 && (encounter.Result == TileEncounterResult.Success && Game.Instance.TileManager.IsInPalace(encounter.EndPos)))
			{
				//Achievement: You're Not Home Alone
				IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_041"));
			}
		}
		#endregion

		#region Dungeon
		/// <summary>
		/// Gold from Resource results with the Gold stat adds up, and a total over 10 sends; for
		/// example, 6 then 5 gives 11 and sends. Portal results are counted separately, and two or
		/// more sends.
		/// </summary>
		private void OnExploreEnd(Hero hero, ExploreResolution resolution, Card resolutionCard, SimpleTransaction transaction)
		{
			if (hero == _player.Hero)
			{
				if(resolution.ResolutionType == ExploreResolutionType.Resource && resolution.StatType == CreatureStatsType.Gold)
				{
					GoldEarnedFromExploring += resolution.StatValue;

					//if we've gained a bunch of gold add that achievement
					if(GoldEarnedFromExploring > 10)
					{
						IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_040"));
					}
				}
				//Portal
				else if(resolution.ResolutionType == ExploreResolutionType.Portal)
				{
					PortalsFoundExploring += 1;

					if(PortalsFoundExploring >= 2)
					{
						IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_035"));
					}
				}
			}
		}
		#endregion

		#region Stealth
		/// <summary>
		/// Counts the moment the player's stealth becomes inactive during the night phase.
		/// </summary>
		private void OnStealthChanged(Creature creature)
		{
			if(creature == _player.Creature && Game.Instance.TurnManager.CurrentPhase == PhaseType.Night && !creature.Stealth.IsActive)
			{
				NumberOfStealthRevealsAtNight += 1;
			}
		}
		#endregion

		#region Twisted Dream
		/// <summary>
		/// Sends when a hero power steals a non-zero amount of gold and leaves the victim with
		/// none.
		/// </summary>
		private void OnStealStatViaLoadoutItem(Creature stealingCreature, CreatureStatsChange statsChange, Creature stolenFromCreature, LoadoutItem loadoutItem, SimpleTransaction stealTransaction)
		{
			if(stealingCreature == _player.Hero)
			{
				if(loadoutItem.Type == LoadoutItemType.HeroPower && statsChange.Type == CreatureStatsType.Gold && stolenFromCreature.CreatureStats.Gold == 0 && statsChange.Change != 0)
				{
					//Achievement: Twisted Dream
					IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_022"));
				}
			}
		}
		#endregion
		#endregion

        #region Helpers
        /// <summary>
        /// Opens the per-turn window by setting the Machiavellian flag and a fresh opponent
        /// dictionary. It also arms Cry Us A River when the hero power carries the river pre-combat
        /// effect.
        /// </summary>
        private void OnStartTurn(Player player, SimpleTransaction trans)
        {
            if(player == _player)
            {
                _checkMachiavellianAchievement = true;
                _machiavellianAchievementData = new Dictionary<InstanceId, MachiavellianFlags>();

                if(player.Hero.HeroPower != null)
                {
                    foreach(var effect in player.Hero.HeroPower.Effects)
                    {
                        if(effect.StatusEffectConfig.Type == StatusEffectType.PreCombatOpponentEffect && effect.StatusEffectConfig.PreCombatOpponentEffectDelegateType == StatusEffectPreCombatOpponentEffectDelegateType.RiverHeroPower)
                        {
                            // The count is zeroed every turn, so bow-strike counts never span more
                            // than one turn.
                            _checkCryUsARiverAchievement = true;
                            _cryUsARiverAchievementCount = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes the per-turn window. The dictionary is left in place but is ignored until the
        /// next OnStartTurn replaces it.
        /// </summary>
        private void OnEndTurn(Player player)
        {
            if(player == _player)
            {
                _checkMachiavellianAchievement = false;
                _checkCryUsARiverAchievement = false;
            }
        }

        /// <summary>
        /// Counts bow strikes by the player's hero on targets whose health reads 1 or less at this
        /// point. The third in one turn sends, and later ones send again.
        /// </summary>
        private void OnBowStrike(Creature bowStriker, Creature target, SimpleTransaction stateTransaction, SimpleTransaction damageTransaction)
        {
            if(_checkCryUsARiverAchievement && bowStriker == _player.Hero && target.CreatureStats.Health <= 1)
            {
                _cryUsARiverAchievementCount += 1;
                if(_cryUsARiverAchievementCount >= 3)
                {
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_024"));
                }
            }
        }

        /// <summary>
        /// Counts Shield symbols among the extra locked dice across the whole combat. The count is
        /// zeroed only at combat start, so for example 4 shields and then 2 more in the same combat
        /// reach 6 and send.
        /// </summary>
        private void ResolveExtraLockedDice(Creature creature, DiceSource source, SymbolResolutionData[] resolutionArray, SimpleTransaction addExtraLockedDiceTransaction)
        {
            if(_checkUnbreakableAchievement && creature == _player.Hero)
            {
                foreach(var data in resolutionArray)
                {
                    if(data.Symbol == DiceSymbol.Shield)
                    {
                        ++_unbreakableAchievementCount;
                        if(_unbreakableAchievementCount >= 6)
                        {
                            IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_028"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks an opponent hero whose settlement the player captured this turn, then checks
        /// whether that opponent already carries the other flag.
        /// </summary>
        private void OnSettlementCaptured(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource changeSource, SimpleTransaction trans)
        {
            if(_checkMachiavellianAchievement && stateData.Owner == _player.Hero && stateData.PreviousOwner is Hero)
            {
                if(_machiavellianAchievementData.ContainsKey(stateData.PreviousOwner.InstanceId))
                {
                    _machiavellianAchievementData[stateData.PreviousOwner.InstanceId] |= MachiavellianFlags.CapturedSettlement;
                }
                else
                {
                    _machiavellianAchievementData.Add(stateData.PreviousOwner.InstanceId, MachiavellianFlags.CapturedSettlement);
                }

                CheckMachiavellianAchievement();
            }
        }

        /// <summary>
        /// Marks an opponent hero that the player's hero killed and that is losing a TRK25 status
        /// effect the player's hero applied, then checks for the full requirement.
        /// </summary>
        private void OnCreatureLoseStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            if(_checkMachiavellianAchievement && creature is Hero && statusEffect.Card != null && statusEffect.Card.AssetId == new GameDatabaseAssetId("TRK25") && statusEffect.CardSourceCreature == _player.Hero && creature.CreatureStats.Killer == _player.Hero)
            {
                if(_machiavellianAchievementData.ContainsKey(creature.InstanceId))
                {
                    _machiavellianAchievementData[creature.InstanceId] |= MachiavellianFlags.KilledWithAlliesPact;
                }
                else
                {
                    _machiavellianAchievementData.Add(creature.InstanceId, MachiavellianFlags.KilledWithAlliesPact);
                }

                CheckMachiavellianAchievement();
            }
        }

        /// <summary>
        /// Sends once for each opponent whose flags include both bits. For example,
        /// CapturedSettlement (1) and then KilledWithAlliesPact (2) give 3, which equals
        /// Requirement. A matching opponent stays in the dictionary, so later calls in the same
        /// turn send again.
        /// </summary>
        private void CheckMachiavellianAchievement()
        {
            if(_checkMachiavellianAchievement)
            {
                foreach(var pair in _machiavellianAchievementData)
                {
                    if((pair.Value & MachiavellianFlags.Requirement) == MachiavellianFlags.Requirement)
                    {
                        IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_036"));
                    }
                }
            }
        }

        /// <summary>
        /// Counts each Corrupted change on the player's creature that leaves it active.
        /// </summary>
        private void OnCorruptedChanged(Creature creature, Corrupted corrupted)
        {
            if(creature == _player.Creature && corrupted.IsActive)
            {
                NumberOfTimesCorrupted += 1;
            }
        }

        /// <summary>
        /// Called after a card enters the hand and after each equip. It needs equipped items plus
        /// treasures to total exactly 3, a hand holding exactly as many cards as the creature's
        /// Wits, the Rabbit02 creature, and only items or treasures in the hand.
        /// </summary>
        private void CheckForArmedAndDangerousAchievement()
        {
            if(this.NumberOfItemsEquipped + this.NumberOfTreasuresEquipped == 3 && this._player.Cards.Count == this._player.Creature.CreatureStats.Wits && this._player.Creature.AssetId == new GameDatabaseAssetId("Rabbit02"))
            {
                var allCardsAreItemsOrTreasures = true;
                foreach(var card in this._player.Cards)
                {
                    if(card.Type != CardType.Item && card.Type != CardType.Treasure)
                    {
                        allCardsAreItemsOrTreasures = false;
                        break;
                    }
                }

                if(allCardsAreItemsOrTreasures)
                {
                    IMessage<Message.AchievementSet, Player, GameDatabaseAssetId>.Send(_player, new GameDatabaseAssetId("ACH_100_025"));
                }
            }
        }
        #endregion

        #region AchievementsDataSaving
        public void OnSaveGamePreSerialize()
        {
            // Stores the player's id just before saving, because _player itself is not a
            // serialized member.
            _serializedPlayerId = _player.Info.Id;
        }

        public void OnSaveGameDeserialized()
        {
            // Looks the player up again by the saved id after loading. Handlers that read _player
            // depend on this having run first.
            _player = Game.Instance.GetPlayer(_serializedPlayerId);
        }
        #endregion
    }
}
