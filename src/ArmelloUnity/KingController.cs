/*
 * Drives the King's on-board presence in Unity by reacting to game messages registered in Awake.
 * Reveal reasons are kept as bit flags: RevealKing and StopRevealingKing set or clear one bit,
 * then UpdateKingReveal fades the model in and hides the palace while any bit is set, and reverses
 * this when none remain. Turn start and end run as coroutines tied to transactions. The start
 * locks camera and card input, and the end restores the camera only after the start sequence has
 * finished. It also rerolls the King's combat dice when this client is the combat authority, and
 * tracks heroes standing in the palace.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

#pragma warning disable 0618 // Obsolete

namespace RaldeRa.ArmelloUnity
{
  public class KingController: CreatureController
  {
    public float StartTurnWait = 1.5f;
    public float EndTurnWait = 2f;
    public TweenConfig KingShowConfig;

    public float BanishDelay = 2f;

    public ParticleSystemController BanishParticleSystem;

    public bool Revealed { get; private set; }

    /// <summary>
    /// Combination of KingRevealReason bits. Zero means nothing currently asks for the King to be
    /// visible.
    /// </summary>
    private KingRevealReason _kingRevealReasonFlags;
    private PrestigeLeader _prestigeLeaderSummary;
    /// <summary>
    /// Handle to the running RerollDice coroutine, so combat end or abort can stop it. Null when
    /// none is running.
    /// </summary>
    private Coroutine _rerollDiceCoroutine;
    /// <summary>
    /// True while ResolveStartTurn is in progress. ResolveEndTurn waits on it so the end sequence
    /// cannot overtake the start sequence.
    /// </summary>
    private bool _startingTurn;

    private King King
    {
      get { return Game.Instance.King; }
    }

    private void Awake()
    {
      base.Awake();

      _messageRegister.Add<Combat.Message.StartBattleDiceRolling, SimpleTransaction>(HandleCombatDiceRollingStart);
      _messageRegister.Add<Combat.Message.End, CombatResult>(OnCombatEnd);
      _messageRegister.Add<Combat.Message.Abort>(OnCombatAbort);
      // Rot changes drive the King's idle animation tier.
      _messageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(HandleRotChanged);
      _messageRegister.Add<NPC.Message.StartTurn, NPC, SimpleTransaction>((npc, onComplete) =>
        {
          if (King == npc)
            StartCoroutine(ResolveStartTurn(onComplete));
        });
      _messageRegister.Add<NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>(OnPrepareToEndTurn);
      _messageRegister.Add<King.Message.EndTurn,SimpleTransaction>((onComplete)=>
        {
          StartCoroutine(ResolveEndTurn(onComplete));
        });
      _messageRegister.Add<King.Message.Banish, SimpleTransaction>(OnBanish);
      _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnDeathBegin);
      _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);
      _messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>(OnMoveStart);
      _messageRegister.Add<Creature.Message.MoveEnd, Creature, SimpleTransaction>(MoveEnded);
      _messageRegister.Add<PlayerInput.Message.SelectedTilePosChanged, Pos>(OnSelectedTilePosChanged);

      // Optional lookup. When the object is absent, the field stays null and the turn start skips
      // waiting for the dawn summary.
      GameObject prestigeDetails = GameObject.Find("Prestige Details");
      if (prestigeDetails != null)
      {
        _prestigeLeaderSummary = prestigeDetails.GetComponent<PrestigeLeader>();
      }

      // Tooltip stays off until the King's first turn start has finished.
      ToolTipEnabled = false;
    }

    private void OnCombatAbort()
    {
      if (_rerollDiceCoroutine != null)
      {
        StopCoroutine(_rerollDiceCoroutine);
        _rerollDiceCoroutine = null;
      }
    }

    private void OnCombatEnd(CombatResult combatResult)
    {
      if (_rerollDiceCoroutine != null)
      {
        StopCoroutine(_rerollDiceCoroutine);
        _rerollDiceCoroutine = null;
      }
    }

    /// <summary>
    /// Reroll polling is started only for interactive combat involving the King, and only on the
    /// combat authority, so a single client issues the reroll.
    /// </summary>
    private void HandleCombatDiceRollingStart(SimpleTransaction trans)
    {
      if (Game.Instance.Combat.KingInCombat && Game.Instance.Combat.CombatType == CombatType.Interactive)
      {
        if (Game.Instance.Combat.IsCombatAuthority)
          _rerollDiceCoroutine = StartCoroutine(RerollDice());
      }
    }

    /// <summary>
    /// Checks once per frame while the King is in combat. It rerolls at most once, as soon as the
    /// dice config reports that a reroll is needed, and then ends.
    /// </summary>
    private IEnumerator RerollDice()
    {
      while (Game.Instance.Combat.InCombat && Game.Instance.Combat.KingInCombat)
      {
        if (King.CurrentCombatConfig.DiceRollConfig.NeedsReroll)
        {
          King.RerollDice();

          break;
        }

        yield return null;
      }
    }

    /// <summary>
    /// Only a change between zero and non-zero flags triggers a fade. For example, with TakingTurn
    /// and HeroInPalace both set, clearing TakingTurn leaves a non-zero value, so the King stays
    /// revealed and nothing is animated.
    /// </summary>
    private void UpdateKingReveal()
    {
      if (_kingRevealReasonFlags == 0)
      {
        if (Revealed)
        {
          // Fades the model out while the palace is shown again, so the King and the palace are
          // not displayed together.
          SetModelAlpha(0, KingShowConfig.Duration, 0, KingShowConfig.EaseType);

          MonoBehaviourSingleton<MapController>.Instance.ShowPalace();

          Revealed = false;
        }
      }
      else if (!Revealed)
      {
        SetModelAlpha(1, KingShowConfig.Duration, 0, KingShowConfig.EaseType);

        MonoBehaviourSingleton<MapController>.Instance.HidePalace();

        Revealed = true;
      }
    }

    public override void Init(Creature creature, GameObject model, CreatureAsset asset)
    {
      base.Init(creature, model, asset);
      UpdateIdleAnim();

      // Starts fully transparent and instantly (zero duration). Revealed is false here, so the
      // first reveal reason fades the model in.
      SetModelAlpha(0f, 0f, 0, GoEaseType.Linear);

      // Rotate towards the castle!
      var targetPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(Game.Instance.LocalPlayer.Hero.CastlePos);
      // Faces the model toward the local player's hero castle tile.
      transform.rotation = Quaternion.LookRotation(targetPos - transform.position);
    }

    private IEnumerator ResolveStartTurn(SimpleTransaction startTurnCompleteTransaction)
    {
      _startingTurn = true;
      // Accepted at once but completed only at the end of the coroutine, so the sender waits for
      // the whole sequence.
      startTurnCompleteTransaction.Accept();

      MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);
      MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
      MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);

      // Revealed for the whole turn. ResolveEndTurn clears this reason.
      RevealKing(KingRevealReason.TakingTurn);

      if (Game.Instance.IsPrologue)
      {
        var prologueTransaction = SimpleTransaction.Create();
        MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn(King, prologueTransaction);

        // Waits only if the prologue state controller accepted the transaction. Otherwise it
        // continues immediately.
        while (prologueTransaction.Accepted && !prologueTransaction.Completed)
          yield return null;
      }

      if (Game.Instance.TurnManager.CurrentPhase == PhaseType.Day && King.Infected.IsActive)
      {
        float startTime = Time.time;
        SimpleTransaction animationCompleteTransaction = SimpleTransaction.Create();
        AnimationController.KingDawn(animationCompleteTransaction);
        if (!animationCompleteTransaction.Completed)
          yield return null;
        // The animation's elapsed time is subtracted from StartTurnWait so that the sequence with
        // the dawn animation takes the same total time as the plain wait.
        float animationDuration = Time.time - startTime;
        yield return StartCoroutine(GameController.WaitForSecondsExt(StartTurnWait - animationDuration)); //make sure the whole sequence ends at the same time
      }
      else
      {
        yield return StartCoroutine(GameController.WaitForSecondsExt(StartTurnWait));
      }

      if (_prestigeLeaderSummary != null)
      {
        // Holds the turn start until the dawn summary panel is no longer displaying.
        while (_prestigeLeaderSummary.IsDisplayingDawnSummary)
        {
          yield return null;
        }
      }

      // Card input is restored here, while camera input stays disabled until ResolveEndTurn.
      MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
      MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);

      ToolTipEnabled = true;
      startTurnCompleteTransaction.Complete();

      _startingTurn = false;
    }

    private void OnPrepareToEndTurn(NPC npc, SimpleTransaction onCompleteTransaction)
    {
      if (King == npc && Game.Instance.IsPrologue)
      {
        MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn(King, onCompleteTransaction);
      }
    }

    private IEnumerator ResolveEndTurn(SimpleTransaction endTurnCompleteTransaction)
    {
      endTurnCompleteTransaction.Accept();

      while (_startingTurn)
        yield return null;

      yield return StartCoroutine(GameController.WaitForSecondsExt(EndTurnWait));

      StopRevealingKing(KingRevealReason.TakingTurn);

      MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);

      endTurnCompleteTransaction.Complete();
    }

    /// <summary>
    /// Sets the HeroInPalace reason if at least one hero stands on a palace-category tile, and
    /// clears it otherwise. For example, a hero stepping off the last occupied palace tile clears
    /// the bit, and the King fades out if no other reason remains.
    /// </summary>
    private void UpdateHeroInPalace()
    {
      bool heroInPalace = false;

      foreach (Hero hero in Game.Instance.Heroes)
      {
        if (hero.GetTile().Category == TileCategory.Palace)
        {
          heroInPalace = true;
          break;
        }
      }

      if (heroInPalace)
        RevealKing(KingRevealReason.HeroInPalace);
      else
        StopRevealingKing(KingRevealReason.HeroInPalace);
    }

    private void OnMoveStart(Creature creature, CreatureMoveType creatureMoveType, SimpleTransaction trans)
    {
      // Move starts are checked only for heroes, but every move end re-evaluates.
      if (creature is Hero)
        UpdateHeroInPalace();
    }

    private void MoveEnded(Creature m, SimpleTransaction transaction)
    {
      UpdateHeroInPalace();
    }

    private void OnBanish(SimpleTransaction banishTransaction)
    {
      StartCoroutine(BanishCoroutine(banishTransaction));
    }

    /// <summary>
    /// Centres the map camera on the King and reveals him. After BanishDelay seconds it spawns the
    /// banish effect, then completes the transaction.
    /// </summary>
    private IEnumerator BanishCoroutine(SimpleTransaction banishTransaction)
    {
      banishTransaction.Accept();

      MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);

      RevealKing(KingRevealReason.Death);

      MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.LookAt(transform.position);

      yield return new WaitForSeconds(BanishDelay);

      if (BanishParticleSystem != null)
      {
        var banishEffect = Instantiate(BanishParticleSystem) as ParticleSystemController;

        if (banishEffect != null)
        {
          banishEffect.gameObject.layer = gameObject.layer;
          // The prefab's local position is saved before reparenting and reapplied afterwards, so
          // the effect keeps its prefab offset relative to the King.
          var localPosition = banishEffect.transform.localPosition;
          banishEffect.transform.parent = gameObject.transform;
          banishEffect.transform.localPosition = localPosition;
          banishEffect.PlayOnceAndDestroy();
        }
      }

      banishTransaction.Complete();
    }

    private void OnDeathBegin(Creature creature, SimpleTransaction transaction)
    {
      if (creature != King)
        return;

      RevealKing(KingRevealReason.Death);
    }

    private void OnDeathEnd(Creature creature, SimpleTransaction transaction)
    {
      if (creature != King)
        return;

      // Only the model is hidden. The controller itself stays active.
      Model.SetActive(false);
    }

    public void RevealKing(KingRevealReason revealReason)
    {
      _kingRevealReasonFlags = _kingRevealReasonFlags | revealReason;

      UpdateKingReveal();
    }

    public void StopRevealingKing(KingRevealReason revealReason)
    {
      _kingRevealReasonFlags = _kingRevealReasonFlags & ~revealReason;

      UpdateKingReveal();
    }

    private void HandleRotChanged(CreatureStatsChange statsChange)
    {
      if (statsChange.AffectedCreature == King)
      {
        UpdateIdleAnim();
        CreatureAnimator.SetTrigger("Dawn");
      }
    }

    private void UpdateIdleAnim()
    {
      // The rot tier is halved to select the idle blend value.
      CreatureAnimator.SetFloat("Idle", King.RotTier / 2);
    }

    private void OnSelectedTilePosChanged(Pos pos)
    {
      // Passes true as the second argument of IsInPalace. Selecting such a tile reveals the King,
      // and selecting any other tile clears this reason.
      if (Game.Instance.TileManager.IsInPalace(pos, true))
        RevealKing(KingRevealReason.SelectedTilePosInPalace);
      else
        StopRevealingKing(KingRevealReason.SelectedTilePosInPalace);
    }
  }
}
