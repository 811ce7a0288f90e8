/// <summary>
/// Maps Left to Right and any other Side value to Left.
/// </summary>
public static class SideExtension
{
    public static Side Other(this Side side)
    {
        return side == Side.Left ? Side.Right : Side.Left;
    }
}
