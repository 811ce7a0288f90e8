// Stand-in for Steamworks.NET: SteamUser (identity, auth session, licence check). No ticket is made; a licence is held only if a test set it.
namespace Steamworks
{
    public static class SteamUser
    {
        public static CSteamID GetSteamID()
        {
            return SteamState.Initialized ? SteamState.LocalUser : new CSteamID();
        }

        /// <summary>Writes no ticket: there is no Steam client to issue one.</summary>
        public static HAuthTicket GetAuthSessionTicket(byte[] pTicket, int cbMaxTicket, out uint pcbTicket)
        {
            pcbTicket = 0;
            return HAuthTicket.Invalid;
        }

        public static EBeginAuthSessionResult BeginAuthSession(byte[] pAuthTicket, int cbAuthTicket, CSteamID steamID)
        {
            return EBeginAuthSessionResult.k_EBeginAuthSessionResultInvalidTicket;
        }

        public static void EndAuthSession(CSteamID steamID)
        {
        }

        public static EUserHasLicenseForAppResult UserHasLicenseForApp(CSteamID steamID, AppId_t appID)
        {
            if (!SteamState.Initialized || steamID != SteamState.LocalUser)
                return EUserHasLicenseForAppResult.k_EUserHasLicenseResultNoAuth;
            return SteamState.LicensedApps.Contains(appID.m_AppId)
                ? EUserHasLicenseForAppResult.k_EUserHasLicenseResultHasLicense
                : EUserHasLicenseForAppResult.k_EUserHasLicenseResultDoesNotHaveLicense;
        }
    }
}
