// Stand-in for Steamworks.NET: SteamMatchmaking. No lobby server is reachable: creating, finding and joining lobbies fail.
namespace Steamworks
{
    public static class SteamMatchmaking
    {
        public static SteamAPICall_t CreateLobby(ELobbyType eLobbyType, int cMaxMembers)
        {
            if (!SteamState.Initialized)
                return SteamAPICall_t.Invalid;
            // Always fails with k_EResultNoConnection and lobby id 0. Steam would create the lobby
            // and report its id.
            return CallbackQueue.Complete(new LobbyCreated_t { m_eResult = EResult.k_EResultNoConnection });
        }

        public static SteamAPICall_t JoinLobby(CSteamID steamIDLobby)
        {
            if (!SteamState.Initialized)
                return SteamAPICall_t.Invalid;
            // Any lobby id gives k_EChatRoomEnterResponseDoesntExist, so no lobby is ever entered.
            return CallbackQueue.Complete(new LobbyEnter_t
            {
                m_ulSteamIDLobby = steamIDLobby.m_SteamID,
                m_EChatRoomEnterResponse = (uint)EChatRoomEnterResponse.k_EChatRoomEnterResponseDoesntExist,
            });
        }

        public static void LeaveLobby(CSteamID steamIDLobby)
        {
        }

        public static void AddRequestLobbyListStringFilter(string pchKeyToMatch, string pchValueToMatch, ELobbyComparison eComparisonType)
        {
        }

        public static void AddRequestLobbyListNumericalFilter(string pchKeyToMatch, int nValueToMatch, ELobbyComparison eComparisonType)
        {
        }

        public static SteamAPICall_t RequestLobbyList()
        {
            if (!SteamState.Initialized)
                return SteamAPICall_t.Invalid;
            return CallbackQueue.Complete(new LobbyMatchList_t { m_nLobbiesMatching = 0 });
        }

        /// <summary>
        /// Always gives id 0 here. With no lobby ever listed, this stub has nothing else to give.
        /// </summary>
        public static CSteamID GetLobbyByIndex(int iLobby)
        {
            return new CSteamID();
        }

        public static string GetLobbyData(CSteamID steamIDLobby, string pchKey)
        {
            return string.Empty;
        }

        public static bool SetLobbyData(CSteamID steamIDLobby, string pchKey, string pchValue)
        {
            return false;
        }

        public static int GetLobbyDataCount(CSteamID steamIDLobby)
        {
            return 0;
        }

        public static bool GetLobbyDataByIndex(CSteamID steamIDLobby, int iLobbyData, out string pchKey, int cchKeyBufferSize, out string pchValue, int cchValueBufferSize)
        {
            pchKey = string.Empty;
            pchValue = string.Empty;
            return false;
        }

        public static string GetLobbyMemberData(CSteamID steamIDLobby, CSteamID steamIDUser, string pchKey)
        {
            return string.Empty;
        }

        public static void SetLobbyMemberData(CSteamID steamIDLobby, string pchKey, string pchValue)
        {
        }

        public static int GetNumLobbyMembers(CSteamID steamIDLobby)
        {
            return 0;
        }

        public static CSteamID GetLobbyMemberByIndex(CSteamID steamIDLobby, int iMember)
        {
            return new CSteamID();
        }

        public static int GetLobbyMemberLimit(CSteamID steamIDLobby)
        {
            return 0;
        }

        public static bool SetLobbyMemberLimit(CSteamID steamIDLobby, int cMaxMembers)
        {
            return false;
        }

        public static bool SetLobbyJoinable(CSteamID steamIDLobby, bool bLobbyJoinable)
        {
            return false;
        }

        public static CSteamID GetLobbyOwner(CSteamID steamIDLobby)
        {
            return new CSteamID();
        }

        public static bool SetLobbyOwner(CSteamID steamIDLobby, CSteamID steamIDNewOwner)
        {
            return false;
        }
    }
}
