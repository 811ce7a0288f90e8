/*
 * Backs a network room with a Steam lobby. Name, open and public flags are stored as lobby data
 * strings, and capacity and member count come from the lobby's own member calls. Every property
 * read goes to Steam directly and deserializes by the requested type. Writes serialize the value,
 * storing null as an empty string.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using Steamworks;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkRoomSteam : NetworkRoom
    {
        /// <summary>
        /// Lobby data keys used by Name, IsOpen and IsVisible.
        /// </summary>
        public const string PropertyName = "name";
        public const string PropertyOpen = "open";
        public const string PropertyPublic = "public";

        public NetworkRoomSteam(CSteamID lobby)
        {
            LobbySteamID = lobby;
        }

        #region Properties
        public override string Id
        {
            // The lobby's CSteamID in string form serves as the room id.
            get { return LobbySteamID.ToString(); }
        }
        public override string Name
        {
            get { return GetProperty<string>(PropertyName); }
            set { SetProperty(PropertyName, value); }
        }
        public override int MaxPlayers
        {
            get { return SteamMatchmaking.GetLobbyMemberLimit(LobbySteamID); }
            set { SteamMatchmaking.SetLobbyMemberLimit(LobbySteamID, value); }
        }
        public override int NumPlayers
        {
            get { return SteamMatchmaking.GetNumLobbyMembers(LobbySteamID); }
        }
        public override bool IsOpen
        {
            // A missing or empty value deserializes to whatever NetworkTypes returns for it, and
            // GetProperty maps a null result to false.
            get { return GetProperty<bool>(PropertyOpen); }
            set
            {
                SetProperty(PropertyOpen, value);
                // The flag is stored in lobby data and is also set on Steam's own joinable state,
                // so that both agree.
                SteamMatchmaking.SetLobbyJoinable(LobbySteamID, value);
            }
        }
        public override bool IsVisible
        {
            get { return GetProperty<bool>(PropertyPublic); }
            // Visibility is only a lobby data flag; unlike IsOpen, no Steam lobby setting is
            // changed here.
            set { SetProperty(PropertyPublic, value); }
        }

        public CSteamID LobbySteamID { get; private set; }
        #endregion Properties

        public Dictionary<string, string> GetLobbyData()
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            var count = SteamMatchmaking.GetLobbyDataCount(LobbySteamID);
            // Walks the lobby data by index, using the buffer sizes from AchievementUtils. Any
            // index whose read fails is left out of the result.
            for (int i = 0; i < count; i++)
            {
                string key;
                string value;
                if (SteamMatchmaking.GetLobbyDataByIndex(LobbySteamID, i, out key, AchievementUtils.CSteamLobbyKeyMaxSize, out value, AchievementUtils.CSteamValueMaxSize))
                {
                    data.Add(key, value);
                }
            }
            return data;
        }

        public override bool HasProperty(string key)
        {
            var str = SteamMatchmaking.GetLobbyData(LobbySteamID, key);
            // Treats any non-null string returned for the key as present.
            return str != null;
        }

        public override object GetPropertyObject(string key, Type type)
        {
            var str = SteamMatchmaking.GetLobbyData(LobbySteamID, key);
            return NetworkTypes.DeserializeCustomObjectFromString(str, type);
        }

        public override void SetPropertyObject(string key, object value, Type type)
        {
            var str = NetworkTypes.SerializeCustomObjectToString(value, type);
            if (str == null)
                str = string.Empty;
            SteamMatchmaking.SetLobbyData(LobbySteamID, key, str);
        }
    }
}
