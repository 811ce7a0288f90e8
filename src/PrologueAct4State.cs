/// <summary>
/// The steps of prologue act 4 in story order: the controller moves to the next step by adding one.
/// </summary>
public enum PrologueAct4State
{
    Intro,
    FirstKingsTurn,
    RecieveSecondQuest,
    EnterPalaceFirstTime,
    FirstMercurioEndTurn,
    HeroCorrupted,
    FinalKingTurn,
}
