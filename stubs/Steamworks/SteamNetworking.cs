// Stand-in for Steamworks.NET: SteamNetworking (P2P packets). No peer is reachable: nothing is sent or received.
namespace Steamworks
{
    public static class SteamNetworking
    {
        public static bool SendP2PPacket(CSteamID steamIDRemote, byte[] pubData, uint cubData, EP2PSend eP2PSendType, int nChannel = 0)
        {
            // Steamworks returns true when a valid packet is queued; here every call returns
            // false.
            return false;
        }

        public static bool IsP2PPacketAvailable(out uint pcubMsgSize, int nChannel = 0)
        {
            pcubMsgSize = 0;
            return false;
        }

        public static bool ReadP2PPacket(byte[] pubDest, uint cubDest, out uint pcubMsgSize, out CSteamID psteamIDRemote, int nChannel = 0)
        {
            pcubMsgSize = 0;
            psteamIDRemote = new CSteamID();
            return false;
        }

        public static bool AcceptP2PSessionWithUser(CSteamID steamIDRemote)
        {
            return false;
        }

        public static bool CloseP2PSessionWithUser(CSteamID steamIDRemote)
        {
            return false;
        }
    }
}
