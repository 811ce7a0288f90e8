/// <summary>
/// The steps of prologue act 2 in story order: the controller moves to the next step by adding one.
/// </summary>
public enum PrologueAct2State
{
    Intro,
    FirstLocalPlayerTurn,
    EndFirstTurn,
    SecondTurnStartTurnFirstKingsGuard,
    SecondTurnEndTurnFirstKingsGuard,
    SecondTurnEndTurnSecondKingsGuard,
    SecondTurnEndTurnThane,
    Stage2StartTurnThane,
    Stage2EndTurnThane,
    WaitForQuestComplete,
    Complete,
}
