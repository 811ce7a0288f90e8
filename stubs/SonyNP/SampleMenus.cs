// Stand-in for the helpers of the Sony NP Toolkit's sample scenes (IScreen, MenuLayout, MenuStack, OnScreenLog): menus with no input device, a log kept in memory.
using System.Collections.Generic;

public interface IScreen
{
    MenuLayout GetMenu();
    void OnEnter();
    void OnExit();
    void Process(MenuStack stack);
}

public class MenuLayout
{
    private readonly IScreen _owner;
    private readonly List<string> _items = new List<string>();

    public MenuLayout(IScreen owner, int itemWidth, int itemHeight)
    {
        _owner = owner;
    }

    /// <summary>Starts a new layout pass.</summary>
    public void Update()
    {
        _items.Clear();
    }

    /// <summary>Lists the item; nothing can select it (no pad or screen).</summary>
    public bool AddItem(string name, bool enabled)
    {
        _items.Add(name);
        return false;
    }

    public bool AddBackIndex(string name, bool enabled)
    {
        return AddItem(name, enabled);
    }
}

public class MenuStack
{
    /// <summary>Leaves the current menu; with no sample scene there is no menu below to show.</summary>
    public void PopMenu()
    {
    }
}

public static class OnScreenLog
{
    private static readonly List<string> _lines = new List<string>();

    public static IList<string> Lines { get { return _lines.AsReadOnly(); } }

    public static void Add(string msg)
    {
        _lines.Add(msg);
        UnityEngine.Debug.Log(msg);
    }
}
