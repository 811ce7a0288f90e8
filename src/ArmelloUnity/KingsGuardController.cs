/*
 * Presents a King's Guard creature in Unity by handling the engine messages addressed to it; each
 * handler first checks that the message concerns this guard. Turn actions are paced by a coroutine
 * that waits for a start-of-turn delay, for the creature to be idle, and then for a normal or
 * quick delay before invoking the engine's callback. Taunt animations accompany martial law,
 * palace recall, terrorising and unterrorising settlements, and some turn starts, using the given
 * transactions where one is supplied. Movement switches to a hostile walk while the guard targets
 * a creature.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using System;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

#pragma warning disable 0618 // Obsolete

namespace RaldeRa.ArmelloUnity
{
  public class KingsGuardController : CreatureController
  {
    /// <summary>
    /// Animator parameter that MoveModel uses instead of the default walk.
    /// </summary>
    public const string HostileMoveParameter = "Hostile Walk";

    public float DelayBeforeAction = 0.5f;
    public float DelayStartTurn = 2f;
    public float DelayBeforeActionQuick = 0f;

    public KingsGuard KingsGuard
    {
      get{ return (KingsGuard)Creature; }
    }

    private void Awake()
    {
      base.Awake();

      _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);
      _messageRegister.Add<NPC.Message.StartTurn, NPC, SimpleTransaction>(OnStartTurn);
      _messageRegister.Add<NPC.Message.Spawn, NPC, bool, SimpleTransaction>(OnSpawn);
      _messageRegister.Add<NPC.Message.PrepareToTakeAction, NPC, int, Action>(OnPrepareToTakeAction);
      _messageRegister.Add<NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>(OnPrepareToEndTurn);

      _messageRegister.Add<KingsGuard.Message.BeginMartialLaw, KingsGuard, Tile>(OnBeginMartialLaw);
      _messageRegister.Add<KingsGuard.Message.RecallToPalace, KingsGuard, Tile>(OnRecallToPalace);
      _messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnTerroriseSettlement);
      _messageRegister.Add<Tile.Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>(OnUnterroriseSettlement);
    }

    private void OnSpawn(NPC npc, bool spawnUnderCreature, SimpleTransaction spawnTransaction)
    {
      if (npc == KingsGuard)
      {
        // No spawn animation is played; the transaction is accepted and completed at once.
        spawnTransaction.AcceptAndComplete();
      }
    }

    private void OnPrepareToTakeAction(NPC npc, int turnActionIndex, Action onComplete)
    {
      if (npc == Creature)
      {
        StartCoroutine(ResolvePrepareToTakeAction(onComplete, turnActionIndex));
      }
    }

    private void OnPrepareToEndTurn(NPC npc, SimpleTransaction onCompleteTransaction)
    {
      if (KingsGuard == npc && Game.Instance.IsPrologue)
      {
        MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn(KingsGuard, onCompleteTransaction);
      }
    }

    private void OnBeginMartialLaw(KingsGuard kg, Tile targetTile)
    {
      if (kg == KingsGuard)
      {
        var targetPos = MonoBehaviourSingleton<MapController>.Instance.GetTileController(targetTile.MapPos).transform.position;
        transform.LookAt(targetPos);
        AnimationController.Taunt();
      }
    }

    private void OnRecallToPalace(KingsGuard kg, Tile targetTile)
    {
      if (kg == KingsGuard)
      {
        var targetPos = MonoBehaviourSingleton<MapController>.Instance.GetTileController(targetTile.MapPos).transform.position;
        transform.LookAt(targetPos);
        AnimationController.Taunt();
      }
    }

    /// <summary>
    /// Delays and then invokes onComplete. With the default values and quick turns off, the first
    /// action (index 0) waits 2s, then until the creature is not busy and no special animation is
    /// playing, then 0.5s. With quick turns on, the last delay becomes 0s.
    /// </summary>
    private IEnumerator ResolvePrepareToTakeAction(Action onComplete, int turnActionIndex)
    {
      if (turnActionIndex == 0)
      {
        yield return StartCoroutine(GameController.WaitForSecondsExt(DelayStartTurn));
      }

      while (Creature.Busy || IsPlayingSpecialAnimation)
        yield return null;

      float delayBeforeAction = Game.Instance.QuickAITurnsEnabled ? DelayBeforeActionQuick : DelayBeforeAction;

      yield return StartCoroutine(GameController.WaitForSecondsExt(delayBeforeAction));

      onComplete.Invoke();
    }

    private void OnStartTurn(NPC npc, SimpleTransaction completeStartTurnTransaction)
    {
      if (npc != KingsGuard)
        return;

      // Registers an empty completion action on the transaction before it is handed on.
      completeStartTurnTransaction.InsertCompleteAction(() => {});

      if (Game.Instance.IsPrologue)
      {
        MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn(KingsGuard, completeStartTurnTransaction);
        // If the prologue state controller took the transaction, it drives the turn start and no
        // taunt is played here.
        if (completeStartTurnTransaction.Accepted)
          return;
      }

      var targetHero = KingsGuard.TargetPlaceable as Hero;
      // Taunts when the targeted hero has an active bounty, or in the first round of prologue act
      // 1. The taunt receives the start-turn transaction.
      if (targetHero != null && targetHero.Bounty.IsActive)
      {
        AnimationController.Taunt(completeStartTurnTransaction);
      }
      else if (Game.Instance.IsPrologue && Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Act1 && Game.Instance.RoundIndex == 0)
      {
        AnimationController.Taunt(completeStartTurnTransaction);
      }
    }

    public void OnDeathEnd(Creature creature, SimpleTransaction transaction)
    {
      if (KingsGuard == creature)
      {
        Model.SetActive(false);

        // The collider is disabled along with the model so the dead guard can no longer be hit by
        // input.
        SetColliderEnabled(false);
      }
    }

    private void OnTerroriseSettlement(Tile tile, SettlementStateData settlementData, Creature terroriser, SimpleTransaction onCompleteTransaction)
    {
      if (KingsGuard == terroriser)
      {
        onCompleteTransaction.InsertCompleteAction(() => {});
        AnimationController.Taunt(onCompleteTransaction);
      }
    }

    private void OnUnterroriseSettlement(Tile tile, Creature unterroriser, SimpleTransaction onCompleteTransaction)
    {
      if (KingsGuard == unterroriser)
      {
        onCompleteTransaction.InsertCompleteAction(() => { });
        AnimationController.Taunt(onCompleteTransaction);
      }
    }

    public override void MoveModel(Pos mapPos, CreatureAnimator.LookAtTarget lookAt = CreatureAnimator.LookAtTarget.Forward, SimpleTransaction onComplete = null, string moveParameter = "Walk")
    {
      // Any creature target switches the walk to the hostile animation, overriding the parameter
      // passed in by the caller.
      if (KingsGuard.TargetPlaceable is Creature)
      {
        moveParameter = HostileMoveParameter;
      }

      base.MoveModel(mapPos, lookAt, onComplete, moveParameter);
    }
  }
}
