namespace RaldeRa.UnityCommon
{
    using UnityEngine;

    /// <summary>
    /// ScriptableObject that holds information about the current code build
    /// </summary>
    public class BuildInfo : ScriptableObject
    {
        #region Fields - Public

        /// <summary>
        /// The text containing the current branch name and revision number.
        /// </summary>
        [HideInInspector]
        public string BuildId;

        /// <summary>
        /// Hidden from the inspector, so these values are expected to be written from code rather
        /// than edited by hand.
        /// </summary>
        [HideInInspector]
        public string BuildDate;

        [HideInInspector]
        public string PS4ApplicationVersion;

        [HideInInspector]
        public string PS4MasterVersion;

        [HideInInspector]
        public int PS4NPAgeRating;

        #endregion
    }
}
