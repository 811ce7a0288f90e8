/// <summary>
/// The steps of prologue act 1 in story order: the controller moves to the next step by adding one.
/// </summary>
public enum PrologueAct1State
{
    Intro,
    StartFirstTurn,
    CompleteFirstQuest,
    StartThirdTurn,
    QuestDefaultAction,
    CompleteStoneCircleQuest,
    StartFourthTurn,
    FirstKingsGuardEndTurn,
    SecondKingsGuardsTurn,
}
