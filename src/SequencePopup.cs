/*
 * Shows a popup for a transaction and completes that transaction when the popup is dismissed.
 * Popup accepts the transaction and stores it until OnDismiss.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine.UI;

using RaldeRa.ArmelloUnity;

public class SequencePopup : MonoBehaviour
{
    public UIShowHideTween ShowHideTween;
    SimpleTransaction _onCompleteTransaction;

    // Use this for initialization
    void Start()
    {
      
    }

    // Update is called once per frame
    void Update()
    {
      
    }

    public void Popup(SimpleTransaction transaction)
    {
        _onCompleteTransaction = transaction;
        _onCompleteTransaction.Accept();
        ShowHideTween.Show();
    }

    public void OnDismiss()
    {
        ShowHideTween.Hide();

        if (_onCompleteTransaction != null)
        {
            // Clearing the field before Complete makes a second dismissal do nothing, so each
            // Popup completes its transaction at most once.
            SimpleTransaction t = _onCompleteTransaction;
            _onCompleteTransaction = null;
            t.Complete ();
        }
    }
}
