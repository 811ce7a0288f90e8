/// <summary>
/// The steps of prologue act 3 in story order: the controller moves to the next step by adding one.
/// </summary>
public enum PrologueAct3State
{
    Intro,
    FirstKingTurn,
    AIEndTurn,
    Complete,
}
