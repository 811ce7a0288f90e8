/*
 * Holds one player's pre-game loadout: hero, signet, amulet, die, badge, and a preferred skin
 * index per asset. Each property setter writes only when the value differs. When a player is
 * attached, it then sends the matching message with the player and new id. As a result, Copy,
 * Reset and ResetHero raise messages only for values that actually change. The player reference
 * itself is kept out of serialization and carried through saves as an id. The id is written in
 * OnSaveGamePreSerialize and resolved again in OnSaveGameDeserialized.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PreGameConfig : ISaveGameData
    {
        [JsonProperty, SerializeField]
        private GameDatabaseAssetId _chosenHeroAssetId;
        [JsonProperty, SerializeField]
        private GameDatabaseAssetId _chosenSignetId;
        [SerializeField, JsonProperty]
        private GameDatabaseAssetId _chosenAmuletId;
        [SerializeField, JsonProperty]
        private GameDatabaseAssetId _chosenDieId;
        [SerializeField, JsonProperty]
        private GameDatabaseAssetId _badgeAssetId;
        [SerializeField, JsonProperty]
        private PlayerId _serializedPlayerId;

        /// <summary>
        /// Public field read through PreferredSkinIndices; SetPreferredSkinIndices, Copy and Reset
        /// replace it wholesale, and none of them sends a message.
        /// </summary>
        [JsonProperty, SerializeField]
        public SerializableDictionary<GameDatabaseAssetId, int> _preferredSkinIndices =
            new SerializableDictionary<GameDatabaseAssetId, int>();

        /// <summary>
        /// Excluded from Unity serialization and, lacking JsonProperty, from the opt-in Json save;
        /// while null, every setter stays silent.
        /// </summary>
        [NonSerialized]
        private Player _player;

        /// <summary>
        /// Leaves _player null, so no messages are sent until OnSaveGameDeserialized attaches a
        /// player.
        /// </summary>
        private PreGameConfig()
        {
        }

        public PreGameConfig(Player player)
        {
            _player = player;
        }

        /// <summary>
        /// _player is still null when Copy runs here, so the copy raises no messages and stays
        /// detached from any player.
        /// </summary>
        public PreGameConfig(PreGameConfig preGameConfig)
        {
            Copy(preGameConfig);
        }

        public GameDatabaseAssetId ChosenHeroAssetId
        {
            get { return _chosenHeroAssetId; }
            set
            {
                // The equality guard means setting the same hero twice sends one message, not two.
                if (_chosenHeroAssetId != value)
                {
                    _chosenHeroAssetId = value;
                    if (_player != null)
                    {
                        // Sends the value just stored, read back through the getter.
                        Message.HeroChanged.Send(_player, ChosenHeroAssetId, LogTag.Player);
                    }
                }
            }
        }

        public GameDatabaseAssetId ChosenSignetId
        {
            get { return _chosenSignetId; }
            set
            {
                if (_chosenSignetId != value)
                {
                    _chosenSignetId = value;
                    if (_player != null)
                    {
                        Message.SignetChanged.Send(_player, _chosenSignetId, LogTag.Player);
                    }
                }
            }
        }

        public GameDatabaseAssetId ChosenAmuletId
        {
            get { return _chosenAmuletId; }
            set
            {
                if (_chosenAmuletId != value)
                {
                    _chosenAmuletId = value;
                    if (_player != null)
                    {
                        Message.AmuletChanged.Send(_player, _chosenAmuletId, LogTag.Player);
                    }
                }
            }
        }

        public GameDatabaseAssetId ChosenDieId
        {
            get { return _chosenDieId; }
            set
            {
                if (_chosenDieId != value)
                {
                    _chosenDieId = value;
                    if (_player != null)
                    {
                        Message.DieChanged.Send(_player, _chosenDieId, LogTag.Player);
                    }
                }
            }
        }

        public GameDatabaseAssetId BadgeAssetId
        {
            get { return _badgeAssetId; }
            set
            {
                if (_badgeAssetId != value)
                {
                    _badgeAssetId = value;
                    if (_player != null)
                    {
                        Message.BageChanged.Send(_player, _badgeAssetId, LogTag.Player);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the live dictionary, so callers that edit it change this config directly.
        /// </summary>
        public IDictionary<GameDatabaseAssetId, int> PreferredSkinIndices { get { return _preferredSkinIndices; } }
        /// <summary>
        /// Replaces the dictionary instead of merging into it.
        /// </summary>
        public void SetPreferredSkinIndices(IDictionary<GameDatabaseAssetId, int> indices)
        {
            _preferredSkinIndices = new SerializableDictionary<GameDatabaseAssetId, int>(indices);
        }

        /// <summary>
        /// Goes through the setters, so an attached player gets one message for each value that
        /// differs; skin indices are assigned directly.
        /// </summary>
        public void Copy(PreGameConfig preGameConfig)
        {
            ChosenHeroAssetId = preGameConfig.ChosenHeroAssetId;
            ChosenSignetId = preGameConfig.ChosenSignetId;
            ChosenAmuletId = preGameConfig.ChosenAmuletId;
            ChosenDieId = preGameConfig.ChosenDieId;
            BadgeAssetId = preGameConfig.BadgeAssetId;
            _preferredSkinIndices = new SerializableDictionary<GameDatabaseAssetId, int>(preGameConfig._preferredSkinIndices);
        }

        /// <summary>
        /// Clears hero, signet and amulet through ResetHero, then die and badge, and empties the
        /// skin preferences.
        /// </summary>
        public void Reset()
        {
            ResetHero();
            ChosenDieId = GameDatabaseAssetId.Invalid;
            BadgeAssetId = GameDatabaseAssetId.Invalid;
            _preferredSkinIndices = new SerializableDictionary<GameDatabaseAssetId, int>();
        }
        
        /// <summary>
        /// Leaves die, badge and skin preferences untouched.
        /// </summary>
        public void ResetHero()
        {
            ChosenHeroAssetId = GameDatabaseAssetId.Invalid;
            ChosenSignetId = GameDatabaseAssetId.Invalid;
            ChosenAmuletId = GameDatabaseAssetId.Invalid;
        }

        public void OnSaveGamePreSerialize()
        {
            // Records the attached player's id so the reference can be looked up again after
            // loading.
            _serializedPlayerId = _player.Info.Id;
        }

        public void OnSaveGameDeserialized()
        {
            // Once restored, setters start sending change messages again.
            _player = Game.Instance.GetPlayer(_serializedPlayerId);
        }

        #region Messages
        /// <summary>
        /// Each message carries the player and the newly chosen asset id.
        /// </summary>
        public class Message
        {
            public class HeroChanged : IMessage<HeroChanged, Player, GameDatabaseAssetId> { }
            public class SignetChanged : IMessage<SignetChanged, Player, GameDatabaseAssetId> { }
            public class AmuletChanged : IMessage<AmuletChanged, Player, GameDatabaseAssetId> { }
            public class DieChanged : IMessage<DieChanged, Player, GameDatabaseAssetId> { }
            public class BageChanged : IMessage<BageChanged, Player, GameDatabaseAssetId> { }
        }
        #endregion
    }
}
