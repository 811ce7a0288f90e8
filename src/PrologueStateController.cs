/*
 * Base for the per-act prologue controllers. Awake subscribes to the end-prologue message and
 * OnDestroy clears it, so subclasses that override either must call the base. At the end of an
 * act, it records completion in save data. After the last act it grants an achievement and flags a
 * single-player game to start. After any other act it flags the prologue select screen. In both
 * cases it then loads the frontend.
 */
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.Game.Message;
using static RaldeRa.ArmelloEngine.TurnManager.Message;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

public abstract class PrologueStateController : MonoBehaviour
{
    protected MessageRegister MessageRegister;

    protected virtual void Awake()
    {
        MessageRegister = new MessageRegister();
        MessageRegister.Add<EndPrologue, PrologueAct>(OnEndPrologue);
    }

    /// <summary>
    /// Empty by default, so a subclass without states ignores advance requests.
    /// </summary>
    public virtual void AdvanceToNextState()
    {
        
    }

    public abstract void OnStartAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction);
    public abstract void OnEndAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction);

    protected virtual void OnDestroy()
    {
        MessageRegister.Clear();
    }

    private void OnEndPrologue(PrologueAct prologueAct)
    {
        // Marks the act for the frontend only when CompletePrologueAct returns true.
        if (MonoBehaviourSingleton<PlayerSaveData>.Instance.CompletePrologueAct(prologueAct))
        {
            FrontendManager.PrologueActCompleted = prologueAct;
        }

        if (prologueAct == PrologueAct.Act4)
        {
            MonoBehaviourSingleton<NetworkManager>.Instance.Achievements.SetAchievement((Player)Game.Instance.LocalPlayer, new GameDatabaseAssetId("ACH_100_001"));

            MonoBehaviourSingleton<MetaGame>.Instance.StartSinglePlayerGameOnLoad = true;
        }
        else
        {
            FrontendManager.ShowPrologueSelectOnLoad = true;
        }

        MonoBehaviourSingleton<App>.Instance.LoadLevel("Frontend");
    }
}
