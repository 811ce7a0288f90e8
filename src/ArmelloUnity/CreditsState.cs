/*
 * Frontend UI state for the credits screen. In Awake it parses a CSV text asset in which each
 * column is one credits section: the header row holds string-table keys for the titles, and the
 * non-empty cells below are names. It hands each column to CreditsScroller as a section, then
 * drops the parsed arrays. Entering the state flies the panel in, adds a Back navigation item,
 * restarts the scroller and swaps the frontend music for the credits audio; exiting undoes each of
 * these. Back returns to the main menu.
 */
using System.Collections.Generic;
using System.IO;
using LumenWorks.Framework.IO.Csv;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CreditsState : UIState
    {
        public UnityCommon.FMODAudioEvent CreditsAudio;
        public TextAsset CreditsTextAsset;
        public UnityCommon.FMODAudioEvent BackButtonPressed;

        public CreditsScroller CreditsScroller;

        private List<string>[] _creditColumns;
        private string[] _creditHeadings;

        private UnityCommon.FMODAudioSource _creditsAudioSource;

        private void Awake()
        {
            base.Awake();

            LoadCredits();
            PopulateCreditsScroller();

            // The parsed data is needed only to build the labels, so it is released afterward.
            _creditColumns = null;
            _creditHeadings = null;
        }

        public override void StateEnter()
        {
            base.StateEnter();

            UnityCommon.MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
            UnityCommon.MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(UnityCommon.StringTable.Strings.UI_BACK, "Back", null, OnBackButtonSelected, UINavigationItemAlignment.Left);

            // Each visit restarts the scroll from its starting position.
            CreditsScroller.Reset();
            CreditsScroller.enabled = true;

            // Frontend music stops here and resumes in StateExit; the returned source is kept so
            // StateExit can stop it.
            UnityCommon.MonoBehaviourSingleton<FrontendManager>.Instance.StopAudio();
            _creditsAudioSource = CreditsAudio.Play();

            gameObject.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
        }

        public override void StateExit()
        {
            base.StateExit();

            CreditsScroller.enabled = false;
            UnityCommon.MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

            _creditsAudioSource.Stop();
            UnityCommon.MonoBehaviourSingleton<FrontendManager>.Instance.PlayAudio();
            UnityCommon.MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, UnityCommon.MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
        }

        private void OnBackButtonSelected()
        {
            BackButtonPressed.PlayOneShot();

            // Changes state only when attached to a state machine.
            if (StateMachine != null)
            {
                StateMachine.ChangeState<MainMenuState>();
            }
        }

        void LoadCredits()
        {
            using (StringReader fileStream = new StringReader(CreditsTextAsset.text))
            {
                // The true argument tells CsvReader that the first record holds the headers.
                using (CsvReader reader = new CsvReader(fileStream, true))
                {
                    var numColumns = reader.FieldCount;
                    _creditHeadings = new string[numColumns];
                    _creditColumns = new List<string>[numColumns];
                    for (int i = 0; i < _creditColumns.Length; i++)
                    {
                        _creditColumns[i] = new List<string>();
                    }
                    string[] headings = reader.GetFieldHeaders();
                    for (int i = 0; i < headings.Length; i++)
                    {
                        // Header cells are string-table keys, translated into section titles here.
                        _creditHeadings[i] = UnityCommon.MonoBehaviourSingleton<UnityCommon.StringTable>.Instance.GetText(headings[i]);
                    }
                    //Continue reading the rest of the file
                    while (reader.ReadNextRecord())
                    {
                        for (int i = 0; i < numColumns; ++i)
                        {
                            string fieldData = reader[i];
                            // Empty cells are skipped, so shorter columns don't add blank names; a
                            // column with 3 names beside one with 5 contributes nothing on rows 4
                            // and 5.
                            if (!string.IsNullOrEmpty(fieldData))
                            {
                                _creditColumns[i].Add(fieldData);
                            }
                        }
                    }
                }
            }
        }

        void PopulateCreditsScroller()
        {
            CreditsScroller.ClearAllSections();

            // One section per CSV column, in file order.
            for (int i = 0; i < _creditColumns.Length; ++i)
            {
                CreditsScroller.CreditsSection section;
                section.SectionTitle = _creditHeadings[i];
                section.SectionEntries = new List<string>();

                List<string> columnEntries = _creditColumns[i];

                for (int j = 0; j < columnEntries.Count; ++j)
                {
                    section.SectionEntries.Add(columnEntries[j]);
                }

                CreditsScroller.AddSection(section);
            }
        }

    }
}
