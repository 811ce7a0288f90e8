/*
 * Counts per-player game statistics (deaths, perils, resource stats, settlements, game outcome and
 * quest rewards) and turns them into finished-game analytics events. Most of these data classes
 * have a parameterless constructor used when loading from JSON, plus an Init that creates their
 * counters and seeds a zero for each source they accept. Gameplay hooks then raise those counters,
 * and Convert passes each counter to FinishedGameAnalyticsData.StoreNewEvent with the same
 * creatureAssetIdString and baseArgs prefix, followed by a category path and a Total per group.
 * Only [JsonProperty] fields are saved, so counters survive a save and reload, while the static
 * tables of valid sources come from code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.UnityCommon;
using Newtonsoft.Json;
using UnityEngine;
using RaldeRa.ArmelloEngine;

using Debug = UnityEngine.Debug;

namespace RaldeRa.ArmelloUnity
{
    public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
    {
        private partial class DeathEventsData
        {
            /// <summary>
            /// Sends the death counters as three independent breakdowns (by cause, by killing
            /// creature, by tile), each with its own Total event. The counters are only read here,
            /// so calling Convert twice sends the same numbers twice.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString,
                string[] baseArgs)
            {
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /// By Cause
                int totalDeaths = 0;
                // Counts only deaths tied to a real card type, so this total is at most
                // totalDeaths. For example, 2 deaths with no card plus 3 Spell deaths gives
                // totalCardDeaths 3 and totalDeaths 5.
                int totalCardDeaths = 0;
                // Outer key is the health change source; the inner dictionary splits that source's
                // deaths by the card type involved.
                foreach (KeyValuePair<CreatureHealthChangeSource,SerializableDictionary<CardType,int>> keyValuePair in _deathEventsByCause)
                {
                    CreatureHealthChangeSource changeSource = keyValuePair.Key;
                    SerializableDictionary<CardType, int> deathCausesByType = keyValuePair.Value;

                    foreach (KeyValuePair<CardType,int> deathCauseByType in deathCausesByType)
                    {
                        CardType cardType = deathCauseByType.Key;
                        int count = deathCauseByType.Value;
                        
                        totalDeaths += count;
                        
                        // CardType.Invalid marks a death with no card behind it. That case is
                        // stored one level shallower, under the change source alone, and is left
                        // out of the card total.
                        if ( cardType == CardType.Invalid )
                            finishedData.StoreNewEvent( count, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCause", changeSource.ToString() );
                        else
                        {
                            totalCardDeaths += count;
                            finishedData.StoreNewEvent( count, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCause", changeSource.ToString(), cardType.ToString() );
                        }
                    }
                }
                // The "Card", "Total" path sits beside the per-source paths, so readers must not
                // add it to the per-source events as one more source.
                finishedData.StoreNewEvent(totalCardDeaths, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCause", "Card", "Total" );
                // Grand total across every cause and card type, including the Invalid entries.
                finishedData.StoreNewEvent(totalDeaths, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCause", "Total" );
                
                
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /// By Creature
                int totalCreatureDeaths = 0;
                foreach ( KeyValuePair<string, int> deathEventsByCreature in _deathEventsBySourceCreature )
                {
                    string description = deathEventsByCreature.Key;
                    int count = deathEventsByCreature.Value;
                    // Non-hero creature deaths are summed here; hero deaths are tallied separately
                    // below and added in afterwards.
                    totalCreatureDeaths += deathEventsByCreature.Value;
                    finishedData.StoreNewEvent( count, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCreature", description );
                }
                
                // Hero killers are kept in their own dictionary and stored one level deeper, under
                // "Hero", so they can be told apart from other creature descriptions.
                int totalHeroDeaths = 0;
                foreach ( KeyValuePair<string, int> heroDeathEventsByCreature in _heroDeathEventsBySourceCreature )
                {
                    string description = heroDeathEventsByCreature.Key;
                    int count = heroDeathEventsByCreature.Value;
                    totalHeroDeaths += heroDeathEventsByCreature.Value;
                    finishedData.StoreNewEvent( count, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCreature", "Hero", description );
                }

                // Hero deaths are added after their own total is stored, so "ByCreature", "Total"
                // covers both dictionaries while "Hero", "Total" covers only hero killers.
                totalCreatureDeaths += totalHeroDeaths;
                finishedData.StoreNewEvent( totalHeroDeaths, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCreature", "Hero", "Total" );
                finishedData.StoreNewEvent( totalCreatureDeaths, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByCreature", "Total" );
                
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /// By Tile
                int totalTileDeaths = 0;
                
                // Walks every declared TileTypeFlags value and sends an event for each one,
                // including flags with a zero count. The per-flag count comes from matching the
                // raw tile-type counts against that flag.
                foreach ( TileTypeFlags tileFlag in (TileTypeFlags[])Enum.GetValues(typeof(TileTypeFlags)) )
                {
                    // AnyWorldTile is skipped so the broad catch-all flag does not add a second
                    // copy of every death to the tile total.
                    if ( tileFlag == TileTypeFlags.AnyWorldTile )
                        continue;
                    
                    int tileFlagCount = 0;
                    foreach ( KeyValuePair<TileType,int> deathEventByTileType in _deathEventsByTileType )
                    {
                        TileType tileType = deathEventByTileType.Key;

                        // A tile type that matches several flags is counted under each of them. In
                        // that case totalTileDeaths is a sum over flags rather than a count of
                        // distinct deaths.
                        if ( TileManager.TileTypeMatchesTileFlags( tileType, tileFlag ) )
                            tileFlagCount += deathEventByTileType.Value;
                    }
                    totalTileDeaths += tileFlagCount;
                    // Sent even when tileFlagCount is 0, so every flag except AnyWorldTile appears
                    // in the output.
                    finishedData.StoreNewEvent( tileFlagCount, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByTile", tileFlag.ToString() );
                }
                
                finishedData.StoreNewEvent( totalTileDeaths, creatureAssetIdString, baseArgs, _eventType.ToString(), "ByTile", "Total" );
            }

            /// <summary>
            /// Looks up the player again from the saved _ourPlayerId through Game.Instance, so it
            /// must run only once the game instance and its players exist.
            /// </summary>
            public void OnSaveGameDeserialized()
            {
                _us = Game.Instance.GetPlayer( _ourPlayerId );
            }
        }

        /// <summary>
        /// With OptIn, only fields marked [JsonProperty] are written to or read from the save; all
        /// other members are rebuilt from code.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        private class PerilEventsData
        {
            [JsonProperty]
            private PerilEventType _eventType;
            
            [JsonProperty]
            private SerializableDictionary<CardType,int> _perilTypeCounts;

            /// <summary>
            /// Parameterless constructor used when loading from JSON. It leaves _perilTypeCounts
            /// null until JSON fills it or Init is called.
            /// </summary>
            public PerilEventsData() {}
            public PerilEventsData( PerilEventType eventType )
            {
                _eventType = eventType;
            }

            /// <summary>
            /// Seeds zero counts for the three peril card types that are accepted, so Convert
            /// reports them even when they never happened. Calling Init on a loaded object would
            /// replace the saved counts with zeros.
            /// </summary>
            public void Init()
            {
                _perilTypeCounts = new SerializableDictionary<CardType, int>();
                _perilTypeCounts.Add( CardType.Spell, 0 );
                _perilTypeCounts.Add( CardType.Trickery, 0 );
                _perilTypeCounts.Add( CardType.PalacePeril, 0 );
            }

            /// <summary>
            /// Only card types seeded by Init are counted. Any other type logs a warning and
            /// changes no counter, so adding a new peril card type also needs a new key in Init.
            /// </summary>
            public void IncrementForPeril(Card card)
            {
                if ( _perilTypeCounts.ContainsKey( card.Type ) )
                    _perilTypeCounts[card.Type]++;
                else
                    Log.Warn("Card Type: {0} is not present in _perilTypeCounts", card.Type );
            }

            /// <summary>
            /// Sends one event per seeded card type under "By Card Type", followed by the combined
            /// count.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                int totalPerilCount = 0;
                foreach ( KeyValuePair<CardType,int> keyValuePair in _perilTypeCounts )
                {
                    CardType cardType = keyValuePair.Key;
                    totalPerilCount += keyValuePair.Value;
                    // The event type is the last path segment here, so counts for different peril
                    // event types share the same card-type branch.
                    finishedData.StoreNewEvent( keyValuePair.Value, creatureAssetIdString, baseArgs, "Perils", "By Card Type", cardType.ToString(), _eventType.ToString() );
                }
                // The total's path folds the event type into a single string (for example "Total "
                // followed by the enum name) instead of using a separate segment.
                finishedData.StoreNewEvent( totalPerilCount, creatureAssetIdString, baseArgs, "Perils", $"Total {_eventType}" );
                
            }
        }

        /// <summary>
        /// Tracks one resource stat: amounts gained and lost per source, the amount spent, and the
        /// value held at each round end.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        private class CreatureStatsEventsData
        {
            [JsonProperty]
            private CreatureStatsType _statType;
            
            [JsonProperty]
            private SerializableDictionary<CreatureResourceChangeSource, int> _obtained;

            [JsonProperty]
            private int _spent;
            
            [JsonProperty]
            private SerializableDictionary<CreatureResourceChangeSource, int> _lost;

            [JsonProperty]
            private List<int> _heldAtRoundEnd;

            public CreatureStatsEventsData() {}
            public CreatureStatsEventsData( CreatureStatsType statType )
            {
                _statType = statType;
            }

            /// <summary>
            /// Lists which change sources are counted as gains for each stat type, and Init uses it
            /// to build _obtained. Gains from a source not listed here are dropped silently by
            /// GainedStat.
            /// </summary>
            private static Dictionary<CreatureStatsType, List<CreatureResourceChangeSource>> _validStatGainSources = 
                new Dictionary<CreatureStatsType, List<CreatureResourceChangeSource>>
                {
                    { 
                        CreatureStatsType.Gold, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            CreatureResourceChangeSource.Bounty,
                            CreatureResourceChangeSource.LoadoutItem, CreatureResourceChangeSource.Quest, 
                            CreatureResourceChangeSource.Dungeon,
                            CreatureResourceChangeSource.DawnIncome
                        } 
                    },
                    { 
                        CreatureStatsType.Magic, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            CreatureResourceChangeSource.LoadoutItem, CreatureResourceChangeSource.Quest, 
                            CreatureResourceChangeSource.Dungeon,
                            CreatureResourceChangeSource.DuskReset
                        } 
                    },
                    { 
                        CreatureStatsType.Rot, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            CreatureResourceChangeSource.LoadoutItem, CreatureResourceChangeSource.Quest,
                            
                            // From Bane
                            CreatureResourceChangeSource.KillingBane, 
                            
                            // Death CArd
                            CreatureResourceChangeSource.Death
                            
                        } 
                    },
                    { 
                        CreatureStatsType.Prestige, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec, 
                            CreatureResourceChangeSource.Bounty,
                            CreatureResourceChangeSource.LoadoutItem, CreatureResourceChangeSource.Quest,
                            CreatureResourceChangeSource.KillingHero, 
                            CreatureResourceChangeSource.KillingBane, 
                            CreatureResourceChangeSource.RescueSettlement
                        } 
                    },
                    { 
                        CreatureStatsType.SpiritStones, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec, 
                            CreatureResourceChangeSource.Quest, CreatureResourceChangeSource.Dungeon, 
                            CreatureResourceChangeSource.StoneCircle 
                        } 
                    }
                };
            
            /// <summary>
            /// Same role as the gain table but for losses; it builds _lost. A stat whose list holds
            /// only two sources can report losses only from those two.
            /// </summary>
            private static Dictionary<CreatureStatsType, List<CreatureResourceChangeSource>> _validStatLossSources = 
                new Dictionary<CreatureStatsType, List<CreatureResourceChangeSource>>
                {
                    { 
                        CreatureStatsType.Gold, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            // Not able to lose gold from Bounty
                            // Not able to lose gold via Hero Skills
                            CreatureResourceChangeSource.Quest
                        } 
                    },
                    { 
                        CreatureStatsType.Magic, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            CreatureResourceChangeSource.Quest,
                            CreatureResourceChangeSource.DuskReset
                            // Not able to lose magic by hero skills
                        } 
                    },
                    { 
                        CreatureStatsType.Rot, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            CreatureResourceChangeSource.Quest
                            // Not able to lose rot by hero skills
                        } 
                    },
                    { 
                        CreatureStatsType.Prestige, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            CreatureResourceChangeSource.Quest,
                            CreatureResourceChangeSource.Death, 
                            CreatureResourceChangeSource.KillingKingsGuard,
                            CreatureResourceChangeSource.AttackingKing
                        } 
                    },
                    { 
                        CreatureStatsType.SpiritStones, 
                        new List<CreatureResourceChangeSource>
                        {
                            CreatureResourceChangeSource.CardEffect, CreatureResourceChangeSource.KingsDec,
                            // Not able to lose spirit stones in quest test
                            // Not able to lose spirit stones via Dungeon/Hero skills/Tiles
                        } 
                    }
                };

            /// <summary>
            /// _statType must be a key in both static tables; any other value makes the dictionary
            /// indexer throw KeyNotFoundException. The seeded zeros make Convert report every valid
            /// source, even ones never used.
            /// </summary>
            public void Init()
            {
                _obtained = new SerializableDictionary<CreatureResourceChangeSource, int>();
                foreach ( CreatureResourceChangeSource changeSource in _validStatGainSources[_statType] )
                    _obtained.Add( changeSource, 0 );
                
                _spent = 0;

                _lost = new SerializableDictionary<CreatureResourceChangeSource, int>();
                foreach ( CreatureResourceChangeSource changeSource in _validStatLossSources[_statType] )
                    _lost.Add( changeSource, 0 );
                
                _heldAtRoundEnd = new List<int>();
            }

            /// <summary>
            /// Amounts from sources not seeded by Init are ignored without a warning, unlike the
            /// peril and settlement counters.
            /// </summary>
            public void GainedStat( int amount, CreatureResourceChangeSource source )
            {
                if ( _obtained.ContainsKey( source ) )
                    _obtained[source] += amount;
            }

            /// <summary>
            /// Spending has no per-source breakdown; every call adds to one running sum.
            /// </summary>
            public void SpentStat( int amount )
            {
                _spent += amount;
            }

            /// <summary>
            /// Follows the same silent-ignore rule as GainedStat, checked against the loss table.
            /// </summary>
            public void LostStat( int amount, CreatureResourceChangeSource source )
            {
                if ( _lost.ContainsKey( source ) )
                    _lost[source] += amount;
            }

            /// <summary>
            /// Stores one sample per round end; Convert averages the samples.
            /// </summary>
            public void AddRoundEndStatHeld( int held )
            {
                _heldAtRoundEnd.Add( held );
            }

            /// <summary>
            /// Sends obtained per source and in total, then the spent amount, then lost per source
            /// and in total, then the round-end average.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                int totalObtained = 0;
                foreach ( KeyValuePair<CreatureResourceChangeSource,int> keyValuePair in _obtained )
                {
                    CreatureResourceChangeSource source = keyValuePair.Key;
                    totalObtained += keyValuePair.Value;
                    finishedData.StoreNewEvent( keyValuePair.Value, creatureAssetIdString, baseArgs, "CreatureStats", _statType.ToString(), "Obtained", source.ToString() );
                }
                finishedData.StoreNewEvent( totalObtained, creatureAssetIdString, baseArgs, "CreatureStats", _statType.ToString(), "Obtained", "Total" );
                
                // The spent amount is sent on its own, with no Total event, because it is a single
                // counter.
                finishedData.StoreNewEvent(  _spent, creatureAssetIdString, baseArgs, "CreatureStats", _statType.ToString(), "Spent" );

                int totalLost = 0;
                foreach ( KeyValuePair<CreatureResourceChangeSource,int> keyValuePair in _lost )
                {
                    CreatureResourceChangeSource source = keyValuePair.Key;
                    totalLost += keyValuePair.Value;
                    finishedData.StoreNewEvent( keyValuePair.Value, creatureAssetIdString, baseArgs, "CreatureStats", _statType.ToString(), "Lost", source.ToString() );
                }
                finishedData.StoreNewEvent( totalLost, creatureAssetIdString, baseArgs, "CreatureStats", _statType.ToString(), "Lost", "Total" );

                int totalHeldAtRoundEnd = 0;
                foreach ( int i in _heldAtRoundEnd )
                    totalHeldAtRoundEnd += i;
                
                // Integer division truncates the average: samples of 3, 4 and 4 sum to 11, and 11
                // / 3 gives 3. If no round ended, the count check returns 0 and avoids dividing by
                // zero.
                int avgAtRoundEnd = 
                    _heldAtRoundEnd.Count > 0
                        ? totalHeldAtRoundEnd / _heldAtRoundEnd.Count
                        : 0;
                
                finishedData.StoreNewEvent( avgAtRoundEnd, creatureAssetIdString, baseArgs, "CreatureStats", _statType.ToString(), "AverageHeld" );
                
            }
        }
        
        /// <summary>
        /// Tracks settlement captures and losses by cause, plus how many settlements were held at
        /// each round end.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        private class SettlementEventsData
        {
            [JsonProperty]
            private SerializableDictionary<SettlementOwnerChangeSource, int> _captured;
            
            [JsonProperty]
            private SerializableDictionary<SettlementOwnerChangeSource, int> _lost;

            [JsonProperty]
            private List<int> _heldAtRoundEnd;

            public SettlementEventsData() {}

            /// <summary>
            /// Only hero claims and cards count as captures; Init seeds these as the keys of
            /// _captured.
            /// </summary>
            private static List<SettlementOwnerChangeSource> _validSettlementCaptureSources =
                new List<SettlementOwnerChangeSource>
                {
                    SettlementOwnerChangeSource.HeroClaim,
                    SettlementOwnerChangeSource.Card,
                };
            
            /// <summary>
            /// Causes accepted for losing a settlement; some of them (the terrorise and KingsDec
            /// entries) appear only on the loss side.
            /// </summary>
            private static List<SettlementOwnerChangeSource> _validSettlementLossSources =
                new List<SettlementOwnerChangeSource>
                {
                    SettlementOwnerChangeSource.HeroClaim,
                    SettlementOwnerChangeSource.BaneTerrorise,
                    SettlementOwnerChangeSource.KingsGuardTerrorise,
                    SettlementOwnerChangeSource.Card,
                    SettlementOwnerChangeSource.KingsDec,
                };

            /// <summary>
            /// Must run before CapturedSettlement, LostSettlement or RoundEnd on a new object;
            /// otherwise those methods hit null collections.
            /// </summary>
            public void Init()
            {
                _captured = new SerializableDictionary<SettlementOwnerChangeSource, int>();
                foreach ( SettlementOwnerChangeSource source in _validSettlementCaptureSources )
                    _captured.Add( source, 0 );
                
                _lost = new SerializableDictionary<SettlementOwnerChangeSource, int>();
                foreach ( SettlementOwnerChangeSource source in _validSettlementLossSources )
                    _lost.Add( source, 0 );
                
                _heldAtRoundEnd = new List<int>();
            }

            /// <summary>
            /// Each call counts one settlement. A cause outside the capture list logs a warning and
            /// leaves the counters unchanged.
            /// </summary>
            public void CapturedSettlement(SettlementOwnerChangeSource source)
            {
                if (_captured.ContainsKey(source))
                    _captured[source]++;
                else Log.Warn("Settlement Owner Change Source {0} is not valid for capturing settlements", source );
            }

            /// <summary>
            /// Works like CapturedSettlement but checks against the loss list.
            /// </summary>
            public void LostSettlement(SettlementOwnerChangeSource source)
            {
                if (_lost.ContainsKey(source))
                    _lost[source]++;
                else Log.Warn("Settlement Owner Change Source {0} is not valid for losing settlements", source );
            }

            /// <summary>
            /// Call once per round so the average in Convert is weighted per round.
            /// </summary>
            public void RoundEnd( int settlementsHeld )
            {
                _heldAtRoundEnd.Add( settlementsHeld );
            }

            /// <summary>
            /// Sends captured per cause and in total, then lost per cause and in total, then the
            /// round-end average.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                int totalCaptured = 0;
                foreach ( KeyValuePair<SettlementOwnerChangeSource,int> keyValuePair in _captured )
                {
                    SettlementOwnerChangeSource source = keyValuePair.Key;
                    totalCaptured += keyValuePair.Value;
                    finishedData.StoreNewEvent( keyValuePair.Value, creatureAssetIdString, baseArgs, "Settlements", "Captured", source.ToString() );
                }
                finishedData.StoreNewEvent( totalCaptured, creatureAssetIdString, baseArgs, "Settlements", "Captured", "Total" );
                
                int totalLost = 0;
                foreach ( KeyValuePair<SettlementOwnerChangeSource,int> keyValuePair in _lost )
                {
                    SettlementOwnerChangeSource source = keyValuePair.Key;
                    totalLost += keyValuePair.Value;
                    finishedData.StoreNewEvent( keyValuePair.Value, creatureAssetIdString, baseArgs, "Settlements", "Lost", source.ToString() );
                }
                finishedData.StoreNewEvent( totalLost, creatureAssetIdString, baseArgs, "Settlements", "Lost", "Total" );

                int totalHeldAtRoundEnd = 0;
                foreach ( int i in _heldAtRoundEnd )
                    totalHeldAtRoundEnd += i;
                
                // Truncates the same way as the stat average: samples of 1, 2 and 2 average to 5 /
                // 3, which is 1. With no samples it reports 0.
                int avgAtRoundEnd = 
                    _heldAtRoundEnd.Count > 0
                        ? totalHeldAtRoundEnd / _heldAtRoundEnd.Count
                        : 0;
                
                finishedData.StoreNewEvent( avgAtRoundEnd, creatureAssetIdString, baseArgs, "Settlements", "AverageHeld" );
                
            }
        }
        
        /// <summary>
        /// Holds game-level facts: how many times this game was resumed and which victory type
        /// ended it, if any.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        private class GameEventsData
        {
            [JsonProperty]
            private int _resumedCount;

            /// <summary>
            /// Nullable so that "no victory recorded" can be told apart from any victory type.
            /// </summary>
            [JsonProperty]
            private Game.VictoryType? _victoryType;

            public GameEventsData() {}

            /// <summary>
            /// Clears both fields for a fresh game; a loaded object gets its values from JSON
            /// instead.
            /// </summary>
            public void Init()
            {
                _resumedCount = 0;
                _victoryType = null;
            }

            public void AddResumeEvent()
            {
                _resumedCount++;
            }

            /// <summary>
            /// Only the latest call is kept; an earlier victory type is overwritten.
            /// </summary>
            public void AddVictoryEvent(Game.VictoryType victoryType )
            {
                _victoryType = victoryType;
            }

            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                // The resume count is sent every time, including a value of 0.
                finishedData.StoreNewEvent( _resumedCount, creatureAssetIdString, baseArgs, "Game", "ResumeCount" );
                // If no victory was recorded, no VictoryType events are sent at all, not even
                // zeros.
                if (_victoryType.HasValue)
                {
                    // Sends a one-hot set with one event per declared victory type: 1 for the
                    // recorded type and 0 for every other type.
                    foreach ( Game.VictoryType type in (Game.VictoryType[])Enum.GetValues(typeof(Game.VictoryType)) )
                        finishedData.StoreNewEvent( _victoryType == type ? 1 : 0, creatureAssetIdString, baseArgs, "Game", "VictoryType", type.ToString() );
                }
            }
        }

        [JsonObject(MemberSerialization.OptIn)]
        private partial class QuestEventsData
        {
            /// <summary>
            /// Quest results grouped first by the stat being tested, then by the reward type
            /// received.
            /// </summary>
            [JsonProperty]
            private SerializableDictionary<CreatureStatsType, SerializableDictionary<QuestTestRewardType, int>> _questsByStat;
            
            /// <summary>
            /// The same counts keyed the other way round, reward type first and then stat, so
            /// either grouping can be read directly.
            /// </summary>
            [JsonProperty]
            private SerializableDictionary<QuestTestRewardType, SerializableDictionary<CreatureStatsType, int>> _questsByReward;
            
            /// <summary>
            /// Reward counts for the default quest action, split by reward type.
            /// </summary>
            [JsonProperty]
            private SerializableDictionary<QuestTestRewardType, int> _defaultActionRewards;
            
            /// <summary>
            /// Reward counts for unlockable quest actions, split by reward type.
            /// </summary>
            [JsonProperty]
            private SerializableDictionary<QuestTestRewardType, int> _unlockableActionRewards;
            
            /// <summary>
            /// Test-action rewards split first by the outcome of the test, then by reward type.
            /// </summary>
            [JsonProperty]
            private SerializableDictionary<QuestOutcomeTestResult, SerializableDictionary<QuestTestRewardType, int>> _testActionRewardsByOutcome;
            
            /// <summary>
            /// Running number of quests completed.
            /// </summary>
            [JsonProperty]
            private int _questsCompleted;

            public QuestEventsData() { }

            /// <summary>
            /// The four hero stats a quest test can be made against. These differ from the resource
            /// stats in the CreatureStatsEventsData tables.
            /// </summary>
            private static List<CreatureStatsType> _validQuestStatTypes = new List<CreatureStatsType>
            {
                CreatureStatsType.Body,
                CreatureStatsType.Fight,
                CreatureStatsType.Wits,
                CreatureStatsType.Spirit
            };
            
            /// <summary>
            /// The reward types a quest test can give; as a static field it is not saved to JSON.
            /// </summary>
            private static List<QuestTestRewardType> _validQuestTestRewardTypes = new List<QuestTestRewardType>
            {
                QuestTestRewardType.Follower,
                QuestTestRewardType.Treasure,
                QuestTestRewardType.SpiritStone,
                QuestTestRewardType.Rot
            };
        }
    }
}
