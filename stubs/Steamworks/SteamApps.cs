// Stand-in for Steamworks.NET: SteamApps. No DLC is installed unless a test set it owned.
namespace Steamworks
{
    public static class SteamApps
    {
        public static bool BIsDlcInstalled(AppId_t appID)
        {
            return SteamState.Initialized && SteamState.OwnedDlc.Contains(appID.m_AppId);
        }
    }
}
