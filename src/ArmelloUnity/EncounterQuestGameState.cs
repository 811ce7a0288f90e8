/*
 * Runs a quest encounter. On creation it blurs the scene, hides the main timer panel and
 * subscribes to quest messages. Start shows the encountering quest's action options, with a local
 * timer that picks a random option on expiry. A chosen test action first shows its possible
 * outcomes and resolves only when that transaction completes; other actions resolve at once. The
 * quest gets a transaction whose completion shows the outcome dialogue. Closing that dialogue
 * releases the blur, ends the quest outcome timer, finishes the state and completes the active
 * quest.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class EncounterQuestGameState : GameState
    {
        UILocalPlayerHandController _uiLocalPlayerHandController;
        MessageRegister _messageRegister;

        /// <summary>
        /// Cleared on the first Focus, so only later focuses restore dialogue selection.
        /// </summary>
        bool _firstTime = true;

        public override void Awake()
        {
            base.Awake();

            MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(true);

            Log.Trace(LogTag.GameplayVisualization, "EncounterQuestGameState.Awake PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);

            _uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
            _messageRegister = new MessageRegister();
            _messageRegister.Add<Quest.Message.ResolveTest, Quest, SimpleTransaction>(OnResolveTest);
            _messageRegister.Add<Quest.Message.VisualizeReward, QuestRewardInfo, InstanceId, bool>(AddRewardIcon);
            _messageRegister.Add<Quest.Message.ResolveAction, SimpleTransaction>(ResolveAction);

            MonoBehaviourSingleton<TimerManager>.Instance.HideMainTimerPanel();
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public void Start()
        {
            MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ShowQuestActionOptions(Game.Instance.QuestManager.EncounteringQuest, HandleQuestOptionSelected);

            MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(TimerType.EncounterQuest, MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SelectRandomAction);
        }

        public override void Focus()
        {
            base.Focus();

            // Card input is made inactive on every focus and restored in OutFocus.
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
            if(!_firstTime)
            {
                // On refocus, selection follows the dialog interaction flag rather than being
                // forced on.
                MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SetSelectionEnabled(MonoBehaviourSingleton<PlayerInput>.Instance.DialogInteractionEnabled);
            } 
            _firstTime = false;

        }

        public override void OutFocus()
        {
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
            MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SetSelectionEnabled(false);
            base.OutFocus();
        }

        void HandleQuestOptionSelected(Quest quest)
        {
            if (quest.SelectedAction.Type == QuestActionType.Test)
            {
                // For a test, outcome resolution waits until the panel completes this transaction
                // after showing the test outcomes.
                var transaction = SimpleTransaction.Create(
                    () =>
                    {
                        DetermineQuestOutcome(quest);
                    });

                MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ShowTestOutcomes(quest, quest.SelectedAction, transaction);
            }
            else
            {
                DetermineQuestOutcome(quest);
            }
        }

        void DetermineQuestOutcome(Quest quest)
        {
            // The outcome dialogue is shown only once the quest completes this transaction.
            var transaction = SimpleTransaction.Create(() =>
            {
                ShowQuestCompleteDialogue(quest);
            });

            quest.ResolveQuestOutcome(transaction);
        }

        /// <summary>
        /// Accepts the transaction before handing it to the panel's card explosion; OnResolveTest
        /// follows the same order for test outcomes.
        /// </summary>
        void ResolveAction(SimpleTransaction cardExplodeTransaction)
        {
            cardExplodeTransaction.Accept();
            MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ExplodeActionCard(cardExplodeTransaction);
        }

        void AddRewardIcon(QuestRewardInfo reward, InstanceId rewardCardInstanceId, bool shouldPlayJuiceParticles)
        {
            MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.AddRewardToken(reward, rewardCardInstanceId, shouldPlayJuiceParticles);
        }

        void OnResolveTest(Quest quest, SimpleTransaction transaction)
        {
            transaction.Accept();
            MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SelectTestOutcome(quest.Outcome, transaction);
        }

        void ShowQuestCompleteDialogue(Quest quest)
        {
            // The hand controller comes from a scene search in Awake, so it is null-checked here.
            if (_uiLocalPlayerHandController != null)
            {
                _uiLocalPlayerHandController.ResetCardSpawnPose();
            }

            MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ShowQuestOutcome(quest, HandleQuestScreenCompleted);
        }

        void HandleQuestScreenCompleted(Quest quest)
        {
            MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(false);

            Log.Trace(LogTag.GameplayVisualization, "EncounterQuestGameState.HandleQuestScreenCompleted PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
            MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer(TimerType.QuestOutcome);
            FinishState();
            // The quest is completed only after the state has finished.
            Game.Instance.QuestManager.CompleteActiveQuest();
        }
    }
}
