/*
 * Static predicates decide whether a move, action or card play is allowed. Each one reads game
 * state through Game.Instance and reads the shared context dictionary under keys such as
 * "Placeable", "Creature", "Card", "CreatureStats", "TurnTakerId", "CastlePos" and
 * "EncounterType". Validator<T> pairs an array of such delegates with an array of ValidationCodes
 * at the same indexes. It runs them in order, either stopping at the first failure or collecting
 * every failure as bits. The predicates read the context with the dictionary indexer, so a missing
 * key throws KeyNotFoundException instead of failing the check.
 */
using System.Collections.Generic;


namespace RaldeRa.ArmelloEngine
{
  public static class ValidationDelegates
  {
    /// <summary>
    /// Passes when the points equal the cost: 2 points against a cost of 2 passes, and 1 point
    /// fails.
    /// </summary>
    public static bool HasEnoughActionPoints(int actionCost, Dictionary<string, object> context)
    {
      CreatureStats stats = context["CreatureStats"] as CreatureStats;
      return (stats.ActionPoints >= actionCost);
    }

    public static bool IsNotDead(Dictionary<string, object> context)
    {
      CreatureStats stats = context["CreatureStats"] as CreatureStats;
      return stats.IsDead == false;
    }

    /// <summary>
    /// Takes the context only to fit Validator&lt;Pos&gt;.ValidationDelegate; the result depends on
    /// the hex grid alone.
    /// </summary>
    public static bool IsInBounds(Pos toPos, Dictionary<string, object> context)
    {
      return Game.Instance.MapManager.HexGrid.IsInBounds(toPos);
    }

    /// <summary>
    /// Pos.InvalidPos is rejected before any tile lookup. Then the target tile is asked whether it
    /// touches the position of the context's "Placeable".
    /// </summary>
    public static bool IsAdjacent(Pos toPos, Dictionary<string, object> context)
    {
      if (toPos == Pos.InvalidPos)
      {
        return false;
      }

      Tile tile = Game.Instance.TileManager.GetTile(toPos);
      Placeable placeable = (context["Placeable"] as Placeable);
      return (tile.IsAdjacentTo(placeable.MapPos));
    }

    /// <summary>
    /// Looks only for a Creature on the tile, so placeables of other kinds do not make it
    /// non-empty.
    /// </summary>
    public static bool IsEmpty(Pos toPos, Dictionary<string, object> context)
    {
      return Game.Instance.FindFirstPlaceable<Creature>(toPos) == null;
    }

    /// <summary>
    /// A blocked tile fails before anything else is checked. When both the acting placeable and the
    /// occupant are creatures, the tile counts as empty if the occupant is not visible to the
    /// actor, so a hidden creature does not stop the check. In every other case the tile must hold
    /// no creature.
    /// </summary>
    public static bool IsVisiblyEmpty(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;

      Creature placeableOnTile = Game.Instance.FindFirstPlaceable<Creature>(toPos);
      Tile tile = Game.Instance.TileManager.GetTile(toPos);
      if (tile.StatusEffectList.IsTileBlocked() == true)
      {
        return false;
      }

      if (placeable != null && placeable is Creature && placeableOnTile != null && placeableOnTile is Creature)
      {
        Creature hero = placeable as Creature;
        Creature target = placeableOnTile as Creature;
        return (target.IsVisibleTo(hero, false) == false);
      }

      return placeableOnTile == null;
    }

    public static bool IsNotEmpty(Pos toPos, Dictionary<string, object> context)
    {
      return (Game.Instance.FindFirstPlaceable<Creature>(toPos) != null);
    }

    /// <summary>
    /// Ignores toPos and tests the acting "Placeable" from the context, not whatever stands on the
    /// tile.
    /// </summary>
    public static bool IsCreature(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;
      return (placeable is Creature);
    }

    /// <summary>
    /// Fails only when a creature stands on the tile and is in combat; an empty tile passes.
    /// </summary>
    public static bool NoCombatOnTile(Pos toPos, Dictionary<string, object> context)
    {
      return !IsTileInCombat(toPos, Game.Instance.Combat);
    }

    public static bool NotInCombat(Dictionary<string, object> context)
    {
      Creature creature = context["Creature"] as Creature;
      return !(Game.Instance.Combat.IsInCombat(creature));
    }

    /// <summary>
    /// Passes only when a turn taker exists for the context's "TurnTakerId" and its TurnState is
    /// OnTurn; an unknown id fails.
    /// </summary>
    public static bool IsMyTurn(Dictionary<string, object> context)
    {
      ITurnTaker creature = Game.Instance.GetTurnTaker((TurnTakerId)context["TurnTakerId"]);
      return creature != null && creature.TurnState == TurnState.OnTurn;
    }

    /// <summary>
    /// Tests the tile's Category rather than its Type, unlike the clan castle checks below.
    /// </summary>
    public static bool IsNotKingsPalace(Pos toPos, Dictionary<string, object> context)
    {
      Tile tile = Game.Instance.TileManager.GetTile(toPos);
      return !(tile.Category == TileCategory.Palace);
    }

    /// <summary>
    /// Goes through IsNotTileType, so Pos.InvalidPos passes.
    /// </summary>
    public static bool IsNotClanCastle(Pos toPos, Dictionary<string, object> context)
    {
      return IsNotTileType(toPos, TileType.ClanCastle);
    }

    /// <summary>
    /// The castle at the context's "CastlePos" passes even though it is a clan castle, while any
    /// other clan castle fails.
    /// </summary>
    public static bool IsNotOtherHeroesClanCastle(Pos toPos, Dictionary<string, object> context)
    {
      Pos castlePos = (Pos)context["CastlePos"];
      return (toPos == castlePos || IsNotClanCastle(toPos, context) == true);
    }

    /// <summary>
    /// Compares positions only, so every tile except the placeable's own passes.
    /// </summary>
    public static bool IsNotOccupiedByMe(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;
      return (toPos != placeable.MapPos);
    }

    public static bool CanMoveTo(Pos toPos, Dictionary<string, object> context)
    {
      return Game.Instance.TileManager.CanMoveTo(toPos);
    }

    /// <summary>
    /// Ignores toPos and asks whether the placeable may leave the tile it stands on now.
    /// </summary>
    public static bool CanMoveFromCurrentTile(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;
      Pos currentPos = placeable.MapPos;
      return Game.Instance.TileManager.CanMoveFrom(currentPos);
    }

    /// <summary>
    /// Only the local player's creature is limited by the prologue's disabled tiles; every other
    /// placeable passes.
    /// </summary>
    public static bool IsNotDisabledForPrologue(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;
      if (placeable == Game.Instance.LocalPlayer.Creature)
      {
        return !Game.Instance.TileManager.IsDisabledForPrologue(toPos);
      }
      return true;
    }

    /// <summary>
    /// An empty tile passes. An occupied tile passes only when the context's "Creature" is hostile
    /// to the occupant and the occupant is interactable, so a friendly creature or a
    /// non-interactable foe makes it fail.
    /// </summary>
    public static bool IsNotOccupiedByInvalidBattler(Pos toPos, Dictionary<string, object> context)
    {
      Creature comparisonCreature = context["Creature"] as Creature;
      Creature target = Game.Instance.FindFirstPlaceable<Creature>(toPos);
      return (target == null || (comparisonCreature.IsHostileTo(target) && target.Interactable));
    }

    /// <summary>
    /// Visibility decides only when the context's "Placeable" is a Hero and a creature occupies the
    /// tile. The as cast gives null for a non-Hero placeable, so such placeables pass, as do empty
    /// tiles.
    /// </summary>
    public static bool HeroIsNotStealthed(Pos toPos, Dictionary<string, object> context)
    {
      Hero creature = context["Placeable"] as Hero;
      Creature placeable = Game.Instance.FindFirstPlaceable<Creature>(toPos);
      if (placeable != null && creature != null)
      {
        return (placeable.IsVisibleTo(creature, false));
      }
      else
      {
        return true;
      }
    }

    public static bool IsOccupiedByHero(Pos toPos, Dictionary<string, object> context)
    {
      return Game.Instance.FindFirstPlaceable<Hero>(toPos) != null;
    }

    public static bool IsNotBusy(Dictionary<string, object> context)
    {
      Creature creature = context["Creature"] as Creature;
      return !creature.Busy;
    }

    /// <summary>
    /// An empty tile passes; otherwise the occupant's Interactable flag decides.
    /// </summary>
    public static bool OccupyingTargetInteractable(Pos param, Dictionary<string, object> context)
    {
      Creature actor = Game.Instance.FindFirstPlaceable<Creature>(param);
      if (actor != null)
      {
        return actor.Interactable;
      }
      return true;
    }

    /// <summary>
    /// Shared by NoCombatOnTile; a tile with no creature is never in combat.
    /// </summary>
    private static bool IsTileInCombat(Pos toPos, Combat combat)
    {
      Creature creatureInTile = Game.Instance.FindFirstPlaceable<Creature>(toPos);
      if (creatureInTile != null)
      {
        return combat.IsInCombat(creatureInTile);
      }
      return false;
    }

    /// <summary>
    /// Only item and treasure cards are limited, and only in a prologue that has a config; there
    /// the config flag decides, and every other case passes.
    /// </summary>
    public static bool CanEquipOverItems(Card card, Dictionary<string, object> context)
    {
      if (card.Type == CardType.Item || card.Type == CardType.Treasure)
      {
        if (Game.Instance.IsPrologue && Game.Instance.PrologueConfig != null)
        {
          return Game.Instance.PrologueConfig.CanEquipOverItems;
        }
      }
      return true;
    }

    /// <summary>
    /// Same rule as CanEquipOverItems, applied to follower cards and the config's follower flag.
    /// </summary>
    public static bool CanEquipOverFollowers(Card card, Dictionary<string, object> context)
    {
      if (card.Type == CardType.Follower)
      {
        if (Game.Instance.IsPrologue && Game.Instance.PrologueConfig != null)
        {
          return Game.Instance.PrologueConfig.CanEquipOverFollowers;
        }
      }
      return true;
    }

    public static bool IsCardEquippable(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return (card.Action == CardAction.Equip);
    }

    public static bool IsCardRecruitable(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return (card.Action == CardAction.Follower);
    }

    /// <summary>
    /// A card is shelf-valid when its action is Equip or Follower; IsNotValidForShelf is the exact
    /// opposite.
    /// </summary>
    public static bool IsValidForShelf(Dictionary<string, object> context)
    {
      return (IsCardEquippable(context) || IsCardRecruitable(context));
    }

    public static bool IsNotValidForShelf(Dictionary<string, object> context)
    {
      return !(IsValidForShelf(context));
    }

    public static bool CanBePlayedAsPeril(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return (card.Action == CardAction.Peril);
    }

    /// <summary>
    /// There are two ways to pass. One is an Instant card whose target flags include Tile and whose
    /// TileTarget names at least one tile type. The other is any card whose target flags include
    /// Peril, whatever its action.
    /// </summary>
    public static bool CanBePlayedToAtLeastOneTile(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return ((card.Action == CardAction.Instant && (card.TargetType & CardTargetType.Tile) != 0 && card.TileTarget != 0) || ((card.TargetType & CardTargetType.Peril) != 0));
    }

    /// <summary>
    /// Differs from CanBePlayedOnSelf only in passing every Peril-action card before the creature
    /// flags are checked.
    /// </summary>
    public static bool CanEverBePlayedToSelf(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;

      if (card.Action == CardAction.Peril)
      {
        return true;
      }

      if ((card.TargetType & CardTargetType.Creature) == 0)
      {
        return false;
      }

      return ((card.CreatureTarget & (CardCreatureTarget.Hero | CardCreatureTarget.Self)) != 0);
    }

    public static bool CanBePlayedOnSelf(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;

      if ((card.TargetType & CardTargetType.Creature) == 0)
      {
        return false;
      }

      return ((card.CreatureTarget & (CardCreatureTarget.Hero | CardCreatureTarget.Self)) != 0);
    }

    /// <summary>
    /// Uses HeroNotSelf instead of Self, so a card flagged only for Self fails here.
    /// </summary>
    public static bool CanBePlayedOnOtherHero(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;

      if ((card.TargetType & CardTargetType.Creature) == 0)
      {
        return false;
      }

      return ((card.CreatureTarget & (CardCreatureTarget.Hero | CardCreatureTarget.HeroNotSelf)) != 0);
    }

    /// <summary>
    /// Peril-action cards pass at once. Any other card must be Instant, must have the Creature
    /// target flag and must name any hero flag, so an Equip card with the Hero flag still fails.
    /// </summary>
    public static bool CanBePlayedOnHero(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;

      if (card.Action == CardAction.Peril)
      {
        return true;
      }

      if (card.Action != CardAction.Instant || (card.TargetType & CardTargetType.Creature) == 0)
      {
        return false;
      }

      return ((card.CreatureTarget & (CardCreatureTarget.Hero | CardCreatureTarget.Self | CardCreatureTarget.HeroNotSelf)) != 0);
    }

    public static bool CanBePlayedOnKingsGuard(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return ((card.TargetType & CardTargetType.Creature) != 0 && (card.CreatureTarget & CardCreatureTarget.KingsGuard) != 0);
    }

    /// <summary>
    /// Private because only CanBePlayedOnCreature uses it.
    /// </summary>
    private static bool CanBePlayedOnKing(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return ((card.TargetType & CardTargetType.Creature) != 0 && (card.CreatureTarget & CardCreatureTarget.King) != 0);
    }

    public static bool CanBePlayedOnBane(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return ((card.TargetType & CardTargetType.Creature) != 0 && (card.CreatureTarget & CardCreatureTarget.Bane) != 0);
    }

    public static bool CanBePlayedToAtLeastOneCreature(Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      return ((card.TargetType & CardTargetType.Creature) != 0 && (card.CreatureTarget != 0));
    }

    /// <summary>
    /// Dispatches on the runtime type, testing in order Hero, Bane, KingsGuard and King; a creature
    /// of any other type fails.
    /// </summary>
    public static bool CanBePlayedOnCreature(Dictionary<string, object> context, Creature creature)
    {
      if (creature is Hero)
      {
        return CanBePlayedOnHero(context);
      }
      if (creature is Bane)
      {
        return CanBePlayedOnBane(context);
      }
      if (creature is KingsGuard)
      {
        return CanBePlayedOnKingsGuard(context);
      }
      if (creature is King)
      {
        return CanBePlayedOnKing(context);
      }
      return false;
    }

    /// <summary>
    /// A null context is logged and passes. A King can always afford the card and a Hero is checked
    /// against the card's cost. Any other placeable, or none, fails.
    /// </summary>
    public static bool CanAffordCard(Dictionary<string, object> context)
    {
      if (context == null)
      {
        UnityEngine.Debug.LogError("CanAffordCard: null context");
        return true;
      }

      Card card = context["Card"] as Card;
      Creature creature = context["Placeable"] as Creature;
      if (creature is King)
      {
        return true;
      }
      else if (creature is Hero)
      {
        return card.CanAfford(creature as Hero);
      }
      return false;
    }

    /// <summary>
    /// A range of 0 means no limit. Otherwise the hex distance must not exceed the range: range 2
    /// with distance 3 fails, and distance 2 passes.
    /// </summary>
    public static bool IsCardInRange(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;
      Card card = context["Card"] as Card;
      CreatureStats stats = context["CreatureStats"] as CreatureStats;

      int range = card.GetRange(stats);

      return (range == 0 || Pos.HexDistance(placeable.MapPos, toPos) <= range);
    }

    /// <summary>
    /// Passes for a tile with a peril unless that peril is the one in the active peril challenge;
    /// an invalid position or a tile without a peril fails.
    /// </summary>
    public static bool HasPeril(Pos toPos, Dictionary<string, object> context)
    {
      if (toPos != Pos.InvalidPos && Game.Instance.TileManager.HasPeril(toPos) == true)
      {
        Peril peril = Game.Instance.TileManager.GetPeril(toPos);
        if (Game.Instance.ActivePerilChallenge == null || Game.Instance.ActivePerilChallenge.Peril != peril)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Pos.InvalidPos fails here but passes IsNotTileType, so an invalid position passes every
    /// negative tile check and fails every positive one.
    /// </summary>
    private static bool IsTileType(Pos toPos, TileType tileType)
    {
      if (toPos != Pos.InvalidPos)
      {
        return (Game.Instance.TileManager.GetTile(toPos).Type == tileType);
      }

      return false;
    }

    private static bool IsNotTileType(Pos toPos, TileType tileType)
    {
      if (toPos != Pos.InvalidPos)
      {
        return (Game.Instance.TileManager.GetTile(toPos).Type != tileType);
      }

      return true;
    }

    public static bool IsClanCastle(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.ClanCastle);
    }

    public static bool IsDungeon(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.Dungeon);
    }

    public static bool IsForest(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.Forest);
    }

    /// <summary>
    /// Tests Category, not Type, and has no Pos.InvalidPos guard, unlike the IsTileType-based
    /// checks.
    /// </summary>
    public static bool IsKingsPalace(Pos toPos, Dictionary<string, object> context)
    {
      Tile tile = Game.Instance.TileManager.GetTile(toPos);
      return tile.Category == TileCategory.Palace;
    }

    public static bool IsMountains(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.Mountains);
    }

    public static bool IsPlains(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.Plains);
    }

    public static bool IsSettlement(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.Settlement);
    }

    public static bool IsStoneCircle(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.StoneCircle);
    }

    public static bool IsSwamp(Pos toPos, Dictionary<string, object> context)
    {
      return IsTileType(toPos, TileType.Swamp);
    }

    public static bool IsOccupiedByMe(Pos toPos, Dictionary<string, object> context)
    {
      Placeable placeable = context["Placeable"] as Placeable;
      return (toPos == placeable.MapPos);
    }

    public static bool IsOccupiedByBane(Pos toPos, Dictionary<string, object> context)
    {
      return Game.Instance.FindFirstPlaceable<Bane>(toPos) != null;
    }

    public static bool IsOccupiedByKingsGuard(Pos toPos, Dictionary<string, object> context)
    {
      return Game.Instance.FindFirstPlaceable<KingsGuard>(toPos) != null;
    }

    /// <summary>
    /// Non-palace tiles pass. For a palace target, a Hero fails only on a PassiveMove encounter
    /// that starts outside the palace, a Bane always fails, and other creatures pass.
    /// </summary>
    public static bool IsAllowedPalace(Pos toPos, Dictionary<string, object> context)
    {
      if (IsKingsPalace(toPos, context) == true)
      {
        Creature creature = context["Creature"] as Creature;
        if (creature is Hero)
        {
          // The "EncounterType" entry is unboxed as int and then converted to TileEncounterType.
          TileEncounterType encounterType = (TileEncounterType)(int)context["EncounterType"];
          if (encounterType == TileEncounterType.PassiveMove && !IsKingsPalace(creature.MapPos, context))
          {
            return (false);
          }
        }
        else if (creature is Bane)
        {
          return (false);
        }
      }

      return (true);
    }

    /// <summary>
    /// Passes when the turn taker exists and either its creature is not on a clan castle or param
    /// is the position of the context's "Placeable".
    /// </summary>
    public static bool IsLocalPlayerInClanGrounds(Pos param, Dictionary<string, object> context)
    {
      ITurnTaker creature = Game.Instance.GetTurnTaker((TurnTakerId)context["TurnTakerId"]);
      return creature != null && (IsNotTileType(creature.Creature.MapPos, TileType.ClanCastle) || IsOccupiedByMe(param, context));
    }

    /// <summary>
    /// Tries each target kind in turn and passes on the first that fits: tile type, King's Guard,
    /// own tile, Bane, and then another hero that is visible. No branch here checks for a King.
    /// </summary>
    public static bool IsValidCardTarget(Pos param, Dictionary<string, object> context)
    {
      // Tile
      if (IsValidTileType(param, context) == true)
      {
        return (true);
      }

      // KingsGuard
      if (IsOccupiedByKingsGuard(param, context) == true && CanBePlayedOnKingsGuard(context) == true)
      {
        return (true);
      }

      // Self
      if (IsOccupiedByMe(param, context) == true && CanBePlayedOnSelf(context) == true)
      {
        return (true);
      }

      // Bane
      if (IsOccupiedByBane(param, context) == true && CanBePlayedOnBane(context) == true)
      {
        return (true);
      }

      // Other Hero
      if (IsOccupiedByHero(param, context) == true && IsOccupiedByMe(param, context) == false && CanBePlayedOnOtherHero(context) == true
        && HeroIsNotStealthed(param, context) == true)
      {
        return (true);
      }
      return (false);
    }

    /// <summary>
    /// Passes on any tile that is not a clan castle, and on the clan castle where the acting
    /// placeable stands.
    /// </summary>
    public static bool IsNotEnemyClanCastle(Pos param, Dictionary<string, object> context)
    {
      return (IsClanCastle(param, context) == false || IsOccupiedByMe(param, context) == true);
    }

    /// <summary>
    /// A card whose TargetType is exactly Peril passes at once on a tile with a peril that counts.
    /// A card whose TargetType is exactly EmptyTile fails on a tile that is not visibly empty. Both
    /// tests use ==, so cards with combined target flags skip these two rules and reach the
    /// tile-type match against TileTarget.
    /// </summary>
    public static bool IsValidTileType(Pos param, Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;

      if (card.TargetType == CardTargetType.Peril && HasPeril(param, context) == true)
      {
        return (true);
      }

      if (card.TargetType == CardTargetType.EmptyTile && IsVisiblyEmpty(param, context) == false)
      {
        return (false);
      }

      // Valid if the tile matches the card's target flags
      TileTypeFlags targetFlags = card.TileTarget;

      if (param != Pos.InvalidPos)
      {
        TileType type = Game.Instance.TileManager.GetTile(param).Type;
        return (TileManager.TileTypeMatchesTileFlags(type, targetFlags) == true);
      }
      return (false);
    }
    
    /// <summary>
    /// Only Peril-action cards can fail. When the tile holds no creature the card can target, a
    /// peril already on the tile blocks it. A targetable creature lets it pass even if a peril is
    /// present.
    /// </summary>
    public static bool TileHasNoPeril(Pos param, Dictionary<string, object> context)
    {
      Card card = context["Card"] as Card;
      Creature targetCreatureOnTile = Game.Instance.FindFirstPlaceable<Creature>(param);

      if (card.Action == CardAction.Peril)
      {
        if (targetCreatureOnTile == null || CanBePlayedOnCreature(context, targetCreatureOnTile) == false)
        {
          Tile tile = Game.Instance.TileManager.GetTile(param);
          if (tile.HasPeril() == true)
          {
            return false;
          }
        }
      }

      return true;
    }
  }


  /// <summary>
  /// Holds parallel arrays: the code at index i is the one reported when delegate i returns false.
  /// The arrays are kept as passed in, so later changes the caller makes to them show here.
  /// </summary>
  public class Validator<T>
  {
    public delegate bool ValidationDelegate(T param, Dictionary<string, object> context);

    private const string ValidationLengthAssertText = "The number of validation functions and validation codes don't match.";
    private const string NoContextProvidedAssertText = "No context provided";


    public readonly ValidationDelegate[] Delegates;
    public readonly ValidationCode[] ValidationCodes;


    public Validator(ValidationDelegate[] delegates, ValidationCode[] returnCodes)
    {
      Delegates = delegates;
      ValidationCodes = returnCodes;
    }

    /// <summary>
    /// Runs the delegates in array order and stops at the first failure whose code is not ignored,
    /// so the order decides both which code is reported and which later checks run at all. With
    /// codes [A, B] both failing and A ignored, B is returned.
    /// </summary>
    public ValidationCode Validate(T param, Dictionary<string, object> context, List<ValidationCode> ignoreCodes = null)
    {
      Log.Assert(context != null, NoContextProvidedAssertText);
      Log.Assert(Delegates.Length == ValidationCodes.Length, ValidationLengthAssertText);

      for (int i = 0; i < Delegates.Length; ++i)
      {
        if (Delegates[i](param, context) == false)
        {
          if (ignoreCodes != null && ignoreCodes.Contains(ValidationCodes[i]))
          {
            continue;
          }
          return (ValidationCodes[i]);
        }
      }

      return (ValidationCode.IsValid);
    }

    public bool IsValid(T param, Dictionary<string, object> context, List<ValidationCode> ignoreCodes = null)
    {
      ValidationCode validationCode = Validate(param, context, ignoreCodes);
      return (validationCode == ValidationCode.IsValid);
    }

    /// <summary>
    /// Runs every delegate without stopping, and each failure sets the bit numbered by its code's
    /// integer value: codes 0 and 3 failing give 9, and 0 means all passed.
    /// </summary>
    public virtual ulong ValidateAll(T param, Dictionary<string, object> context)
    {
      Log.Assert(context != null, NoContextProvidedAssertText);
      Log.Assert(Delegates.Length == ValidationCodes.Length, ValidationLengthAssertText);

      ulong result = 0;
      for (int i = 0; i < Delegates.Length; ++i)
      {
        if (Delegates[i](param, context) == false)
        {
          result |= ((ulong)1 << ((int)ValidationCodes[i]));
        }
      }

      return result;
    }

    /// <summary>
    /// Delegates whose code equals code are skipped without running. The first failure among the
    /// others returns true, and false means every other check passed.
    /// </summary>
    public virtual bool ValidateAnyNotEqual(T param, Dictionary<string, object> context, ValidationCode code)
    {
      Log.Assert(context != null, NoContextProvidedAssertText);
      Log.Assert(Delegates.Length == ValidationCodes.Length, ValidationLengthAssertText);
      for (int i = 0; i < Delegates.Length; ++i)
      {
        if (ValidationCodes[i] != code && Delegates[i](param, context) == false)
        {
            return true;
        }
      }

      return false;
    }
  }
}
