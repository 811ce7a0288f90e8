/*
 * Extension methods on Game that hand each lookup to the manager that owns it, so callers write
 * game.GetPlayer(id) instead of going through game.PlayerManager. Nothing is cached or checked
 * here: each method is a single delegation, so results, nulls and exceptions come straight from
 * TileEncounterManager, CreatureManager, PlayerManager or TurnManager.
 */
using RaldeRa.Common;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine {
  public static class GameExtensions {
    public static TileEncounter GetActiveTileEncounter(this Game game, InstanceId tileEncounterInstanceId) {
      return game.TileEncounterManager.GetActiveTileEncounter(tileEncounterInstanceId);
    }

    public static Creature GetCreatureByInstanceId(this Game game, InstanceId creatureInstanceId) {
      return game.CreatureManager.GetCreatureByInstanceId(creatureInstanceId);
    }

    /// <summary>
    /// T must derive from Placeable; CreatureManager does the whole search by tile position and
    /// type.
    /// </summary>
    public static T FindFirstPlaceable<T>(this Game game, Pos pos) where T : Placeable {
        return game.CreatureManager.FindFirstPlaceable<T>(pos);
    }
    
    public static Player GetPlayer(this Game game, PlayerId playerId) {
        return game.PlayerManager.GetPlayer(playerId);
    }

    /// <summary>
    /// The local, remote and AI checks all take a TurnTakerId and are answered by PlayerManager.
    /// </summary>
    public static bool IsLocalPlayer(this Game game, TurnTakerId turnTakerId) {
      return game.PlayerManager.IsLocalPlayer(turnTakerId);
    }

    public static bool IsRemotePlayer(this Game game, TurnTakerId turnTakerId) {
      return game.PlayerManager.IsRemotePlayer(turnTakerId);
    }

    public static bool IsAIPlayer(this Game game, TurnTakerId turnTakerId) {
      return game.PlayerManager.IsAIPlayer(turnTakerId);
    }

    public static List<Player> GetPlayersInPrestigeOrder(this Game game) {
      return game.PlayerManager.GetPlayersInPrestigeOrder();
    }

    public static List<Player> GetPlayersInReversePrestigeOrder(this Game game) {
      return game.PlayerManager.GetPlayersInReversePrestigeOrder();
    }

    /// <summary>
    /// This goes through TurnManager and returns the ITurnTaker interface; Hero.Player casts this
    /// result to Player.
    /// </summary>
    public static ITurnTaker GetTurnTaker(this Game game, TurnTakerId turnTakerId) {
        return game.TurnManager.GetTurnTaker(turnTakerId);
    }
  }
}
