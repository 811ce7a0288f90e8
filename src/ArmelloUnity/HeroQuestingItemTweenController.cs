/*
 * Keeps a questing status item shown until a quest completes. Awake clears the flag and registers
 * for the complete-quest message, and ShouldStartHideTween reports that flag to the base class.
 */
namespace RaldeRa.ArmelloUnity
{
    #region Imports
    using UnityEngine;
    using ArmelloEngine;
    using UnityCommon;
    #endregion

    public class HeroQuestingItemTweenController : StatusItemTweenController
    {
        private bool _receivedQuestEnd;

        #region State Machine
        protected override void OnAwakeDidComplete()
        {
            _receivedQuestEnd = false;
            MessageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnQuestComplete);
        }
        #endregion

        #region Tween Animation
        protected override bool ShouldStartHideTween()
        {
            return _receivedQuestEnd;
        }
        #endregion


        /// <summary>
        /// Any completed quest sets the flag, whichever quest it was.
        /// </summary>
        private void OnQuestComplete(Quest quest)
        {
            _receivedQuestEnd = true;
        }
    }
}
