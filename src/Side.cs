/// <summary>
/// A side of the dice tray (and of the screen): the two combatants roll on Left and Right; None
/// is no side.
/// </summary>
public enum Side
{
    None,
    Left,
    Right
}
