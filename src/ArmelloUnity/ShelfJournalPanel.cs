/*
 * Shows the local player's quest journal one quest at a time, paging through the completed quests
 * and then the active quest. A single index, _currentQuestIndex, picks the quest: indices below
 * the completed count select a completed quest, and the next index selects the active quest. Quest
 * manager messages subscribed in Awake either jump to a newly spawned quest or redraw the current
 * one, while input in Update and the buttons move the index. Every redraw clears the rumour,
 * encounter and outcome sections and then refills them. Each section uses either the drop-cap
 * layout or a single plain label, depending on the string table's UseDropCaps setting.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class ShelfJournalPanel : MonoBehaviour
	{
        public UISprite QuestStatSprite;
        public UILabel QuestTitleLabel;
        public GameObject RumourGold;
        public UILabel RumourDropCap;
        public UILabel Rumour1;
        public UILabel Rumour2;
        public UILabel RumourLabelWithoutDropCap;
        public GameObject EncounterGold;
        public UILabel EncounterDropCap;
        public UILabel Encounter1;
        public UILabel Encounter2;
        public UILabel EncounterLabelWithoutDropCap;
        public GameObject OutcomeGold;
        public UILabel OutcomeDropCap;
        public UILabel Outcome1;
        public UILabel Outcome2;
        public UILabel OutcomeLabelWithoutDropCap;
        public UILabel QuestNumberLabel;

        /// <summary>
        /// This pair is either the PS4 buttons or the standalone buttons. It is chosen in Awake and
        /// OnControlSchemeChanged, and UpdateButtonsVisible shows or hides it.
        /// </summary>
        UIButton _previousButton;
        UIButton _nextButton;

        public UIButton PreviousButtonPS4;
        public UIButton NextButtonPS4;
        public UIButton PreviousButtonStandalone;
        public UIButton NextButtonStandalone;

        /// <summary>
        /// This is an index into the completed quests, where an index equal to their count means
        /// the active quest. For example, with 2 completed quests and an active one, indices 0 and
        /// 1 select completed quests and 2 selects the active quest.
        /// </summary>
        int _currentQuestIndex;

        /// <summary>
        /// The list is fetched from the quest manager on every access, so counts and bounds reflect
        /// quests completed since the last redraw.
        /// </summary>
        List<Quest> LocalPlayerCompletedQuests
        {
            get
            {
                var playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
                return playerQuestData.CompletedQuests;
            }
        }

        Quest CurrentQuest
        {
            get
            {
                // An index past the completed list falls through to the active quest, which is
                // null when there is none. DisplayQuestJournal then leaves the sections cleared.
                if (_currentQuestIndex < LocalPlayerCompletedQuests.Count)
                {
                    return LocalPlayerCompletedQuests[_currentQuestIndex];
                }

                var playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
                return playerQuestData.ActiveQuest;
            }
        }

        /// <summary>
        /// This is the completed count plus one if an active quest exists. With 2 completed quests
        /// and one active it is 3; with neither it is 0.
        /// </summary>
        int DisplayableQuestCount
        {
            get
            {
                int result = LocalPlayerCompletedQuests.Count;
                var playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
                if (playerQuestData.ActiveQuest != null)
                {
                    result++;
                }

                return result;
            }
        }
         
        MessageRegister _messageRegister;

        // MessageCallbacks

        void OnSpawnQuest(Quest quest, SimpleTransaction transaction)
        {
            if (quest.Player == Game.Instance.LocalPlayer)
            {
                // The index is set to the completed count, which is the active-quest slot, so the
                // paging state matches the new quest shown below.
                _currentQuestIndex = LocalPlayerCompletedQuests.Count;
                DisplayQuestJournal(quest);
                UpdateButtonsVisible();
            }
        }

		void Awake()
		{
            _messageRegister = new MessageRegister();
            _messageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>(OnSpawnQuest);
            _messageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(OnEncounterQuest);
            _messageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnCompleteQuest);
            _messageRegister.Add<Quest.Message.JournalTextUpdated, Quest>(OnJournalTextUpdated);

            // This keeps the visible button pair in step when the player switches between
            // controller and keyboard or mouse during play.
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemeChanged);

            // This code works because Awake in InputController (Instantiate) is always called before this method
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                _previousButton = PreviousButtonPS4;
                _nextButton = NextButtonPS4;
                NGUITools.SetActive(PreviousButtonStandalone.gameObject, false);
                NGUITools.SetActive(NextButtonStandalone.gameObject, false);
            }
            else
            {
                _previousButton = PreviousButtonStandalone;
                _nextButton = NextButtonStandalone;
                NGUITools.SetActive(PreviousButtonPS4.gameObject, false);
                NGUITools.SetActive(NextButtonPS4.gameObject, false);
            }

            _currentQuestIndex = 0;

            QuestTitleLabel.text = string.Empty;
            QuestStatSprite.spriteName = string.Empty;

            // Each of the three sections keeps only one layout active. With drop caps the single
            // plain label is hidden; otherwise the gold decoration, the drop cap and the two split
            // labels are hidden.
            if (MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps)
            {
                RumourLabelWithoutDropCap.gameObject.SetActive(false);
                EncounterLabelWithoutDropCap.gameObject.SetActive(false);
                OutcomeLabelWithoutDropCap.gameObject.SetActive(false);
            }
            else
            {
                RumourGold.SetActive(false);
                RumourDropCap.gameObject.SetActive(false);
                Rumour1.gameObject.SetActive(false);
                Rumour2.gameObject.SetActive(false);
                
                EncounterGold.SetActive(false);
                EncounterDropCap.gameObject.SetActive(false);
                Encounter1.gameObject.SetActive(false);
                Encounter2.gameObject.SetActive(false);
                
                OutcomeGold.SetActive(false);
                OutcomeDropCap.gameObject.SetActive(false);
                Outcome1.gameObject.SetActive(false);
                Outcome2.gameObject.SetActive(false);
            }
		}
        
		void Start()
		{
            // Start runs after Awake has chosen the button pair and the layout, so both the
            // clearing and UpdateButtonsVisible rely on that setup.
            ClearJournalText(RumourGold, RumourDropCap, Rumour1, Rumour2, RumourLabelWithoutDropCap);
            ClearJournalText(EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
            ClearJournalText(OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
            ShowCurrentQuest();
            UpdateButtonsVisible();
		}

        public void Update()
        {
            // The next-quest press is checked first, so if both are pressed in the same frame,
            // only the move forward happens.
            if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.NextQuest.WasPressed)
            {
                NextQuest();
            }
            else if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.PreviousQuest.WasPressed)
            {
                PreviousQuest();
            }
        }

        void OnJournalTextUpdated(Quest quest)
        {
            // Encounter-type quests are excluded here and in the encounter and completion
            // handlers, so text changes on them do not trigger a redraw.
            if (quest == CurrentQuest && quest.QuestInfo.Type != QuestType.Encounter)
            {
                ShowCurrentQuest();
                UpdateButtonsVisible();
            }
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
            _messageRegister = null;
        }

        public void PreviousQuest()
        {
            // The index stops at the first quest; at 0 a press does nothing.
            if (_currentQuestIndex > 0)
            {
                _currentQuestIndex--;
                ShowCurrentQuest();
                UpdateButtonsVisible();
            }
        }

        public void NextQuest()
        {
            // The index stops at the last displayable quest. With no quests the bound is -1, so
            // the index does not move.
            if (_currentQuestIndex < DisplayableQuestCount - 1)
            {
                _currentQuestIndex++;
                ShowCurrentQuest();
                UpdateButtonsVisible();
            }
        }

        void ShowCurrentQuest()
        {
            DisplayQuestJournal(CurrentQuest);
        }

        void UpdateButtonsVisible()
        {
            _previousButton.gameObject.SetActive(_currentQuestIndex != 0); // start at 0 so if = 0 we know we're at the first quest
            _nextButton.gameObject.SetActive(_currentQuestIndex < DisplayableQuestCount - 1);
            // The label is 1-based: with 3 displayable quests, index 2 shows "3 / 3".
            QuestNumberLabel.text = string.Format("{0} / {1}", _currentQuestIndex + 1, DisplayableQuestCount); 
        }

        void DisplayQuestJournal(Quest quest)
        {
            // Clearing first matters because EnterJournalText skips null or empty text. Without
            // it, a section with no text for this quest would keep the previous quest's text.
            ClearJournalText(RumourGold, RumourDropCap, Rumour1, Rumour2, RumourLabelWithoutDropCap);
            ClearJournalText(EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
            ClearJournalText(OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
            if (quest != null)
            {
                // The four known stats set a sprite name, which the check below uses to reactivate
                // and resize the sprite. Any other stat blanks and hides it.
                switch (quest.QuestInfo.TestStat)
                {
                    case CreatureStatsType.Fight:
                        {
                            QuestStatSprite.spriteName = "HUD_Fighting";
                        }
                        break;
                    case CreatureStatsType.Wits:
                        {
                            QuestStatSprite.spriteName = "HUD_Wits";
                        }
                        break;
                    case CreatureStatsType.Spirit:
                        {
                            QuestStatSprite.spriteName = "HUD_Spirit";
                        }
                        break;
                    case CreatureStatsType.Body:
                        {
                            QuestStatSprite.spriteName = "HUD_Body";
                        }
                        break;
                    default:
                        {
                            QuestStatSprite.spriteName = string.Empty;
                            QuestStatSprite.gameObject.SetActive(false);
                        }
                        break;
                }

                if (QuestStatSprite.spriteName != string.Empty)
                {
                    QuestStatSprite.gameObject.SetActive(true);
                    QuestStatSprite.MakePixelPerfect();
                }

                QuestTitleLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(quest.QuestInfo.Title);
                 
                EnterJournalText(quest.RumourJournalText, RumourGold, RumourDropCap, Rumour1, Rumour2, RumourLabelWithoutDropCap);
                EnterJournalText(quest.EncounterJournalText, EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
                EnterJournalText(quest.OutcomeJournalText, OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
            }
        }

		void OnEncounterQuest(Quest quest)
		{
			if (quest.Player == Game.Instance.LocalPlayer && quest == CurrentQuest && quest.QuestInfo.Type != QuestType.Encounter)
			{
                // The encounter text is written here, and then ShowCurrentQuest clears and
                // rewrites all three sections from the quest's current texts.
                EnterJournalText(quest.EncounterJournalText, EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
                ShowCurrentQuest();
                UpdateButtonsVisible();
			}
		}

		void OnCompleteQuest(Quest quest)
		{
			if (quest.Player == Game.Instance.LocalPlayer && quest == CurrentQuest && quest.QuestInfo.Type != QuestType.Encounter)
			{
                EnterJournalText(quest.OutcomeJournalText, OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
                ShowCurrentQuest();
                UpdateButtonsVisible();
			}
		}

        void EnterJournalText(string newText, GameObject gold, UILabel dropCap, UILabel label1, UILabel label2, UILabel noDropCapLabel)
        {
            if (string.IsNullOrEmpty(newText))
            {
                return;
            }

            // The incoming value is a string table key; null or empty keys have already returned
            // above, before the lookup.
            newText = MonoBehaviourSingleton<StringTable>.Instance.GetText(newText);

            if (MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps)
            {
                gold.SetActive(true);
                // In the drop-cap layout the first character goes to the drop cap. label1 takes as
                // many of the remaining characters as CalculateCharacterCountToFit reports, and
                // label2 gets the rest. For example, "Once upon" gives the drop cap "O"; if 4
                // characters fit, label1 gets "nce " and label2 gets "upon".
                dropCap.text = newText.Substring(0, 1);
                newText = newText.Substring(1);
                var countThatFits = label1.CalculateCharacterCountToFit(newText);
                label1.text = newText.Substring(0, countThatFits);
                label2.text = newText.Substring(countThatFits);
            }
            else
            {
                noDropCapLabel.text = newText;
            }
        }

        void ClearJournalText(GameObject gold, UILabel dropCap, UILabel label1, UILabel label2, UILabel noDropCapLabel)
        {
            // Only the labels of the active layout are reset, matching what Awake left visible.
            // The gold decoration is hidden again until EnterJournalText has text for that
            // section.
            if (MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps)
            {
                gold.SetActive(false);
                dropCap.text = string.Empty;
                label1.text = string.Empty;
                label2.text = string.Empty;
            }
            else
            {
                noDropCapLabel.text = string.Empty;
            }
        }
        
		public void SetInteractiveElementsEnabled(bool interactionEnabled)
		{
		}

        void OnControlSchemeChanged(InputControlScheme controlScheme)
        {
            // The scheme is a bit flag, so any scheme that includes Controller selects the PS4
            // buttons.
            if ((controlScheme & InputControlScheme.Controller) != 0)
            {
                _previousButton = PreviousButtonPS4;
                _nextButton = NextButtonPS4;
                NGUITools.SetActive(PreviousButtonStandalone.gameObject, false);
                NGUITools.SetActive(NextButtonStandalone.gameObject, false);
            }
            else
            {
                _previousButton = PreviousButtonStandalone;
                _nextButton = NextButtonStandalone;
                NGUITools.SetActive(PreviousButtonPS4.gameObject, false);
                NGUITools.SetActive(NextButtonPS4.gameObject, false);
            }

            // The other pair was just turned off; this call sets the visibility of the newly
            // chosen pair from the current index.
            UpdateButtonsVisible();
        }
    }
}
