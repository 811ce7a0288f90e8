// Stand-in for Steamworks.NET: SteamFriends and SteamUtils (names, rich presence, overlay). No overlay exists.
namespace Steamworks
{
    public static class SteamFriends
    {
        public static string GetPersonaName()
        {
            return SteamState.Initialized ? SteamState.PersonaName : string.Empty;
        }

        public static string GetFriendPersonaName(CSteamID steamIDFriend)
        {
            if (SteamState.Initialized && steamIDFriend == SteamState.LocalUser)
                return SteamState.PersonaName;
            return string.Empty;
        }

        public static bool SetRichPresence(string pchKey, string pchValue)
        {
            if (!SteamState.Initialized)
                return false;
            if (pchValue == null)
                SteamState.RichPresence.Remove(pchKey);
            else
                SteamState.RichPresence[pchKey] = pchValue;
            return true;
        }

        /// <summary>
        /// Does nothing here. Steamworks.NET opens the overlay's invite dialog for the lobby.
        /// </summary>
        public static void ActivateGameOverlayInviteDialog(CSteamID steamIDLobby)
        {
        }
    }

    public static class SteamUtils
    {
        public static bool IsOverlayEnabled()
        {
            return false;
        }
    }
}
