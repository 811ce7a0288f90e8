/*
 * Scene singleton that organizes the prologue UI. On the start-prologue message, it adds the state
 * controller for the configured act. It keeps a registry of UIPrologueElement objects by key and
 * forwards advice to the advisor and meta advisor. The meta advisor is shown when the local
 * player's turn starts or the start-turn scroll closes, and hidden when that turn ends or the
 * scroll opens. Each show or hide changes the meta advisor's reference count, so these pairs must
 * balance.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.Game.Message;
using static RaldeRa.ArmelloEngine.TurnManager.Message;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

public class PrologueMenuController : MonoBehaviourSingleton<PrologueMenuController>
{
    public PrologueAdvisor     Advisor;
    public PrologueMetaAdvisor MetaAdvisor;

    public PrologueStateController StateController { get; private set; }

    private Dictionary<string, UIPrologueElement> _prologueElementsDictionary;
    private MessageRegister _messageRegister;

    /// <summary>
    /// Starts at 0 and is never lowered here. SetMetaAdvice accepts equal or higher priority, so
    /// after priority 5, advice at 3 is ignored but another 5 replaces it.
    /// </summary>
    private int _currentAdvicePriority;

    public Tile PrologueTile { get; set; }

    public override void InitSingletonInstance()
    {
        _prologueElementsDictionary = new Dictionary<string, UIPrologueElement>();

        _messageRegister = new MessageRegister();
        _messageRegister.Add<StartPrologue, PrologueAct>(OnStartPrologueAct);

        _messageRegister.Add<TurnTakerStartTurn, ITurnTaker>(OnTurnTakerStartTurn);
        _messageRegister.Add<TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn);

        _messageRegister.Add<StartTurnScrollController.Message.ScrollShown>(OnStartTurnScrollShown);
        _messageRegister.Add<StartTurnScrollController.Message.ScrollHidden>(OnStartTurnScrollHidden);
    }

    private void OnStartTurnScrollShown()
    {
        SetMetaAdvisorShown(false);
    }

    private void OnStartTurnScrollHidden()
    {
        SetMetaAdvisorShown(true);
    }

    private void OnTurnTakerStartTurn(ITurnTaker turnTaker)
    {
        if (turnTaker is LocalPlayer)
        {
            SetMetaAdvisorShown(true);
        }
    }

    private void OnTurnTakerEndTurn(ITurnTaker turnTaker)
    {
        if (turnTaker is LocalPlayer)
        {
            SetMetaAdvisorShown(false);
        }
    }

    public override void DestroySingletonInstance()
    {
        // Drops every message subscription made in InitSingletonInstance.
        _messageRegister.Clear();
    }

    private void OnStartPrologueAct(PrologueAct prologueAct)
    {
        // The act is read from the game's prologue config, not from the message argument. An act
        // outside Act1 to Act4 leaves StateController null. AddComponent runs the new controller's
        // Awake at once, so it subscribes to EndPrologue immediately.
        switch (Game.Instance.PrologueConfig.PrologueAct)
        {
            case PrologueAct.Act1:
                {
                    StateController = gameObject.AddComponent<PrologueAct1StateController>();

                    break;
                }
            case PrologueAct.Act2:
            {
				StateController = gameObject.AddComponent<PrologueAct2StateController>();
			    break;
	        }
		    case PrologueAct.Act3 :
		    {
			    StateController = gameObject.AddComponent<PrologueAct3StateController>();
			    break;
		    }
            case PrologueAct.Act4:
            {
                StateController = gameObject.AddComponent<PrologueAct4StateController>();
                break;
            }
		}
	}

    public void RegisterUIPrologueElement(string key, UIPrologueElement prologueElement)
    {
        // Dictionary.Add still throws on a duplicate key, so the warning comes just before an
        // exception. UIPrologueElement.Register(string) adds number suffixes to avoid this.
        Log.CheckWarn(!_prologueElementsDictionary.ContainsKey(key), "Warning - PrologueElements dictionary already contains {0}", key);
        _prologueElementsDictionary.Add(key, prologueElement);
    }

    public void DeregisterUIPrologueElement(string key)
    {
        if (_prologueElementsDictionary.ContainsKey(key))
        {
            _prologueElementsDictionary.Remove(key);
        }
    }

    /// <summary>
    /// Returns null for a key that was never registered, after a trace log, so callers must check
    /// the result.
    /// </summary>
    public UIPrologueElement GetUIPrologueElement(string key)
    {
        UIPrologueElement prologueElement;

        if (!_prologueElementsDictionary.TryGetValue(key, out prologueElement))
        {
            Log.Trace(LogTag.UI, "UIPrologueElement with key {0} has not been registered", key);
        }

        return prologueElement;
    }

    public void ShowAdvisor(string adviceText, UIAtlas advisorAtlas, string advisorSprite, PrologueAdvisorSide side,
        SimpleTransaction advisorTransaction)
    {
        Advisor.Show(adviceText, advisorAtlas, advisorSprite, side, advisorTransaction);
    }

    public void SetMetaAdvice(string metaText, int advicePriority)
    {
        if (advicePriority >= _currentAdvicePriority)
        {
            MetaAdvisor.SetText(metaText);
            _currentAdvicePriority = advicePriority;
        }
    }

    public void SetMetaAdvisorShown(bool shown)
    {
        if (shown)
        {
            MetaAdvisor.Show();
        }
        else
        {
            MetaAdvisor.Hide();
        }
    }

    public bool MetaAdvisorShown
    {
        get
        {
            return MetaAdvisor.UIShowHideTween.IsVisible;
        }
    }

    /// <summary>
    /// Relies on a state controller having been created by OnStartPrologueAct.
    /// </summary>
    public void AdvanceToNextState()
    {
        StateController.AdvanceToNextState();
    }

    /// <summary>
    /// Used by UIPrologueElement to probe for a free key before registering.
    /// </summary>
    public bool IsKeyUsed(string key)
    {
        return _prologueElementsDictionary.ContainsKey(key);
    }
}
