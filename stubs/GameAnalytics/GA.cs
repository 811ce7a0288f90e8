// Stand-in for the GameAnalytics v1 SDK (GA_Queue, GA_Submit, GA_ServerFieldTypes): items are kept in an in-memory queue and logged; there is no network.
using System.Collections;
using System.Collections.Generic;

public class GA_Submit
{
    public enum CategoryType
    {
        GA_Event,
    }
}

public static class GA_ServerFieldTypes
{
    public enum FieldType
    {
        EventID,
        Level,
        Value,
    }

    /// <summary>The field name the analytics server expects for each field.</summary>
    public static readonly Dictionary<FieldType, string> Fields = new Dictionary<FieldType, string>
    {
        { FieldType.EventID, "event_id" },
        { FieldType.Level, "area" },
        { FieldType.Value, "value" },
    };
}

public static class GA_Queue
{
    public class Item
    {
        public int Hash;
        public Hashtable Parameters;
        public GA_Submit.CategoryType Type;
    }

    private static readonly List<Item> _items = new List<Item>();

    /// <summary>Everything queued so far; nothing is ever sent, so nothing leaves the queue.</summary>
    public static IList<Item> Items { get { return _items.AsReadOnly(); } }

    public static void AddItem(Hashtable parameters, GA_Submit.CategoryType type)
    {
        AddItem(0, parameters, type);
    }

    public static void AddItem(int hash, Hashtable parameters, GA_Submit.CategoryType type)
    {
        _items.Add(new Item { Hash = hash, Parameters = parameters, Type = type });
    }

    public static void Clear()
    {
        _items.Clear();
    }
}

namespace GameAnalyticsSDK
{
    // The newer SDK's namespace: imported by the game, none of its types used.
    internal static class NamespaceMarker
    {
    }
}
