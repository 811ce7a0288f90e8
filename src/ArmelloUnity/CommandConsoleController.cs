#if DEV || BUILD_ALPHA || BUILD_BETA
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class CommandConsoleController : MonoBehaviour
    {
        private const string _lineStart = ">";

        public UILabel CurrentLineLabel;
        public bool IsShowing;

        private static List<string> _lines = new List<string>();
        private static readonly KeyCode[] _alphabeticalKeyCodes = new KeyCode[]
        {
            KeyCode.A, KeyCode.B, KeyCode.C, KeyCode.D, KeyCode.E, KeyCode.F, KeyCode.G, KeyCode.H, KeyCode.I, KeyCode.J,
            KeyCode.K, KeyCode.L, KeyCode.M, KeyCode.N, KeyCode.O, KeyCode.P, KeyCode.Q, KeyCode.R, KeyCode.S, KeyCode.T,
            KeyCode.U, KeyCode.V, KeyCode.W, KeyCode.X, KeyCode.Y, KeyCode.Z
        };
        private static readonly KeyCode[] _numericalKeyCodes = new KeyCode[]
        {
            KeyCode.Alpha0, KeyCode.Alpha1, KeyCode.Alpha2, KeyCode.Alpha3, KeyCode.Alpha4, KeyCode.Alpha5, KeyCode.Alpha6,
            KeyCode.Alpha7, KeyCode.Alpha8, KeyCode.Alpha9,
            KeyCode.Keypad0, KeyCode.Keypad1, KeyCode.Keypad2, KeyCode.Keypad3, KeyCode.Keypad4, KeyCode.Keypad5,
            KeyCode.Keypad6, KeyCode.Keypad7, KeyCode.Keypad8, KeyCode.Keypad9
        };

        private StringBuilder _line = new StringBuilder();
        private UITextList _uiTextList;
        private int _historyIndex = -1;
        private List<string> _searchResults;
        private int _searchIndex;

        // Cvars
        private int _showLines
        {
            get { return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.Options, "con_showlines", 30); }
            set { MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "con_showlines", value); }
        }

        private int _maxLines
        {
            get { return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.Options, "con_maxlines", 2000); }
            set { MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "con_maxlines", value); }
        }

        private int _fontSize
        {
            get { return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.Options, "con_fontsize", 16); }
            set { MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "con_fontsize", value); }
        }

        #region Unity

        void Awake()
        {
            _uiTextList = GetComponentInChildren<UITextList>();

            CurrentLineLabel.text = _lineStart;
            UpdateVisibilty(false);
            UpdateShowLines(_showLines);
            UpdateFontSize(_fontSize);

            // Ensure that the console layer is the same as the UI, so that the console still receives
            // input when it is displayed on top of the UI.
            UICamera uiCamera = gameObject.GetComponentInParent<UICamera>();
            NGUITools.SetLayer(gameObject, uiCamera.gameObject.layer);

            CommandConsole.PrintEvent += OnPrint;

            // Register custom commands
            CommandConsole.RegisterCommand<string>("help", "Displays help for a specific command", Help_set,
                Help_get);
            CommandConsole.RegisterCommand<int>("con_maxlines", "con_maxlines <num lines>", MaxLines_set,
                MaxLines_get);
            CommandConsole.RegisterCommand<int>("con_showlines", "con_showlines <num lines>", ShowLines_set,
                ShowLines_get);
            CommandConsole.RegisterCommand<int>("con_fontsize", "con_fontsize <font size>", FontSize_set, FontSize_get);
            CommandConsole.RegisterCommand("clear", "Clears the console", Clear);
        }

        void OnDestroy()
        {
            CommandConsole.PrintEvent -= OnPrint;

            CommandConsole.DeregisterCommand("help");
            CommandConsole.DeregisterCommand("con_maxlines");
            CommandConsole.DeregisterCommand("con_showlines");
            CommandConsole.DeregisterCommand("con_fontsize");
            CommandConsole.DeregisterCommand("clear");
        }

        #endregion

        #region Commands

        private bool Help_set(string value)
        {
            if (value == "list")
            {
                StringBuilder builder = new StringBuilder();
                List<string> commandNames = CommandConsole.CommandNames;
                foreach (string name in commandNames)
                {
                    builder.AppendLine(name);
                }

                CommandConsole.Print(builder.ToString());
            }
            else
            {
                string helpDescription = CommandConsole.GetHelpDescription(value);
                if (helpDescription == null)
                {
                    helpDescription = Help_get() as string;
                }

                CommandConsole.Print(helpDescription);
            }

            return true;
        }

        private object Help_get()
        {
            return "Type 'help list' for all commands or 'help <command>' for specific details";
        }

        private bool MaxLines_set(int value)
        {
            if (value < 0)
            {
                CommandConsole.Print("Error: Enter a positive value");
            }
            else
            {
                _maxLines = value;
                _uiTextList.paragraphHistory = value;
            }

            return true;
        }

        private object MaxLines_get()
        {
            return _maxLines;
        }

        private bool ShowLines_set(int value)
        {
            if (value < 1)
            {
                CommandConsole.Print("Error: Enter a value greater than 1");
            }
            else
            {
                _showLines = value;
                UpdateShowLines(value);
            }
            return true;
        }

        private object ShowLines_get()
        {
            return _showLines;
        }

        private bool FontSize_set(int value)
        {
            if (value < 8 || value > 32)
            {
                CommandConsole.Print("Error: enter a value between 8 and 32");
            }
            else
            {
                _fontSize = value;
                UpdateFontSize(value);
            }

            return true;
        }

        private object FontSize_get()
        {
            return _fontSize;
        }

        private bool Clear()
        {
            _uiTextList.Clear();
            return true;
        }

        #endregion

        #region Unity Methods

        private void Update()
        {
            // While the bug report panel is open, hide the console and don't let it handle any keys.
            if (MonoBehaviourSingleton<ReportBugPanel>.HasInstance && MonoBehaviourSingleton<ReportBugPanel>.Instance.gameObject.activeSelf)
            {
                if (IsShowing)
                {
                    IsShowing = false;
                    UpdateVisibilty();
                }
                return;
            }

            if (Input.GetKeyDown(KeyCode.BackQuote))
            {
                IsShowing = !IsShowing;
                UpdateVisibilty();
                return;
            }

            if (IsShowing == false) return;

            if (Input.GetKeyDown(KeyCode.Tab))
            {
                // Find commands that start with the current line and cache them, so that
                // repeated tab presses cycle through them.
                string line = _line.ToString();
                if (_searchResults == null)
                {
                    _searchResults = new List<string>();
                    foreach (string commandName in CommandConsole.CommandNames)
                    {
                        if (commandName.StartsWith(line))
                        {
                            int parameterCount = CommandConsole.GetCommandParameterCount(commandName);
                            if(parameterCount > 0)
                            {
                                _searchResults.Add(commandName + " ");
                            }
                            else
                            {
                                _searchResults.Add(commandName);
                            }
                        }
                    }
                }

                // display commands and iterate
                int resultCount = _searchResults.Count;
                if (resultCount > 0)
                {
                    _line = new StringBuilder(_searchResults[_searchIndex]);

                    _searchIndex = ++_searchIndex % resultCount;
                }
            }
            else if (Input.GetKeyDown(KeyCode.UpArrow) && _lines.Count > 0)
            {
                // Show history
                int nextIndex = _lines.Count - 1;

                int historyIndex = Mathf.Min(_historyIndex + 1, nextIndex);
                if (historyIndex != _historyIndex)
                {
                    _line = new StringBuilder(_lines[nextIndex - historyIndex]);
                    _historyIndex = historyIndex;
                }
            }
            else if (Input.GetKeyDown(KeyCode.DownArrow) && _lines.Count > 0)
            {
                // Show history
                int historyIndex = Mathf.Max(_historyIndex - 1, -1);
                if (historyIndex != _historyIndex)
                {
                    if (historyIndex == -1)
                    {
                        _line = new StringBuilder();
                    }
                    else
                    {
                        _line = new StringBuilder(_lines[_lines.Count - 1 - historyIndex]);
                    }
                    _historyIndex = historyIndex;
                }
            }
            else
            {
                string inputString = GetInputString();
                if (string.IsNullOrEmpty(inputString)) return;

                // clear on any input
                _searchResults = null;
                _searchIndex = 0;
                _historyIndex = -1;

                foreach (char c in inputString)
                {
                    if (c == '\n' || c == '\r')
                    {
                        StartCoroutine(ExecuteCoroutine());
                    }
                    else if (c == 8)
                    {
                        if (_line.Length > 0)
                        {
                            _line.Remove(_line.Length - 1, 1);
                        }
                    }
                    else if (c <= 127)
                    {
                        _line.Append(c);
                    }
                }
            }

            string currentLine = _line.ToString();
            CurrentLineLabel.text = _lineStart + currentLine;
        }

        #endregion

        #region Private Methods

        private IEnumerator ExecuteCoroutine()
        {
            string line = _line.ToString();
            _lines.Add(line);
            _line = new StringBuilder();

            // Display the Line entered in the console
            _uiTextList.Add(_lineStart + line);

            // Execute the line (may yield and run some coroutine)
            IEnumerator coroutine = null;
            if (CommandConsole.Execute(line, out coroutine) && coroutine != null)
            {
                yield return StartCoroutine(coroutine);
            }
        }

        private void OnPrint(string outputStr)
        {
            if (string.IsNullOrEmpty(outputStr)) return;
            _uiTextList.Add(outputStr);
        }

        private void UpdateShowLines(int lines)
        {
            lines = Mathf.Max(lines, 1);
            UILabel label = _uiTextList.textLabel;
            float lineHeight = (label.fontSize + label.effectiveSpacingY);
            _uiTextList.transform.localPosition = Vector3.up * (-(int)lineHeight * (lines - 1));
        }

        private void UpdateFontSize(int fontSize)
        {
            _uiTextList.textLabel.fontSize = fontSize;
            CurrentLineLabel.fontSize = fontSize;
        }

        private void UpdateVisibilty(bool updateInput = true)
        {
            // Show/Hide the children
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(IsShowing);
            }

            if (updateInput && MonoBehaviourSingleton<PlayerInput>.HasInstance)
            {
                // Disable Gameplay Input when the console is visible
                MonoBehaviourSingleton<PlayerInput>.Instance.SetAllInputEnabled(!IsShowing);
            }

            if (updateInput && MonoBehaviourSingleton<InputController>.HasInstance)
            {
                MonoBehaviourSingleton<InputController>.Instance.SetKeysEnabled(!IsShowing);
            }
        }

        private string GetInputString()
        {
            bool isShiftKeyPressed = Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift);

            if (Input.GetKeyDown(KeyCode.Backspace))
            {
                return "\b";
            }

            // QUOTES
            if (Input.GetKeyDown(KeyCode.DoubleQuote) || (isShiftKeyPressed && Input.GetKeyDown(KeyCode.Quote)))
            {
                return "\"";
            }
            else if(Input.GetKeyDown(KeyCode.Quote))
            {
                return "\'";
            }

            // SPACE
            if (Input.GetKeyDown(KeyCode.Space))
            {
                return " ";
            }

            // RETURN
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
            {
                return "\n";
            }

            // PERIOD
            if (Input.GetKeyDown(KeyCode.Period))
            {
                return ".";
            }

            // UNDERSCORE
            if (Input.GetKeyDown(KeyCode.Underscore) || (isShiftKeyPressed && Input.GetKeyDown(KeyCode.Minus)))
            {
                return "_";
            }

            // HYPHEN
            if (Input.GetKeyDown(KeyCode.Minus) || Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                return "-";
            }

            // PLUS
            if (Input.GetKeyDown(KeyCode.Plus) || Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                return "+";
            }

            // EQUALS
            if (Input.GetKeyDown(KeyCode.Equals) || Input.GetKeyDown(KeyCode.KeypadEquals))
            {
                return "=";
            }

            // ALPHABET
            for (int i = 0, imax = _alphabeticalKeyCodes.Length; i < imax; ++i)
            {
                KeyCode alphabeticalKeycode = _alphabeticalKeyCodes[i];

                if (Input.GetKeyDown(alphabeticalKeycode))
                {
                    return ((char)((isShiftKeyPressed ? 65 : 97) + i)).ToString();
                }
            }

            // NUMERICAL
            for (int i = 0, imax = _numericalKeyCodes.Length; i < imax; ++i)
            {
                KeyCode numericalKeyCode = _numericalKeyCodes[i];
                if (Input.GetKeyDown(numericalKeyCode))
                {
                    return (i % 10).ToString();
                }
            }

            return null;
        }
        #endregion
    }
}
#endif
