// Stand-in for Steamworks.NET: the id and handle value types (CSteamID, AppId_t, SteamAPICall_t, ...).
namespace Steamworks
{
    /// <summary>
    /// Steamworks.NET's CSteamID also offers Nil, IsValid and the account and universe accessors,
    /// and this struct does not.
    /// </summary>
    public struct CSteamID : System.IEquatable<CSteamID>
    {
        public ulong m_SteamID;

        public CSteamID(ulong ulSteamID) { m_SteamID = ulSteamID; }

        public static explicit operator ulong(CSteamID id) { return id.m_SteamID; }
        public static explicit operator CSteamID(ulong value) { return new CSteamID(value); }
        public static bool operator ==(CSteamID x, CSteamID y) { return x.m_SteamID == y.m_SteamID; }
        public static bool operator !=(CSteamID x, CSteamID y) { return !(x == y); }
        public bool Equals(CSteamID other) { return m_SteamID == other.m_SteamID; }
        public override bool Equals(object other) { return other is CSteamID && this == (CSteamID)other; }
        public override int GetHashCode() { return m_SteamID.GetHashCode(); }
        public override string ToString() { return m_SteamID.ToString(); }
    }

    public struct AppId_t : System.IEquatable<AppId_t>
    {
        public uint m_AppId;

        public AppId_t(uint value) { m_AppId = value; }

        public static bool operator ==(AppId_t x, AppId_t y) { return x.m_AppId == y.m_AppId; }
        public static bool operator !=(AppId_t x, AppId_t y) { return !(x == y); }
        public bool Equals(AppId_t other) { return m_AppId == other.m_AppId; }
        public override bool Equals(object other) { return other is AppId_t && this == (AppId_t)other; }
        public override int GetHashCode() { return m_AppId.GetHashCode(); }
        public override string ToString() { return m_AppId.ToString(); }
    }

    public struct SteamAPICall_t : System.IEquatable<SteamAPICall_t>
    {
        public static readonly SteamAPICall_t Invalid = new SteamAPICall_t(0);
        public ulong m_SteamAPICall;

        public SteamAPICall_t(ulong value) { m_SteamAPICall = value; }

        public static bool operator ==(SteamAPICall_t x, SteamAPICall_t y) { return x.m_SteamAPICall == y.m_SteamAPICall; }
        public static bool operator !=(SteamAPICall_t x, SteamAPICall_t y) { return !(x == y); }
        public bool Equals(SteamAPICall_t other) { return m_SteamAPICall == other.m_SteamAPICall; }
        public override bool Equals(object other) { return other is SteamAPICall_t && this == (SteamAPICall_t)other; }
        public override int GetHashCode() { return m_SteamAPICall.GetHashCode(); }
        public override string ToString() { return m_SteamAPICall.ToString(); }
    }

    /// <summary>
    /// Unlike Steamworks.NET, SteamLeaderboard_t, HAuthTicket, SteamItemDef_t and
    /// SteamItemInstanceID_t define no == or != here. They also do not implement IEquatable, so
    /// they compare only through the default Equals.
    /// </summary>
    public struct SteamLeaderboard_t
    {
        public ulong m_SteamLeaderboard;

        public SteamLeaderboard_t(ulong value) { m_SteamLeaderboard = value; }
        public override string ToString() { return m_SteamLeaderboard.ToString(); }
    }

    public struct HAuthTicket
    {
        public static readonly HAuthTicket Invalid = new HAuthTicket(0);
        public uint m_HAuthTicket;

        public HAuthTicket(uint value) { m_HAuthTicket = value; }
    }

    public struct SteamItemDef_t
    {
        public int m_SteamItemDef_t;

        public SteamItemDef_t(int value) { m_SteamItemDef_t = value; }
        public override string ToString() { return m_SteamItemDef_t.ToString(); }
    }

    public struct SteamItemInstanceID_t
    {
        public ulong m_SteamItemInstanceID_t;

        public SteamItemInstanceID_t(ulong value) { m_SteamItemInstanceID_t = value; }
        public override string ToString() { return m_SteamItemInstanceID_t.ToString(); }
    }

    public struct SteamItemDetails_t
    {
        public SteamItemInstanceID_t m_itemId;
        public SteamItemDef_t m_iDefinition;
        public ushort m_unQuantity;
        public ushort m_unFlags;
    }

    public struct SteamInventoryResult_t : System.IEquatable<SteamInventoryResult_t>
    {
        public static readonly SteamInventoryResult_t Invalid = new SteamInventoryResult_t(-1);
        public int m_SteamInventoryResult;

        public SteamInventoryResult_t(int value) { m_SteamInventoryResult = value; }

        public static bool operator ==(SteamInventoryResult_t x, SteamInventoryResult_t y) { return x.m_SteamInventoryResult == y.m_SteamInventoryResult; }
        public static bool operator !=(SteamInventoryResult_t x, SteamInventoryResult_t y) { return !(x == y); }
        public bool Equals(SteamInventoryResult_t other) { return m_SteamInventoryResult == other.m_SteamInventoryResult; }
        public override bool Equals(object other) { return other is SteamInventoryResult_t && this == (SteamInventoryResult_t)other; }
        public override int GetHashCode() { return m_SteamInventoryResult; }
        public override string ToString() { return m_SteamInventoryResult.ToString(); }
    }

    public delegate void SteamAPIWarningMessageHook_t(int nSeverity, System.Text.StringBuilder pchDebugText);
}
