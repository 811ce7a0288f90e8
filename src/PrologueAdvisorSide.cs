/// <summary>
/// The side of the screen the prologue advisor appears on.
/// </summary>
public enum PrologueAdvisorSide
{
    Left,
    Right,
}
