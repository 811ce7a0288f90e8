/*
 * Counts one player's card and death events during a game and turns them into analytics events
 * when the game finishes. Each tracker class has a static table that maps each event category to
 * the card types or causes it tracks, and Init uses that table to build its counting dictionaries
 * with every key in place. The Add methods then only increment existing keys. Convert walks the
 * nested dictionaries and calls FinishedGameAnalyticsData.StoreNewEvent once for each leaf count
 * and once for each "Total" row at every level. Under OptIn serialization only the JsonProperty
 * fields are saved; the static tables are not.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
    {
        #region Output Classes
        private partial class DetailedCardEventsData
        {
            /// <summary>
            /// Emits three levels of events: one for each (card type, detail key) count, a "Total"
            /// for each card type, and a grand "Total". For example, with extraArgs
            /// "Cards","Burned" and only Spell holding keys A=2 and B=3, it stores
            /// [Cards,Burned,Spell,A]=2, [Cards,Burned,Spell,B]=3, [Cards,Burned,Spell,Total]=5 and
            /// [Cards,Burned,Total]=5.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs, params string[] extraArgs)
            {
                // Copies the params array into a list, so appending "Total" later does not touch
                // the caller's array.
                List<string> totalArgs = new List<string>(extraArgs);
                int totalTotal = 0;

                foreach (KeyValuePair<CardType, SerializableDictionary<string, int>> cardTypeEntry in _cardTypeCounts)
                {
                    CardType cardType = cardTypeEntry.Key;
                    SerializableDictionary<string, int> typeData = cardTypeEntry.Value;

                    // A fresh copy is made for each card type, so one type's name does not build
                    // up in the args of the next type.
                    List<string> typeArgs = new List<string>(totalArgs);
                    typeArgs.Add(cardType.ToString());
                    
                    int typeTotal = 0;
                    foreach (KeyValuePair<string, int> detailTypeEntry in typeData)
                    {
                        // Each detail key gets its own copy of typeArgs; otherwise the keys would
                        // stack into one growing path.
                        List<string> detailArgs = new List<string>(typeArgs);
                        detailArgs.Add(detailTypeEntry.Key);

                        int detailCount = detailTypeEntry.Value;
                        typeTotal += detailCount;

                        finishedData.StoreNewEvent(detailCount, creatureAssetIdString, baseArgs, detailArgs.ToArray());
                    }
                    
                    totalTotal += typeTotal;
                    // "Total" is added only after the detail loop, so none of the detail copies
                    // made from typeArgs carry it.
                    typeArgs.Add("Total");
                    finishedData.StoreNewEvent(typeTotal, creatureAssetIdString, baseArgs, typeArgs.ToArray());
                }
                
                // Added after all card types are summed, so the grand total path is extraArgs
                // followed by "Total".
                totalArgs.Add("Total");
                finishedData.StoreNewEvent(totalTotal, creatureAssetIdString, baseArgs, totalArgs.ToArray());
            }
        }

        /// <summary>
        /// OptIn means only _cardEventCounts is serialized; the two static tables are rebuilt from
        /// code and never saved.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)] 
        private class MiscCardEventsData
        {
            [JsonProperty]
            private SerializableDictionary<CardEventType, DetailedCardEventsData>
                _cardEventCounts;

            public MiscCardEventsData()
            {
            }

            /// <summary>
            /// The keys of this table decide which misc event types get counters in Init. Each list
            /// names the card types that event tracks, for example the three shelf types for
            /// Equipped and all five for Burned.
            /// </summary>
            private static Dictionary<CardEventType, List<CardType>> _validCardTypesForEventType =
                new Dictionary<CardEventType, List<CardType>>
                {
                    {
                        CardEventType.Burned, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    },
                    {CardEventType.Equipped, new List<CardType> {CardType.Follower, CardType.Item, CardType.Treasure}},
                    {
                        CardEventType.Equipped_GameEnd,
                        new List<CardType> {CardType.Follower, CardType.Item, CardType.Treasure}
                    },
                    {
                        CardEventType.Killed_Hero, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    }
                };

            /// <summary>
            /// Gives the validator handed to each event's DetailedCardEventsData. Burned and
            /// Killed_Hero use null. It must hold every key of _validCardTypesForEventType, because
            /// Init reads it with the indexer, which throws KeyNotFoundException on a missing key.
            /// </summary>
            private static Dictionary<CardEventType, CardAnalyticsValidationDelegate> _cardValidatorsForEventType =
                new Dictionary<CardEventType, CardAnalyticsValidationDelegate>
                {
                    {CardEventType.Burned, null},
                    {CardEventType.Equipped, ValidationDelegates.IsValidForShelf},
                    {CardEventType.Equipped_GameEnd, ValidationDelegates.IsValidForShelf},
                    {CardEventType.Killed_Hero, null}
                };

            /// <summary>
            /// Replaces any existing counts with a fresh set of the four event types. Call it
            /// before AddCardEvent or Convert on a newly constructed instance, because
            /// _cardEventCounts is null until then.
            /// </summary>
            public void Init()
            {
                _cardEventCounts = new SerializableDictionary<CardEventType, DetailedCardEventsData>();
                
                foreach (CardEventType type in _validCardTypesForEventType.Keys)
                {
                    DetailedCardEventsData data = new DetailedCardEventsData();
                    data.Init(_validCardTypesForEventType[type], _cardValidatorsForEventType[type]);
                    _cardEventCounts.Add(type, data);
                }
            }
            
            public void AddCardEvent(CardEventType eventType, Card card)
            {
                // The indexer throws if eventType is not one of the four keys built in Init.
                // Whether the card is actually counted is left to IncrementForCard.
                _cardEventCounts[eventType].IncrementForCard(card);
            }

            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                foreach (KeyValuePair<CardEventType, DetailedCardEventsData> eventEntry in _cardEventCounts)
                {
                    CardEventType eventType = eventEntry.Key;
                    DetailedCardEventsData eventData = eventEntry.Value;

                    // Prefixes every path with "Cards" and the event name, for example
                    // Cards/Equipped/Item/<detail> and Cards/Equipped/Total.
                    eventData.Convert(finishedData, creatureAssetIdString, baseArgs, "Cards", eventType.ToString());
                }
            }
        }

        /// <summary>
        /// Same pattern as MiscCardEventsData, but keyed by how a card was played.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        private class CardsPlayedEventsData
        {
            [JsonProperty] private SerializableDictionary<CardPlayedEventType, DetailedCardEventsData>
                _cardPlayedEventCounts;

            public CardsPlayedEventsData()
            {
            }

            /// <summary>
            /// Maps each played category to the card types it counts. AsPeril tracks only Spell and
            /// Trickery; every other category tracks Item, Spell and Trickery.
            /// </summary>
            private static Dictionary<CardPlayedEventType, List<CardType>> _validCardTypesForPlayedEventType =
                new Dictionary<CardPlayedEventType, List<CardType>>
                {
                    {CardPlayedEventType.ByType, new List<CardType> {CardType.Item, CardType.Spell, CardType.Trickery}},
                    {
                        CardPlayedEventType.AsPeril, new List<CardType>
                            {CardType.Spell, CardType.Trickery}
                    },
                    {
                        CardPlayedEventType.ToHero, new List<CardType> {CardType.Item, CardType.Spell, CardType.Trickery}
                    },
                    {
                        CardPlayedEventType.ToCreature,
                        new List<CardType> {CardType.Item, CardType.Spell, CardType.Trickery}
                    },
                    {
                        CardPlayedEventType.ToSelf,
                        new List<CardType> {CardType.Item, CardType.Spell, CardType.Trickery}
                    },
                    {
                        CardPlayedEventType.ToTile,
                        new List<CardType> {CardType.Item, CardType.Spell, CardType.Trickery}
                    }
                };

            /// <summary>
            /// Pairs each played category with the validator its DetailedCardEventsData receives,
            /// for example CanBePlayedOnHero for ToHero. Keys must match
            /// _validCardTypesForPlayedEventType, because Init looks them up with the indexer.
            /// </summary>
            private static Dictionary<CardPlayedEventType, CardAnalyticsValidationDelegate> _cardValidatorsForEventType =
                new Dictionary<CardPlayedEventType, CardAnalyticsValidationDelegate>
                {
                    {CardPlayedEventType.ByType, ValidationDelegates.IsNotValidForShelf},
                    {CardPlayedEventType.AsPeril, ValidationDelegates.CanBePlayedAsPeril},
                    {CardPlayedEventType.ToHero, ValidationDelegates.CanBePlayedOnHero},
                    {CardPlayedEventType.ToCreature, ValidationDelegates.CanBePlayedToAtLeastOneCreature},
                    {CardPlayedEventType.ToSelf, ValidationDelegates.CanEverBePlayedToSelf},
                    {CardPlayedEventType.ToTile, ValidationDelegates.CanBePlayedToAtLeastOneTile}
                };

            /// <summary>
            /// Builds one DetailedCardEventsData for each played category. This must run before
            /// AddCardPlayedEvent, which indexes _cardPlayedEventCounts directly.
            /// </summary>
            public void Init()
            {
                _cardPlayedEventCounts = new SerializableDictionary<CardPlayedEventType, DetailedCardEventsData>();
                
                foreach (CardPlayedEventType type in _validCardTypesForPlayedEventType.Keys)
                {
                    DetailedCardEventsData data = new DetailedCardEventsData();
                    data.Init(_validCardTypesForPlayedEventType[type], _cardValidatorsForEventType[type]);
                    _cardPlayedEventCounts.Add(type, data);
                }
            }
            
            public void AddCardPlayedEvent(CardPlayedEventType playedEventType, Card card)
            {
                // Throws KeyNotFoundException for a category that Init did not create. Filtering
                // by card type and validator happens inside IncrementForCard.
                _cardPlayedEventCounts[playedEventType].IncrementForCard(card);
            }
            
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                foreach (KeyValuePair<CardPlayedEventType, DetailedCardEventsData> eventEntry in _cardPlayedEventCounts)
                {
                    CardPlayedEventType eventType = eventEntry.Key;
                    DetailedCardEventsData eventData = eventEntry.Value;

                    // Adds a "Played" level, giving paths such as
                    // Cards/Played/ToTile/Spell/<detail> and Cards/Played/Total.
                    eventData.Convert(finishedData, creatureAssetIdString, baseArgs, "Cards", "Played", eventType.ToString());
                }
            }
        }

        [JsonObject(MemberSerialization.OptIn)]
        private class CardsObtainedEventsData
        {
            // _cardSourceCounts[SourceType][CardType] = Count
            [JsonProperty] private SerializableDictionary<CardSource, SerializableDictionary<CardType, int>>
                _cardSourceCounts;
            
            /// <summary>
            /// Parameterless constructor used when the object is created or deserialized; the
            /// counts stay null until Init or Json.NET fills them.
            /// </summary>
            public CardsObtainedEventsData()
            {
            }

            /// <summary>
            /// Lists the card types that each source can produce. Dungeon yields only Follower and
            /// Treasure, and Unequip only the three equippable types. Any pair not listed here is
            /// rejected by AddCardObtainedEvent.
            /// </summary>
            private static Dictionary<CardSource, List<CardType>> _validCardTypesForSource =
                new Dictionary<CardSource, List<CardType>>
                {
                    {
                        CardSource.Draw, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    },
                    {
                        CardSource.Quest, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    },
                    {CardSource.Dungeon, new List<CardType> {CardType.Follower, CardType.Treasure}},
                    {
                        CardSource.Stolen, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    },
                    {
                        CardSource.Card, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    },
                    {
                        CardSource.LoadoutItem, new List<CardType>
                        {
                            CardType.Follower,
                            CardType.Item,
                            CardType.Spell,
                            CardType.Treasure,
                            CardType.Trickery
                        }
                    },
                    {CardSource.Unequip, new List<CardType> {CardType.Follower, CardType.Item, CardType.Treasure}}
                };
            
            /// <summary>
            /// Sets every valid (source, type) pair to zero up front, so Convert reports explicit
            /// zeros for card types that were never obtained.
            /// </summary>
            public void Init()
            {
                _cardSourceCounts = new SerializableDictionary<CardSource, SerializableDictionary<CardType, int>>();

                foreach (CardSource source in _validCardTypesForSource.Keys)
                {
                    SerializableDictionary<CardType, int> sourceCounts =
                        new SerializableDictionary<CardType, int>();
                    foreach (CardType type in _validCardTypesForSource[source])
                    {
                        sourceCounts.Add(type, 0);
                    }
                    _cardSourceCounts.Add(source, sourceCounts);
                }
            }
            
            /// <summary>
            /// Unlike the other trackers, this checks each key and logs a warning instead of
            /// throwing. For example, a Spell from Dungeon is not listed, so it logs the type
            /// warning and is not counted.
            /// </summary>
            public void AddCardObtainedEvent(CardSource source, Card card)
            {
                if (_cardSourceCounts.ContainsKey(source))
                {
                    if (_cardSourceCounts[source].ContainsKey(card.Type))
                    {
                        _cardSourceCounts[source][card.Type]++;
                    }
                    else
                    {
                        Log.Warn("Card Type: {0} is not valid for Source {1}", card.Type, source);
                    }
                }
                else
                {
                    Log.Warn("CardSource {0} is not a tracked source type", source);
                }
            }
            
            /// <summary>
            /// Uses the fixed prefix "Cards","Obtained". For example, Dungeon with Follower=1 and
            /// Treasure=2 stores [Cards,Obtained,Dungeon,Follower]=1, [..,Dungeon,Treasure]=2 and
            /// [..,Dungeon,Total]=3. That 3 is then added into the final Cards/Obtained/Total
            /// across all sources.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                int sourcesTotal = 0;
                foreach (KeyValuePair<CardSource,SerializableDictionary<CardType, int>> sourceEntry in _cardSourceCounts)
                {
                    CardSource source = sourceEntry.Key;
                    SerializableDictionary<CardType, int> sourceData = sourceEntry.Value;
                    
                    int sourceTotal = 0;
                    foreach (KeyValuePair<CardType,int> typeEntry in sourceData)
                    {
                        CardType type = typeEntry.Key;
                        sourceTotal += typeEntry.Value;
                        // Stores zero counts as well, since Init created every key.
                        finishedData.StoreNewEvent(typeEntry.Value, creatureAssetIdString, baseArgs, "Cards", "Obtained", source.ToString(), type.ToString());
                    }

                    sourcesTotal += sourceTotal;
                    finishedData.StoreNewEvent(sourceTotal, creatureAssetIdString, baseArgs, "Cards", "Obtained", source.ToString(), "Total");
                }
                
                finishedData.StoreNewEvent(sourcesTotal, creatureAssetIdString, baseArgs, "Cards", "Obtained", "Total");
            }
        }

        [JsonObject(MemberSerialization.OptIn)]
        private partial class DeathEventsData
        {
            /// <summary>
            /// Chooses between the Deaths and Kills cause lists in Init, and decides whether a
            /// "Suicide" counter exists.
            /// </summary>
            [JsonProperty] private DeathEventType _eventType;
            /// <summary>
            /// Only the player id is serialized; the Player reference in _us is not.
            /// </summary>
            [JsonProperty] private PlayerId _ourPlayerId;
            /// <summary>
            /// Not a JsonProperty, so it is set only by Init. AddDeathEvent dereferences _us.Hero,
            /// so Init must have run on this instance before deaths are recorded.
            /// </summary>
            private Player _us;
            
            [JsonProperty] private SerializableDictionary<CreatureHealthChangeSource, SerializableDictionary<CardType, int>>
                _deathEventsByCause;

            [JsonProperty] private SerializableDictionary<string, int> _deathEventsBySourceCreature;
            [JsonProperty] private SerializableDictionary<string, int> _heroDeathEventsBySourceCreature;

            [JsonProperty] private SerializableDictionary<TileType, int> _deathEventsByTileType;

            // ReSharper disable once UnusedMember.Local because legitimately needed by Json.NET, but nobody wants to accommodate
            public DeathEventsData()
            {
            }
            
            /// <summary>
            /// Only records the event type; every dictionary stays null until Init(player) is
            /// called.
            /// </summary>
            public DeathEventsData(DeathEventType eventType)
            {
                _eventType = eventType;
            }

            /// <summary>
            /// Lists the causes that get counters for each event type. Kills tracks six causes, a
            /// subset of the thirteen death causes; a cause missing from the list produces a
            /// warning in AddDeathEvent instead of a count.
            /// </summary>
            private static Dictionary<DeathEventType, List<CreatureHealthChangeSource>> _validCausesForDeathEventType =
                new Dictionary<DeathEventType, List<CreatureHealthChangeSource>>
                {
                    {
                        DeathEventType.Deaths, new List<CreatureHealthChangeSource>
                        {
                            CreatureHealthChangeSource.Combat,
                            CreatureHealthChangeSource.Routed,
                            CreatureHealthChangeSource.EnvironmentEffect,
                            CreatureHealthChangeSource.Peril,
                            CreatureHealthChangeSource.PalacePeril,
                            CreatureHealthChangeSource.Card,
                            CreatureHealthChangeSource.Quest,
                            CreatureHealthChangeSource.KingsDec,
                            CreatureHealthChangeSource.DawnRot,
                            CreatureHealthChangeSource.Disconnect,
                            CreatureHealthChangeSource.Poison,
                            CreatureHealthChangeSource.BodyChange,
                            CreatureHealthChangeSource.LoadoutItem
                        }
                    },
                    {
                        DeathEventType.Kills, new List<CreatureHealthChangeSource>
                        {
                            CreatureHealthChangeSource.Combat,
                            CreatureHealthChangeSource.Routed,
                            CreatureHealthChangeSource.Card,
                            CreatureHealthChangeSource.Peril,
                            CreatureHealthChangeSource.LoadoutItem,
                            CreatureHealthChangeSource.BodyChange
                        }
                    }
                };

            /// <summary>
            /// Reads Game.Instance for the King, the config creatures and the player list, so it
            /// needs a game that is already set up. Dictionary.Add throws on a duplicate key, so
            /// the King, Bane and KingsGuard asset ids must differ from one another, and so must
            /// the other players' hero asset ids.
            /// </summary>
            public void Init(Player player)
            {
                _us = player;
                _ourPlayerId = player.Info.Id;
                
                _deathEventsByCause =
                    new SerializableDictionary<CreatureHealthChangeSource, SerializableDictionary<CardType, int>>();

                foreach (CreatureHealthChangeSource cause in _validCausesForDeathEventType[_eventType])
                {
                    SerializableDictionary<CardType, int> counts = new SerializableDictionary<CardType, int>();

                    // Only the Card cause is split by card type, with a counter for every CardType
                    // except Invalid. Every other cause gets one counter keyed by
                    // CardType.Invalid.
                    if (cause == CreatureHealthChangeSource.Card)
                    {
                        foreach (CardType cardType in Enum.GetValues(typeof(CardType)))
                        {
                            if (cardType != CardType.Invalid)
                            {
                                counts.Add(cardType, 0);
                            }
                        }
                    }
                    else
                    {
                        counts.Add(CardType.Invalid, 0);
                    }
                    
                    _deathEventsByCause.Add(cause, counts);
                }

                _deathEventsBySourceCreature = new SerializableDictionary<string, int>();

                // Only the Deaths tracker gets a "Suicide" counter. On a Kills tracker, a null or
                // own-hero creature in AddDeathEvent hits the warning branch instead.
                if (_eventType == DeathEventType.Deaths)
                {
                    _deathEventsBySourceCreature.Add("Suicide", 0);
                }
                // Non-hero killers are counted only when they are the King, Bane or KingsGuard;
                // other creatures are rejected later with a warning.
                _deathEventsBySourceCreature.Add(Game.Instance.King.AssetIdString, 0);
                _deathEventsBySourceCreature.Add(Game.Instance.Config.BaneCreatureConfig.AssetIdString, 0);
                _deathEventsBySourceCreature.Add(Game.Instance.Config.KingsGuardCreatureConfig.AssetIdString, 0);

                _heroDeathEventsBySourceCreature = new SerializableDictionary<string, int>();
                // Players are compared by reference, so only the given player's own hero is left
                // out of the hero table.
                foreach (Player otherPlayer in Game.Instance.Players)
                {
                    if (otherPlayer != player)
                    {
                        _heroDeathEventsBySourceCreature.Add(otherPlayer.Hero.AssetIdString, 0);
                    }
                }

                _deathEventsByTileType = new SerializableDictionary<TileType, int>();
                // Adds a zero counter for every tile type except None.
                foreach (TileType tileType in Enum.GetValues(typeof(TileType)))
                {
                    if (tileType != TileType.None)
                    {
                        _deathEventsByTileType.Add(tileType, 0);
                    }
                }
            }
            
            /// <summary>
            /// Updates three separate tallies: by cause, by other creature and by tile type. A
            /// failed lookup in one tally logs a warning and does not stop the others. tile must
            /// not be null, because tile.Type is read without a check.
            /// </summary>
            public void AddDeathEvent(CreatureHealthChangeSource cause, Tile tile, 
                Creature otherCreature, Card sourceCard)
            {
                // Process the death by cause
                if (_deathEventsByCause.ContainsKey(cause))
                {
                    if (cause == CreatureHealthChangeSource.Card)
                    {
                        if (sourceCard != null)
                        {
                            // sourceCard.Type is indexed directly, so it must be a type other than
                            // Invalid; only those types are keys for the Card cause.
                            _deathEventsByCause[cause][sourceCard.Type]++;
                        }
                        else
                        {
                            Log.Warn("Death Cause is Card, but sourceCard is null");
                        }
                    }
                    else
                    {
                        // All causes other than Card share the single Invalid bucket, so each
                        // death adds one to it.
                        _deathEventsByCause[cause][CardType.Invalid]++;
                    }
                }
                else
                {
                    Log.Warn("Death Cause: {0} is not present in _deathEventsByCause", cause);
                }
                
                // Process the death by creature
                if (otherCreature == null || otherCreature == _us.Hero) // Then it's a suicide
                {
                    // Both a missing creature and the player's own hero count as suicide here.
                    if (_deathEventsBySourceCreature.ContainsKey("Suicide"))
                    {
                        _deathEventsBySourceCreature["Suicide"]++;
                    }
                    else
                    {
                        Log.Warn("_deathEventsBySourceCreature must contain key Suicide");
                    }
                }
                else if (otherCreature is Hero)
                {
                    // Heroes are tallied separately, keyed by hero asset id, so a hero is never
                    // mixed up with the King or monster counters. Two players with the same hero
                    // asset would share one counter.
                    if (_heroDeathEventsBySourceCreature.ContainsKey(otherCreature.AssetIdString))
                    {
                        _heroDeathEventsBySourceCreature[otherCreature.AssetIdString]++;
                    }
                    else
                    {
                        Log.Warn("Creature asset ID: {0} is not present in _heroDeathEventsBySourceCreature for {1}",
                            otherCreature.AssetIdString, _us.Hero.AssetIdString);
                    }
                }
                else
                {
                    // Reached for any creature that is not a Hero and is not our own hero, for
                    // example the King or a Bane. It is counted only if Init added its asset id.
                    if (_deathEventsBySourceCreature.ContainsKey(otherCreature.AssetIdString))
                    {
                        _deathEventsBySourceCreature[otherCreature.AssetIdString]++;
                    }
                    else
                    {
                        Log.Warn("Creature asset ID: {0} is not present in _deathEventsBySourceCreature for {1}",
                            otherCreature.AssetIdString, _us.Hero.AssetIdString);
                    }
                }
                
                // Process the tile type
                if (_deathEventsByTileType.ContainsKey(tile.Type))
                {
                    // Tile types other than None always have a key from Init, so only a None tile
                    // reaches the warning.
                    _deathEventsByTileType[tile.Type]++;
                }
                else
                {
                    Log.Warn("Tile Type: {0} is not present in _deathEventsByTileType", tile.Type);
                }
            }
        }
        #endregion
    }
}
