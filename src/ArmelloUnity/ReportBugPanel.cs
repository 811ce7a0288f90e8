/*
 * Collects a bug report from a modal form and sends it two ways at once: as an SMTP mail, which
 * can carry a zipped log and save-game attachment, and as a JSON post to a Slack webhook. Show
 * pauses single player, blurs the scene and disables game input. Hide undoes each of these, so the
 * two calls must stay paired, and Toggle picks one of them by the panel's active state. OK checks
 * the subject, then SubmitBug starts both sends on App's coroutine host and counts them in
 * _hideRefCount. When the last send finishes, OnSubmitComplete shows success and hides the panel
 * after 1.5 seconds. Cancel resets the count and bumps _submitGeneration so that late completions
 * are dropped.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using RaldeRa.UnityCommon;
using Steamworks;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A singleton panel. InitSingletonInstance moves it onto its parent camera's layer and leaves
    /// it inactive until Show is called.
    /// </summary>
    public class ReportBugPanel : MonoBehaviourSingleton<ReportBugPanel>
    {
        public UIButton OkButton;
        public UIButton CancelButton;
        public UIToggle AttachLogFileToggle;
        public UIInput EmailAddressInput;
        public UIPopupList CategoryPopupList;
        public UIInput SubjectInput;
        public UIInput BugDescriptionInput;
        public UIInput ReproStepsInput;
        public UITexture LoadingTexture;
        public UILabel SuccessLabel;
        public UILabel ScreenshotLabel;
        // The mail server that reports go to; the shipped prefab points it at this machine.
        public string SmtpHost = "smtp.gmail.com";
        // The mail account's password is a setting of the shipped prefab, not written in the code.
        public string SmtpPassword;
        
        /// <summary>
        /// Starts as "Bug" and then follows the popup list. SubmitBug keeps only the text after the
        /// last underscore, so "CAT_Crash" becomes "Crash". A value with no underscore is kept
        /// whole, because LastIndexOf gives -1 and -1 + 1 = 0.
        /// </summary>
        private string _category = "Bug";

        /// <summary>
        /// These are created once so that Show and Hide add and remove the same delegate instances
        /// on the buttons.
        /// </summary>
        private EventDelegate _onClickOkDelegate;
        private EventDelegate _onClickCancelDelegate;

        /// <summary>
        /// SendEmail sets this. SendCompletedCallback or Cancel clears it to null, and SendEmail
        /// polls it for null to learn that the send has ended.
        /// </summary>
        private SmtpClient _smtpClient;

        /// <summary>
        /// Counts the sends still pending. SubmitBug adds 2, and each finished send subtracts 1 in
        /// TryHideOnComplete, so onComplete runs only when the count reaches 0.
        /// </summary>
        private int _hideRefCount = 0;

        /// <summary>
        /// Bumped on cancel; sends started under an earlier value do not touch the count.
        /// </summary>
        private int _submitGeneration = 0;

        /// <summary>
        /// The screenshot-link and category handlers are registered here, once. The OK and Cancel
        /// handlers are instead added in Show and removed in Hide.
        /// </summary>
        public override void InitSingletonInstance()
        {
            var cameraComponent = gameObject.GetComponentInParent<UICamera>();
            // NGUITools.SetLayer sets the layer on the panel and all its children, so they sit on
            // the same layer as the camera that handles their clicks.
            NGUITools.SetLayer(gameObject, cameraComponent.gameObject.layer);

            _onClickOkDelegate = new EventDelegate(OnClickOk);
            _onClickCancelDelegate = new EventDelegate(OnClickCancel);
            UIEventListener.Get(ScreenshotLabel.gameObject).onClick += ScreenShotLinkOnClick;
            EventDelegate.Add(CategoryPopupList.onChange, OnCategoryPopupListChanged);
            // The panel is deactivated directly rather than through Hide, so no pause or blur is
            // released that was never taken.
            ReportBugPanel.Instance.gameObject.SetActive(false);
        }

        /// <summary>
        /// Runs every frame while the panel is active. It moves focus with Tab and Shift+Tab
        /// through email, subject, description and repro steps, spins the loading indicator, and
        /// clears the red error colour on the subject.
        /// </summary>
        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.Tab))
            {
                var isShiftKeyDown = Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift);

                // Tab moves forward and Shift+Tab moves back, with no wrap: Shift+Tab on the email
                // field and Tab on the repro steps field do nothing.
                if (UIInput.selection == EmailAddressInput && !isShiftKeyDown)
                {
                    SubjectInput.isSelected = true;
                }
                else if (UIInput.selection == SubjectInput)
                {
                    if (isShiftKeyDown)
                    {
                        EmailAddressInput.isSelected = true;
                    }
                    else
                    {
                        BugDescriptionInput.isSelected = true;
                    }
                }
                else if (UIInput.selection == BugDescriptionInput)
                {
                    if (isShiftKeyDown)
                    {
                        SubjectInput.isSelected = true;
                    }
                    else
                    {
                        ReproStepsInput.isSelected = true;
                    }
                }
                else if (UIInput.selection == ReproStepsInput && isShiftKeyDown)
                {
                    BugDescriptionInput.isSelected = true;
                }
            }

            // Spin the loading indicator.
            LoadingTexture.transform.localRotation = Quaternion.Euler(0, 0, -Time.realtimeSinceStartup * 360 * 0.5f); // Speed is 0.5 rev / sec.

            // OnClickOk turns the subject red when it is missing. This turns it white again as
            // soon as the text differs from the placeholder and is not blank.
            if (!string.IsNullOrEmpty(GetValidSubjectInput()))
            {
                SubjectInput.activeTextColor = Color.white;
            }
        }

        /// <summary>
        /// Resets the form on each open: OK and Cancel become visible, the spinner and success
        /// message are hidden, the fields go back to their placeholders, and the last saved email
        /// address is reloaded.
        /// </summary>
        public void Show()
        {
            gameObject.SetActive(true);
            // Paired with the Remove calls in Hide.
            OkButton.onClick.Add(_onClickOkDelegate);
            CancelButton.onClick.Add(_onClickCancelDelegate);

            // Only single player pauses the game; Hide releases the pause under the same
            // condition, so these calls must stay balanced through PauseManager's ref count.
            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(true);
                Log.Trace(LogTag.GameplayVisualization, "ReportBugPanel.Show PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }

            // In multiplayer the game keeps running; the network statistics at the moment the
            // panel opens are logged.
            if (!MetaGame.Instance.IsSinglePlayer)
            {
                Log.Trace(LogTag.NetworkGame, "Photon Network Statistics: {0}", NetworkManager.Instance.Matchmaking.NetworkStatisticsToString());
            }

            // The blur is taken in both modes, and Hide releases it unconditionally.
            PauseManager.Instance.SetBlurEnabled(true);
            Log.Trace(LogTag.GameplayVisualization, "ReportBugPanel.Show PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", PauseManager.Instance.BlurRefCount);

            InputController.Instance.SetKeysEnabled(false);
            if (PlayerInput.HasInstance)
            {
                PlayerInput.Instance.SetAllInputEnabled(false);
            }

            LoadingTexture.gameObject.SetActive(false);
            OkButton.gameObject.SetActive(true);
            CancelButton.gameObject.SetActive(true);
            SuccessLabel.gameObject.SetActive(false);

            // A saved address that is blank after Trim also falls back to the input's placeholder
            // text.
            var emailAddress = SaveGame.Instance.GetString(SaveGameCategory.PlayerStats, "EmailAddress", EmailAddressInput.defaultText).Trim();
            if (string.IsNullOrEmpty(emailAddress))
            {
                emailAddress = EmailAddressInput.defaultText;
            }
            EmailAddressInput.value = emailAddress;
            EmailAddressInput.isSelected = false;

            SubjectInput.value = SubjectInput.defaultText;
            // Clears any red colour left on the subject by an earlier rejected OK.
            SubjectInput.label.color = SubjectInput.activeTextColor = Color.white;
            SubjectInput.isSelected = false;

            BugDescriptionInput.value = BugDescriptionInput.defaultText;
            BugDescriptionInput.isSelected = false;

            ReproStepsInput.value = ReproStepsInput.defaultText;
            ReproStepsInput.isSelected = false;
        }

        /// <summary>
        /// Mirrors Show step by step. It reads IsSinglePlayer again instead of recording what Show
        /// did, so the pause is released only when the mode still matches.
        /// </summary>
        public void Hide()
        {
            gameObject.SetActive(false);
            OkButton.onClick.Remove(_onClickOkDelegate);
            CancelButton.onClick.Remove(_onClickCancelDelegate);

            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(false);
                Log.Trace(LogTag.GameplayVisualization, "ReportBugPanel.Hide PauseManager.Instance.SetPauseEnabled(false) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }

            PauseManager.Instance.SetBlurEnabled(false);
            Log.Trace(LogTag.GameplayVisualization, "ReportBugPanel.Hide PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", PauseManager.Instance.BlurRefCount);

            InputController.Instance.SetKeysEnabled(true);
            if (PlayerInput.HasInstance)
            {
                PlayerInput.Instance.SetAllInputEnabled(true);
            }
        }

        /// <summary>
        /// Relies on activeSelf, which InitSingletonInstance, Show and Hide keep in step, to call
        /// whichever method undoes the current state.
        /// </summary>
        public void Toggle()
        {
            if (gameObject.activeSelf)
            {
                Hide();
            }
            else
            {
                Show();
            }
        }

        /// <summary>
        /// Saves the address for the next Show, builds the tagged subject and the report body, then
        /// starts both sends. For example, category "Bug" in single player on level "Game" with
        /// subject "Crash" gives "[BUGSENDER][Bug][SP][Game] Crash". onComplete may be null; both
        /// sends receive it, but only the one that takes the count to zero calls it.
        /// </summary>
        public void SubmitBug(string category, string emailAddress, string subject, string reproSteps, string description, Action onComplete = null)
        {
            SaveGame.Instance.SetString(SaveGameCategory.PlayerStats, "EmailAddress", emailAddress);
            var subjectText = string.Format("[BUGSENDER][{0}][{1}][{2}] {3}", category.Substring(category.LastIndexOf("_", StringComparison.InvariantCulture) + 1), MetaGame.Instance.IsSinglePlayer ? "SP" : "MP", Application.loadedLevelName, subject);
            var bodyText = CreateBodyText(emailAddress, description, reproSteps);
            
            // Both sends run on App's object rather than this panel, so they keep running while
            // the panel is inactive; each calls onComplete through the shared ref count, which
            // counts both before either starts, as the mail's send can end before the post starts.
            _hideRefCount += 2;
            App.Instance.StartCoroutine(SendEmail(emailAddress, subjectText, bodyText, onComplete));
            App.Instance.StartCoroutine(SendSlackMessage(emailAddress, subjectText, bodyText, onComplete));
        }

        /// <summary>
        /// Returns null while the field still shows its placeholder. Otherwise it returns the
        /// trimmed text, which is empty if only spaces were typed, so callers test with
        /// IsNullOrEmpty to cover both cases.
        /// </summary>
        private string GetValidSubjectInput()
        {
            var subject = SubjectInput.value.Trim();
            if (SubjectInput.value == SubjectInput.defaultText)
            {
                return null;
            }
            return subject;
        }

        /// <summary>
        /// Rejects a missing subject by restoring the placeholder, focusing the field and colouring
        /// it red. Otherwise it hides OK, shows the spinner and submits; Cancel stays available
        /// while the sends run.
        /// </summary>
        private void OnClickOk()
        {
            var subject = GetValidSubjectInput();
            if (string.IsNullOrEmpty(subject))
            {
                SubjectInput.value = SubjectInput.defaultText;
                SubjectInput.isSelected = true;
                SubjectInput.activeTextColor = Color.red;
                return;
            }

            OkButton.gameObject.SetActive(false);
            LoadingTexture.gameObject.SetActive(true);

            var emailAddress = EmailAddressInput.value.Trim();
            var description = BugDescriptionInput.value.Trim();
            var reproSteps = ReproStepsInput.value.Trim();

            // _category holds the popup's last value, or "Bug" if the popup was never changed.
            SubmitBug(_category, emailAddress, subject, reproSteps, description, OnSubmitComplete);
        }

        /// <summary>
        /// Runs once, when the last of the two sends of the current generation finishes.
        /// </summary>
        private void OnSubmitComplete()
        {
            LoadingTexture.gameObject.SetActive(false);
            SuccessLabel.gameObject.SetActive(true);
            CancelButton.gameObject.SetActive(false);

            // Started on this panel rather than on App, so StopAllCoroutines in OnClickCancel can
            // stop it.
            StartCoroutine(HideDelayed(1.5f));
        }

        private void OnClickCancel()
        {
            // StopAllCoroutines only stops the delayed hide started on this panel, because the
            // sends run on App; the count is reset and the generation bumped so that completions
            // of the cancelled sends are ignored.
            StopAllCoroutines();
            _hideRefCount = 0;
            _submitGeneration++;

            // Only the mail send can be aborted; the webhook post keeps running and its completion
            // is then ignored by the generation check. Clearing _smtpClient also ends SendEmail's
            // wait loop on its next frame, so that send disposes its resources.
            if (_smtpClient != null)
            {
                _smtpClient.SendAsyncCancel();
                _smtpClient = null;
            }

            Hide();
        }

        /// <summary>
        /// Opens the link found under the last click point in the screenshot label; a click on
        /// plain text does nothing.
        /// </summary>
        private void ScreenShotLinkOnClick(GameObject go)
        {
            var url = ScreenshotLabel.GetUrlAtPosition(UICamera.lastHit.point);
            if (!string.IsNullOrEmpty(url))
            {
                Application.OpenURL(url);
            }
        }

        private void OnCategoryPopupListChanged()
        {
            _category = CategoryPopupList.value;
        }

        /// <summary>
        /// Builds the JSON by hand. Quotes and backslashes are escaped first, then line endings
        /// become \n escapes, and finally &amp;, &lt; and &gt; are turned into HTML entities as
        /// Slack's message text expects.
        /// </summary>
        private IEnumerator SendSlackMessage(string emailAddress, string subjectText, string bodyText, Action onComplete)
        {
            // Captured before the first yield. If Cancel bumps the field while the post is in
            // flight, the check at the end fails and the count is left alone.
            var generation = _submitGeneration;

            var headers = new Dictionary<string, string>();
            headers.Add("Content-Type", "application/json");

            // Backslashes must be doubled before quotes are escaped. Otherwise the backslash added
            // before each quote would be doubled too: a"b must become a\"b, not a\\"b.
            subjectText = subjectText.Replace("\\", "\\\\").Replace("\"", "\\\"");
            bodyText = bodyText.Replace("\\", "\\\\").Replace("\"", "\\\"");
            var payloadStr = string.Format("{{\"text\": \"{0}\n{1}\"}}", subjectText, bodyText);
            // CRLF is replaced before LF, so each Windows line ending becomes a single \n escape
            // with no stray carriage return.
            payloadStr = payloadStr.Replace("\r\n", "\\n");
            payloadStr = payloadStr.Replace("\n", "\\n");
            payloadStr = payloadStr.Replace("&", "&amp;");
            payloadStr = payloadStr.Replace("<", "&lt;");
            payloadStr = payloadStr.Replace(">", "&gt;");
            // Encoding.ASCII turns every non-ASCII character, such as an accented letter, into
            // '?'.
            var data = System.Text.Encoding.ASCII.GetBytes(payloadStr.ToCharArray());

            var www = new WWW("https://hooks.slack.com/services/YOUR_WEBHOOK_PATH", data, headers);
            // The error is only logged. A failed post still counts as finished, so the panel can
            // complete.
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogError(www.error);
            }
            www.Dispose();

            if (generation == _submitGeneration)
            {
                TryHideOnComplete(onComplete);
            }
        }

        /// <summary>
        /// Builds and logs the mail, optionally attaches the zip, then sends asynchronously and
        /// yields each frame until _smtpClient is cleared by the completion callback or by Cancel.
        /// The mail and streams are disposed only after that wait, because the attachment stream
        /// must stay open while the send reads it.
        /// </summary>
        private IEnumerator SendEmail(string emailAddress, string subjectText, string bodyText, Action onComplete)
        {
            var generation = _submitGeneration;

            var mail = new MailMessage();
            mail.From = new MailAddress("bugsender@bugreports.example");
            // An address that MailAddress rejects is logged and skipped, so the report still goes
            // out without a reply-to.
            if (!string.IsNullOrEmpty(emailAddress))
            {
                try
                {
                    mail.ReplyTo = new MailAddress(emailAddress);
                }
                catch (FormatException)
                {
                    Debug.LogWarning("Bug report reply-to address is not valid and was not set.");
                }
            }
            mail.To.Add("qa@bugreports.example");
            mail.Subject = subjectText;
            mail.Body = bodyText;

            Log.Trace(string.Empty);
            Log.Trace("--- SUBMITTING BUG REPORT --------------------------------------------");
            Log.Trace(string.Empty);
            Log.Trace("    Sender: {0}", emailAddress);
            Log.Trace("    Subject: {0}", subjectText);
            Log.Trace("    Body: \n{0}", bodyText);
            Log.Trace(string.Empty);
            Log.Trace("--- END BUG REPORT ---------------------------------------------------");

            MemoryStream zipMemoryStream = null;
            ZipOutputStream zipOutputStream = null;
            // Builds one zip that holds the flushed log and a SavedGameState entry. The log is
            // flushed first so that buffered lines are included in the copy.
            if (AttachLogFileToggle.value)
            {
                // Compress the log file, since standard email has a size limit we need to keep this small. Log is huge without compression.
                // Zip it up, add it as an attachment
                Log.Instance.FlushToFile();
                var logName = Log.Instance.OutputFileName;

                // ZipStrings.CodePage is static, so this setting applies to every later zip the
                // process writes with SharpZipLib.
                ZipStrings.CodePage = 65001; // Make sure to use UTF8 code page, rather than original IBM437
                zipMemoryStream = new MemoryStream();
                zipOutputStream = new ZipOutputStream(zipMemoryStream);
                // 9 is SharpZipLib's strongest compression level.
                zipOutputStream.SetLevel(9);

                var zipEntry = new ZipEntry(logName);
                zipEntry.DateTime = DateTime.Now;
                zipOutputStream.PutNextEntry(zipEntry);

                Log.Instance.CopyToStream(zipOutputStream);

                // If there is an extant save for the current player, transform it into a zip entry also
                {
                    var saveGameZipEntry = new ZipEntry("SavedGameState");
                    saveGameZipEntry.DateTime = DateTime.Now;
                    zipOutputStream.PutNextEntry(saveGameZipEntry);

                    var buffer = new byte[4096];
                    // When this gives null, the SavedGameState entry is still written but stays
                    // empty.
                    var gameProgress = SaveGame.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY", null);

                    if (gameProgress != null)
                    {
                        StreamUtils.Copy(new MemoryStream(gameProgress) { Position = 0 }, zipOutputStream, buffer);
                    }
                }

                // Finish writes the zip directory but leaves the memory stream open for the
                // attachment. The stream is then rewound so the attachment reads it from the
                // start.
                zipOutputStream.Finish();

                zipMemoryStream.Seek(0L, SeekOrigin.Begin);
                var contentType = new ContentType();
                contentType.MediaType = "text/plain";
                // The attachment is named after the log with a .zip.txt extension and typed
                // text/plain; a log named game.log is attached as game.zip.txt.
                contentType.Name = Path.ChangeExtension(logName, ".zip.txt");
                var attachment = new Attachment(zipMemoryStream, contentType);
                mail.Attachments.Add(attachment);
            }

            // Port 587 with EnableSsl uses STARTTLS. Each send creates a new client and replaces
            // whatever the field held before.
            _smtpClient = new SmtpClient(SmtpHost);
            _smtpClient.Port = 587;
            _smtpClient.Credentials = new NetworkCredential("bugsender@bugreports.example", SmtpPassword);
            _smtpClient.EnableSsl = true;
            _smtpClient.SendCompleted += SendCompletedCallback;

            // The second argument is the user token, which is not used.
            _smtpClient.SendAsync(mail, null);
            while (_smtpClient != null)
            {
                yield return null;
            }

            mail.Dispose();
            if (zipOutputStream != null)
            {
                zipOutputStream.Close();
            }
            if (zipMemoryStream != null)
            {
                zipMemoryStream.Dispose();
            }

            // Skipped after a Cancel, which already reset the count this send would otherwise
            // decrement.
            if (generation == _submitGeneration)
            {
                TryHideOnComplete(onComplete);
            }
        }

        /// <summary>
        /// Runs when the async send ends, whether it succeeded, failed or was cancelled. e is not
        /// inspected, so a failed mail still lets the panel complete.
        /// </summary>
        private void SendCompletedCallback(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _smtpClient = null;
        }

        /// <summary>
        /// Decrements the pending count; only the call that brings it to exactly 0 runs onComplete.
        /// </summary>
        private void TryHideOnComplete(Action onComplete)
        {
            {
                if (--_hideRefCount == 0 && onComplete != null)
                {
                    onComplete();
                }
            }
        }

        /// <summary>
        /// Counts real time, which Time.timeScale does not slow, so the 1.5 s delay is not
        /// stretched by a time-scale change.
        /// </summary>
        private IEnumerator HideDelayed(float delay)
        {
            var endTime = Time.realtimeSinceStartup + delay;
            while (Time.realtimeSinceStartup < endTime)
            {
                yield return null;
            }

            Hide();
        }

        /// <summary>
        /// Lays out the description, the repro steps, then system stats. The stats list the Steam
        /// persona name when Steam is initialised, the email when one is given, App's and
        /// MetaGame's stats, and network statistics only in a connected multiplayer game.
        /// </summary>
        private string CreateBodyText(string emailAddress, string bugDescription, string reproSteps)
        {
            var builder = new StringBuilder();

            builder.AppendLine("----------------------------- BUG DESCRIPTION -----------------------------");
            builder.AppendLine(bugDescription);
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendLine("------------------------------- REPRO STEPS -------------------------------");
            builder.AppendLine(reproSteps);
            builder.AppendLine();
            builder.AppendLine();

            builder.AppendLine("------------------------------ SYSTEM STATS -------------------------------");

            if (SteamManager.Initialized)
            {
                builder.AppendFormat("Steam User Name: {0}\n", SteamFriends.GetPersonaName());
            }

            if (!string.IsNullOrEmpty(emailAddress))
            {
                builder.AppendFormat("Email Address: {0}\n", emailAddress);
            }
            
            builder.Append(App.Instance.CreateSystemStatsString());
            builder.AppendLine();
            builder.AppendLine();
            builder.Append(MetaGame.Instance.CreateGameStatsString());
            builder.AppendLine();
            builder.AppendLine();

            if (MetaGame.HasInstance && !MetaGame.Instance.IsSinglePlayer && NetworkManager.Instance.Matchmaking.IsConnected)
            {
                builder.AppendLine("------------------------------ NETWORK INFO -------------------------------");
                builder.AppendLine(NetworkManager.Instance.Matchmaking.NetworkStatisticsToString());
            }

            return builder.ToString();
        }
    }
}
