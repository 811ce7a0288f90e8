/*
 * Shows a notice for a newly unlocked die. Show sets the name, makes the panel visible at once
 * and, after ShowDieDelay, has the frontend dice camera display the die and plays a sound. Dismiss
 * hides the panel, clears the die and invokes the completion callback once.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;

public class DiceUnlockNotification : MonoBehaviour
{
    public UIShowHideTween ShowHideTween;
    public UILabel DiceName;
    public float ShowDieDelay = .5f;
    public FMODAudioEvent ShowAudio;

    private FrontendDiceCameraController _diceCamera;
    private Action _onComplete;
    private DieAsset _dieAsset;

    public void Show(DieAsset dieAsset, InventoryAsset itemAsset, Action onComplete)
    {
        _dieAsset = dieAsset;
        _onComplete = onComplete;
        DiceName.text = itemAsset.LocalizedTitle;
        _diceCamera = Find.SceneObject<FrontendDiceCameraController>();
        StartCoroutine(ShowDieCoroutine());
        ShowHideTween.Show(instant: true);
    }

    IEnumerator ShowDieCoroutine()
    {
        yield return new WaitForSeconds(ShowDieDelay);

        _diceCamera.SetUnlockNotificationDie(_dieAsset);
        ShowAudio.PlayOneShot();
    }

    void Hide()
    {
        // Stops a pending delayed display first, so the die can't appear after the hide.
        StopAllCoroutines();
        ShowHideTween.Hide(instant: true);

        if (_diceCamera != null)
        {
            _diceCamera.ClearUnlockNotificationDie();
        }
    }

    public void Dismiss()
    {
        Hide();

        if (_onComplete != null)
        {
            _onComplete();
            // Cleared so that a repeated Dismiss doesn't invoke the callback again.
            _onComplete = null;
        }
    }
}
