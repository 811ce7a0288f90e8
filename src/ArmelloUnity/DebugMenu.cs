namespace RaldeRa.ArmelloUnity
{
    using System;
    using RaldeRa.UnityCommon;
    using UnityEngine;

    public class DebugMenu : MonoBehaviour
    {
        #region Serialized
        public GameObject debugPanel;
        public UILabel debugLabel;
        #endregion

        #region Private Fields

        private bool _showExtendedInfo;
        private FPS _fps;

        #endregion

        #region Unity Event Methods

        private void Awake()
        {
            this._fps = this.GetComponent<FPS>();
        }

        private void Start()
        {
            // The text is built once without extended info, so the FPS, ping and input details are
            // never shown by this component.
            this.debugLabel.text = this.MakeDebugText(false);
            this.debugLabel.gameObject.SetActive(false);
        }

        private void Update()
        {
            // When one of the Control keys is held down
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
            {
                // Toggle the debug label by pressing Ctrl-M
                if (Input.GetKeyDown(KeyCode.M))
                {
                    // Toggles only the label's GameObject; debugPanel is not affected.
                    this.debugLabel.gameObject.SetActive(!this.debugLabel.gameObject.activeSelf);
                }
            }
        }
        #endregion

        #region Methods

        #region Methods - Private

        /// <summary>
        /// This function collects all the debug text in a central location. This is only used 
        /// in a QA/Debug build. This text is for internal use only, so it is not localized.
        /// </summary>
        /// <param name="showExtendedDebugInfo">
        /// Indicates whether or not to show extended debug info.
        /// </param>
        /// <returns>
        /// The string containing the debug text.
        /// </returns>
        private string MakeDebugText(bool showExtendedDebugInfo)
        {
            string fpsText = string.Empty;
            string debugTimeText = string.Empty;
            string elapsedTimeText = string.Empty;
            string activeTimeText = string.Empty;
            if (showExtendedDebugInfo)
            {
                // Needs an FPS component on the same GameObject, looked up in Awake.
                fpsText = string.Format("FPS: {0}", this._fps.fps.ToString("f2"));
                if (!MetaGame.Instance.IsSinglePlayer)
                {
                    // Ping is shown only in multiplayer matches, where a matchmaking connection
                    // exists.
                    fpsText = string.Format("{0} Ping: {1}", fpsText, NetworkManager.Instance.Matchmaking.GetPing());
                }
                if (PlayerInput.HasInstance)
                {
                    fpsText = string.Format("{0}\nInput: Move: {1} PlayCard: {2} Dialog: {3} Cam: {4} HeroShelf: {5}", fpsText, PlayerInput.Instance.MoveActionInputEnabled, PlayerInput.Instance.PlayCardInputEnabled, PlayerInput.Instance.DialogInteractionEnabled, PlayerInput.Instance.CameraInputEnabled, PlayerInput.Instance.HeroShelfInputEnabled);
                }
                debugTimeText = string.Format("\nDebug Timescale: {0}", global::Time.debugTimeScale.ToString("f2"));
            }

            // elapsedTimeText and activeTimeText are always empty here, so they add nothing to the
            // output.
            string buildInfoText = string.Format(
                "Build Date: {0}   Version No: {1}   {2}{3}{4}{5}",
                App.Instance.BuildDate,
                App.Instance.BuildId,
                fpsText,
                elapsedTimeText,
                activeTimeText,
                debugTimeText);
            return buildInfoText;
        }
        #endregion

        #endregion
    }
}
