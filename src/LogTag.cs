/// <summary>
/// Channels of the log. Log sizes its per-tag filters by (int)Count, so the values run from 0
/// without gaps and Count stays last; None marks a message that belongs to no channel.
/// </summary>
public enum LogTag
{
    None,
    Unity,
    AI,
    Dice,
    Combat,
    Game,
    KingsDec,
    NetworkGame,
    Matchmaking,
    Peril,
    Explore,
    Player,
    TileEncounter,
    GameplayVisualization,
    TurnManager,
    Gameplay,
    Animation,
    Network,
    UI,
    Input,
    InputManager,
    Quest,
    MapMaking,
    Timer,
    Card,
    CardDB,
    Deck,
    Sequence,
    Audio,
    StateMachine,
    CommandConsole,
    Material,
    Count
}
