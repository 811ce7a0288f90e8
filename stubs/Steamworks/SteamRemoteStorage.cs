// Stand-in for Steamworks.NET: SteamRemoteStorage. Steam Cloud is off; the file calls work on an in-memory store.
using System.Linq;

namespace Steamworks
{
    public static class SteamRemoteStorage
    {
        public static bool IsCloudEnabledForAccount()
        {
            return false;
        }

        public static bool IsCloudEnabledForApp()
        {
            return false;
        }

        public static bool FileExists(string pchFile)
        {
            return SteamState.Initialized && pchFile != null && SteamState.CloudFiles.ContainsKey(pchFile);
        }

        public static int GetFileSize(string pchFile)
        {
            byte[] data;
            return FileExists(pchFile) && SteamState.CloudFiles.TryGetValue(pchFile, out data) ? data.Length : 0;
        }

        public static int FileRead(string pchFile, byte[] pvData, int cubDataToRead)
        {
            byte[] data;
            if (!FileExists(pchFile) || !SteamState.CloudFiles.TryGetValue(pchFile, out data))
                return 0;
            int count = System.Math.Min(System.Math.Min(cubDataToRead, data.Length), pvData.Length);
            System.Array.Copy(data, pvData, count);
            return count;
        }

        public static bool FileWrite(string pchFile, byte[] pvData, int cubData)
        {
            // No size or quota check is made here, whereas Steam's FileWrite returns false for a
            // file that is too large or over the user's cloud quota.
            if (!SteamState.Initialized || pchFile == null || pvData == null || cubData < 0 || cubData > pvData.Length)
                return false;
            var copy = new byte[cubData];
            System.Array.Copy(pvData, copy, cubData);
            SteamState.CloudFiles[pchFile] = copy;
            return true;
        }

        public static int GetFileCount()
        {
            return SteamState.Initialized ? SteamState.CloudFiles.Count : 0;
        }

        public static string GetFileNameAndSize(int iFile, out int pnFileSizeInBytes)
        {
            pnFileSizeInBytes = 0;
            if (!SteamState.Initialized || iFile < 0 || iFile >= SteamState.CloudFiles.Count)
                return string.Empty;
            var file = SteamState.CloudFiles.OrderBy(f => f.Key, System.StringComparer.Ordinal).ElementAt(iFile);
            pnFileSizeInBytes = file.Value.Length;
            return file.Key;
        }
    }
}
