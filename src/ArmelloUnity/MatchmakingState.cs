/*
 * Base class for the matchmaking state components. Each subclass gets shortcuts to the
 * NetworkManager singleton's matchmakers, messaging and MultiplayerController, a MessageRegister
 * created in Awake, and trace logging prefixed with its runtime type name. Enter makes this
 * instance the owning StateMachine's current state. StateExit clears the register and stops this
 * component's coroutines, so subscriptions and coroutines a state starts end when it is exited.
 */
using UnityEngine;

using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
  public abstract class MatchmakingState : BaseState
  {
    protected MatchmakingState() {}

    protected MessageRegister MessageRegister { get; private set; }

    /// <summary>
    /// Overridable so a state can report that it is not actively matchmaking.
    /// MultiplayerController.IsMatchmaking reads this from the current state to decide whether
    /// joins and property changes should check for a countdown.
    /// </summary>
    public virtual bool IsActiveMatchmaking
    {
      get { return true; }
    }

    public bool IsMasterClient
    {
      get { return Matchmaking.IsMasterClient; }
    }

    protected bool IsSinglePlayer
    {
      get { return MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer; }
    }

    protected NetworkManager NetworkManager
    {
      get { return MonoBehaviourSingleton<NetworkManager>.Instance; }
    }

    protected NetworkMatchmaking Matchmaking
    {
      get { return NetworkManager.Matchmaking; }
    }

    protected NetworkMatchmaking MatchmakingSecondary
    {
      get { return NetworkManager.MatchmakingSecondary; }
    }

    protected NetworkMatchmaking MatchmakingInvite
    {
      get { return NetworkManager.MatchmakingInvite; }
    }

    protected NetworkMatchmaking MatchmakingInviteSecondary
    {
      get { return NetworkManager.MatchmakingInviteSecondary; }
    }

    protected NetworkMessaging Messaging
    {
      get { return NetworkManager.Messaging; }
    }

    protected MultiplayerController Controller
    {
      get { return NetworkManager.MultiplayerController; }
    }

    protected virtual void Awake()
    {
      MessageRegister = new MessageRegister();
    }

    public override void StateEnter()
    {
      base.StateEnter();

      Log.Trace(LogTag.Matchmaking, "Entering matchmaking state: {0}", GetType().Name);
    }

    protected void Enter()
    {
      StateMachine.ChangeState(this);
    }

    public override void StateExit()
    {
      base.StateExit();

      Log.Trace(LogTag.Matchmaking, "Exiting matchmaking state: {0}", GetType().Name);

      MessageRegister.Clear();
      StopAllCoroutines();
    }

    protected void DisconnectWithError(string message, params object[] args)
    {
      Controller.DisconnectWithError(message, args);
    }

    public virtual void Trace(string format, params object[] args)
    {
      Log.Trace(LogTag.Matchmaking, GetType().Name + ": " + format, args);
    }
  }
}
