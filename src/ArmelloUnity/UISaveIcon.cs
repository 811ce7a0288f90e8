/*
 * Shows a save icon while a player save runs and keeps it up for at least IconShowTime seconds.
 * Awake subscribes to the save start and end messages. A start message sets the shared _saving
 * flag and launches a coroutine. That coroutine shows the tween, waits until an end message clears
 * the flag, then waits out the rest of the time before hiding.
 */
using System.Collections;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class UISaveIcon : UnityEngine.MonoBehaviour
    {
        public float IconShowTime = 5f;

        private MessageRegister _messageRegister;
        private UIShowHideTween _uiShowHideTween;

        private bool _saving;

        protected void Awake()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add< PlayerSaveData.Message.StartSave >( OnStartSave );
            _messageRegister.Add< PlayerSaveData.Message.EndSave >( OnEndSave );

            _uiShowHideTween = GetComponent< UIShowHideTween >();
        }

        private void OnStartSave()
        {
            _saving = true;
            StartCoroutine( OnSavingCoroutine() );
        }

        private void OnEndSave()
        {
            _saving = false;
        }

        private IEnumerator OnSavingCoroutine()
        {
            _uiShowHideTween.Show();

            float startTime = UnityEngine.Time.realtimeSinceStartup;

            while ( _saving )
            {
                yield return null;
            }

            // Remaining display time: with IconShowTime 5 and a 2s save, 3s remain, counted in
            // unscaled time. A save longer than 5s gives a negative value, and the icon hides at
            // once.
            float saveTime = IconShowTime - ( UnityEngine.Time.realtimeSinceStartup - startTime );

            while ( saveTime > 0 )
            {
                saveTime -= UnityEngine.Time.unscaledDeltaTime;
                yield return null;
            }

            _uiShowHideTween.Hide();
        }

        protected void OnDestroy()
        {
            _messageRegister.Clear();
        }
    }
}
