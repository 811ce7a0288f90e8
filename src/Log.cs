/*
 * Buffers log lines in memory and appends them to a per-session file under the persistent data
 * path, and in debug builds echoes tagged messages to the Unity console. Each entry point builds
 * text in _currentLine, then _FileAppendLine moves it into _logLines and drops the oldest lines
 * once their rough byte total passes the cap. FlushToFile writes only the lines after
 * _lastFileWrittenLine, so repeated flushes append without duplicates. Unity's own messages arrive
 * through UnityLogCallback, and a static counter keeps messages this class sends to Unity from
 * being recorded twice. InitSingletonInstance sets the main thread id and paths that the other
 * methods depend on.
 */
using System;
using UnityEngine;
using IO = System.IO;
using RaldeRa.UnityCommon;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Core;
using Stream = System.IO.Stream;
using ByteArray = System.Byte[];
using System.Diagnostics;
using Debug = UnityEngine.Debug;
// Logs all traces to output files. Prints to the unity console on the main thread and prints designated tags to the console.
public class Log : MonoBehaviourSingleton<Log>
{
    /// <summary>
    /// The cap is compared against the summed ASCII byte counts of buffered lines: 20 * 1024 * 1024
    /// = 20,971,520 bytes.
    /// </summary>
    public const float MaxMemorySizeMb = 20;
    // Rough estimate of memory in Bytes
    public const float MaxMemorySize = MaxMemorySizeMb * 1024 * 1024;
    /// <summary>
    /// Update reads this every frame, so tags added at runtime take effect, but removing a tag from
    /// the array does not clear its flag.
    /// </summary>
    public LogTag[]     PrintToConsoleTags;     // LogTags in this set will print to the console in Unity
    /// <summary>
    /// Combined with OR into _printUntaggedTracesToFile only during initialization, so later
    /// changes to this field have no effect.
    /// </summary>
    public bool         PrintUntaggedTracesToFile;
    /// <summary>
    /// Copied into _logTagFileEnabled only during initialization, so edits made afterwards are
    /// ignored, and LogTag.None entries are skipped.
    /// </summary>
    public LogTag[]     PrintToFileTags = {     // LogTags in this set will print to the log file regardless of PrintToConsoleTags setting
        LogTag.Unity,
	    LogTag.AI,
	    LogTag.Dice,
	    LogTag.Combat,
	    LogTag.Game,
	    LogTag.KingsDec,
	    LogTag.NetworkGame,
	    LogTag.Matchmaking,
	    LogTag.Peril,
        LogTag.Explore,
        LogTag.Player,
        LogTag.TileEncounter,
        LogTag.GameplayVisualization,
        LogTag.TurnManager,
        LogTag.Gameplay,
        LogTag.Animation
    };
    /// <summary>
    /// These two flags are also combined with OR once during initialization, like
    /// PrintUntaggedTracesToFile.
    /// </summary>
    public bool         PrintUntaggedWarningsToFile = true;
    public bool         PrintUntaggedErrorsToFile = true;

    #region Public properties

    /// <summary>
    /// Built with a 12-hour clock plus an AM/PM marker, so each session's name is unique down to
    /// the second.
    /// </summary>
    public string       OutputFileName      { get; private set; }
    #endregion
    #region Public methods

    public override void InitSingletonInstance()
    {
        // Every logging method compares the current thread against this id. Trace and Warn calls
        // from other threads return silently, while the error paths assert.
        _mainThreadId = Thread.CurrentThread.ManagedThreadId;
        OutputFileName = string.Format("armello_log_{0:yyyy-MM-dd_hh-mm-ss-tt}.txt", DateTime.Now);
        // The trailing slash lets _outputPath be built by plain concatenation with the file name.
        _outputDirectory = string.Format("{0}/logs/", Application.persistentDataPath );
        _outputPath = string.Format("{0}{1}", _outputDirectory, OutputFileName);

        // log tags that should be output to file
        foreach (LogTag tag in PrintToFileTags)
        {
            if (tag != LogTag.None)
            {
                // Indexing by the enum's integer value needs every tag to be below LogTag.Count,
                // the length of the arrays.
                _logTagFileEnabled[(int)tag] = true;
            }
        }
        // Combined with the existing value, so a flag already set stays set even if the inspector
        // field is false.
        _printUntaggedTracesToFile = _printUntaggedTracesToFile || PrintUntaggedTracesToFile;
        _printUntaggedWarningsToFile = _printUntaggedWarningsToFile || PrintUntaggedWarningsToFile;
        _printUntaggedErrorsToFile = _printUntaggedErrorsToFile || PrintUntaggedErrorsToFile;

        // Routes Unity's own Debug messages into the file, and DestroySingletonInstance removes
        // the handler again.
        Application.logMessageReceived += UnityLogCallback;
    }
    private bool SetConsoleTagEnabled(string tagString, bool tagEnabled)
    {
        // Matches the name case-insensitively, so "dice" toggles LogTag.Dice, and reports the
        // outcome through CommandConsole.
        foreach (LogTag tag in Enum.GetValues(typeof(LogTag)))
        {
            if (String.Compare(tagString, tag.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                _logTagConsoleEnabled[(int)tag] = tagEnabled;
                CommandConsole.Print("LogTag.{0} {1}", tag, tagEnabled ? "Enabled" : "Disabled");
                return true;
            }
        }
        CommandConsole.Print("No LogTag exists matching {0}", tagString);
        return true;
    }
    public override void DestroySingletonInstance()
    {
        Application.logMessageReceived -= UnityLogCallback;
    }
    private void Update()
    {
        // log tags that should be output to console
        foreach (LogTag tag in PrintToConsoleTags)
        {
            if (tag != LogTag.None)
            {
                // Only ever sets flags, so a tag turned off through SetConsoleTagEnabled is turned
                // back on the next frame while it is still listed here.
                _logTagConsoleEnabled[(int)tag] = true;
            }
        }

        // Ctrl+Shift+L, with the modifier keys on either side, forces a flush on demand.
        if ((Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl)) &&
            (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift)) &&
            Input.GetKeyDown(KeyCode.L))
        {
            FlushToFile();
        }
    }

    private void OnApplicationQuit()
    {
        // Flushing on quit, on losing focus and on each level load puts buffered lines on disk at
        // these points without waiting for an error or the memory cap.
        Instance.FlushToFile();
    }
    private void OnApplicationFocus(bool focusState)
    {
        if (!focusState)
            Instance.FlushToFile();
    }
    private void OnLevelWasLoaded(int level)
    {
        Instance.FlushToFile();
    }

    private void UnityLogCallback(string logString, string stackTrace, LogType type)
    {
        // The counter is nonzero while a method here is inside a Debug.Log call, so those echoed
        // messages are not written to the file a second time.
        if(_disableUnityLogCallback > 0) // written by this file
        {
            return;
        }
        switch (type) {
            case LogType.Error:
                ErrorToFile(logString);
                break;
            // Assertions are recorded as Unity-tagged warnings that include the stack trace, then
            // flushed right away.
            case LogType.Assert:
                WarnToFile(LogTag.Unity, "[ASSERT] {0}\n{1}", logString, stackTrace);
                FlushToFile();
                break;
            case LogType.Warning:
                WarnToFile(LogTag.Unity, logString);
                break;
            case LogType.Log:
                TraceToFile(LogTag.Unity, logString);
                break;
            // Exceptions keep their stack trace, and ErrorToFile flushes them at once when
            // untagged errors go to the file.
            case LogType.Exception:
                ErrorToFile("[EXCEPTION] {0}\n{1}", logString, stackTrace);
                break;
        }
    }

    public void                         FlushToFile()
    {
        // If we're not on the main thread, for whatever reason, don't attempt to write to the file now.
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        // The logs folder is created on demand before the first write.
        if (!IO.Directory.Exists(_outputDirectory))
        {
            IO.Directory.CreateDirectory(_outputDirectory);
        }

        // Opens the file in append mode and closes it on every flush, so the file gathers
        // everything flushed during the session.
        using (IO.StreamWriter sw = new IO.StreamWriter(_outputPath, true))
        {
            // Resumes after the last node already written, or from the first node when nothing has
            // been written yet, so each flush writes only new lines.
            LinkedListNode<string> linkedListNode = null;
            if (_lastFileWrittenLine != null)
            {
                linkedListNode = _lastFileWrittenLine.Next;
            }
            else
            {
                linkedListNode = _logLines.First;
            }

            for (; linkedListNode != null; linkedListNode = linkedListNode.Next)
            {
                sw.Write(linkedListNode.Value);
                // Advanced line by line, so the marker always points at the newest line on disk.
                _lastFileWrittenLine = linkedListNode;
            }
        }
    }
    /// <summary>
    /// Copies only the lines still held in memory, oldest first; lines trimmed past the cap and the
    /// unfinished _currentLine are not included.
    /// </summary>
    public void                         CopyToStream(Stream stream)
    {
        // If we're not on the main thread, for whatever reason, don't attempt to write to the stream now.
        if (Thread.CurrentThread.ManagedThreadId != _mainThreadId)
        {
            return;
        }

        // One 4096-byte buffer is reused for every line's copy.
        ByteArray buffer = new byte[4096];
        foreach (string line in _logLines)
        {
            // ASCII encoding replaces any non-ASCII character with '?'.
            byte[] bytes = Encoding.ASCII.GetBytes(line);
            IO.MemoryStream mStream = new IO.MemoryStream(bytes);
            StreamUtils.Copy(mStream, stream, buffer);
        }
    }

    /// <summary>
    /// Untagged traces reach the console only in debug builds and the file only when untagged
    /// traces are enabled. This overload writes no timestamp, unlike the other trace overloads.
    /// </summary>
    public static void                  Trace(object message)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if( Debug.isDebugBuild )
        {
            // The counter brackets the Debug call so UnityLogCallback ignores the echo; a counter
            // instead of a bool keeps nested calls correct.
            _disableUnityLogCallback++;
            Debug.Log(message);
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedTracesToFile)
        {
            Instance.FileAppendLine(message);
        }
    }
    public static void                  TraceWithContext(object message, UnityEngine.Object context)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.Log(message, context);
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedTracesToFile)
        {
            Instance.FileAppendLine("{0:H:mm:ss} {1} context: {2}", DateTime.Now, message, context);
        }
    }
    public static void                  Trace(string format, params object[] args)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.Log(string.Format(format, args));
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedTracesToFile)
        {
            // Timestamp and message go into _currentLine in two steps, so the caller's format
            // string is applied only to its own args.
            Instance.FileAppend("{0:H:mm:ss} ", DateTime.Now);
            Instance.FileAppendLine(format, args);
        }
    }
    public static void                  Trace(LogTag logTag, object message)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        // Tagged overloads drop LogTag.None entirely.
        if( logTag == LogTag.None )
        {
            return;
        }

        // Console output needs both the tag's console flag and a debug build; whether the message
        // reaches the file is decided separately, in TraceToFile.
        if( Instance._logTagConsoleEnabled[(int)logTag] && Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.Log(string.Format("{0}: {1}", logTag, message));
            _disableUnityLogCallback--;
        }

        TraceToFile(logTag, message);
    }
    /// <summary>
    /// Has no thread check of its own and is reached from Trace and UnityLogCallback.
    /// </summary>
    private static void                 TraceToFile(LogTag logTag, object message)
    {
        if (logTag == LogTag.None)
        {
            return;
        }

        if (Instance._logTagFileEnabled[(int)logTag])
        {
            Instance.FileAppendLine("{0:H:mm:ss} {1}: {2}", DateTime.Now, logTag, message);
        }
    }
    public static void                  TraceWithContext(LogTag logTag, object message, UnityEngine.Object context)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if ( logTag == LogTag.None )
        {
            return;
        }

        if (Instance._logTagConsoleEnabled[(int)logTag] && Debug.isDebugBuild)
        {
            _disableUnityLogCallback++;
            Debug.Log(string.Format("{0}: {1}", logTag, message), context);
            _disableUnityLogCallback--;
        }
        // File output depends only on the tag's file flag, not on the build type.
        if (Instance._logTagFileEnabled[(int)logTag])
        {
            Instance.FileAppendLine("{0:H:mm:ss} {1}: {2} context: {3}", DateTime.Now, logTag, message, context);
        }
    }
    public static void                  Trace(LogTag logTag, string format, params object[] args)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if (logTag == LogTag.None)
        {
            return;
        }

        if ( Instance._logTagConsoleEnabled[(int)logTag] && Debug.isDebugBuild)
        {
            _disableUnityLogCallback++;
            Debug.Log(string.Format("{0}: {1}", logTag, string.Format(format, args)));
            _disableUnityLogCallback--;
        }

        if (Instance._logTagFileEnabled[(int)logTag])
        {
            Instance.FileAppend("{0:H:mm:ss} {1}: ", DateTime.Now, logTag);
            Instance.FileAppendLine(format, args);
        }
    }

    public static void                  Warn(object message)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogWarning(message);
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedWarningsToFile)
        {
            Instance.FileAppendLine("{0:H:mm:ss} Warning: {1}", DateTime.Now, message);
        }
    }
    public static void                  WarnWithContext(object message, UnityEngine.Object context)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogWarning(message, context);
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedWarningsToFile)
        {
            Instance.FileAppendLine("{0:H:mm:ss} Warning: {1} context: {2}", DateTime.Now, message, context);
        }
    }
    public static void                  Warn(string format, params object[] args)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogWarning(string.Format(format, args));
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedWarningsToFile)
        {
            Instance.FileAppend("{0:H:mm:ss} Warning: ", DateTime.Now);
            Instance.FileAppendLine(format, args);
        }
    }
    public static void                  Warn(LogTag logTag, object message)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        // The file write comes before the None check here, but WarnToFile rejects None on its own.
        WarnToFile(logTag, message);

        if (logTag == LogTag.None)
        {
            return;
        }

        if (Instance._logTagConsoleEnabled[(int)logTag] && Debug.isDebugBuild)
        {
            _disableUnityLogCallback++;
            Debug.LogWarning(string.Format("{0}: {1}", logTag, message));
            _disableUnityLogCallback--;
        }
    }
    public static void                  WarnToFile(LogTag logTag, object message)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if (logTag == LogTag.None)
        {
            return;
        }

        if (Instance._logTagFileEnabled[(int)logTag])
        {
            Instance.FileAppendLine("{0:H:mm:ss} Warning: {1}: {2}", DateTime.Now, logTag, message);
        }
    }
    public static void                  WarnWithContext(LogTag logTag, object message, UnityEngine.Object context)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if ( logTag == LogTag.None )
        {
            return;
        }

        if (Instance._logTagConsoleEnabled[(int)logTag] && Debug.isDebugBuild)
        {
            _disableUnityLogCallback++;
            Debug.LogWarning(string.Format("{0}: {1}", logTag, message), context);
            _disableUnityLogCallback--;
        }
        if (Instance._logTagFileEnabled[(int)logTag])
        {
            Instance.FileAppendLine("{0:H:mm:ss} Warning: {1}: {2} context: {3}", DateTime.Now, logTag, message, context);
        }
    }
    public static void                  Warn(LogTag logTag, string format, params object[] args)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        // Writes the file entry first, then echoes it to the console in debug builds.
        WarnToFile(logTag, format, args);

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogWarning(string.Format("{0}: {1}", logTag, string.Format(format, args)));
            _disableUnityLogCallback--;
        }
    }
    public static void                  WarnToFile(LogTag logTag, string format, params object[] args)
    {
        if (Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)
        {
            return;
        }

        if (logTag == LogTag.None)
        {
            return;
        }

        if (Instance._logTagFileEnabled[(int)logTag])
        {
            Instance.FileAppend("{0:H:mm:ss} Warning: {1}: ", DateTime.Now, logTag);
            Instance.FileAppendLine(format, args);
        }
    }
    
    /// <summary>
    /// Unlike Trace and Warn, the error methods assert the thread and throw FatalErrorException
    /// instead of returning silently.
    /// </summary>
    public static void                  Error(string format, params object[] args)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogError(string.Format(format, args));
            _disableUnityLogCallback--;
        }
        ErrorToFile(format, args);
    }
    public static void                  ErrorToFile(string format, params object[] args)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        // Error output depends only on the untagged-errors flag, with no tag check.
        if (Instance._printUntaggedErrorsToFile)
        {
            Instance.FileAppend("{0:H:mm:ss} ERROR: ", DateTime.Now);
            Instance.FileAppendLine(format, args);
            // Errors are flushed at once, so they reach disk without waiting for another flush
            // trigger.
            Instance.FlushToFile();
        }
    }
    public static void                  ErrorWithContext(object message, UnityEngine.Object context)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogError(message, context);
            _disableUnityLogCallback--;
        }

        if (Instance._printUntaggedErrorsToFile)
        {
            Instance.FileAppendLine("{0:H:mm:ss} ERROR: {1} context: {2}", DateTime.Now, message, context);
            Instance.FlushToFile();
        }
    }
    public static void                  Error(object message)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogError(message);
            _disableUnityLogCallback--;
        }
        ErrorToFile(message);
    }
    public static void                  ErrorToFile(object message)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if (Instance._printUntaggedErrorsToFile)
        {
            Instance.FileAppendLine("{0:H:mm:ss} ERROR: {1}", DateTime.Now, message);
            Instance.FlushToFile();
        }
    }
    public static bool                  LoggingEnabled(LogTag logTag)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);
        // True when the tag is enabled for either destination, so it can be checked before
        // building a costly message.
        return logTag != LogTag.None && ( Instance._logTagConsoleEnabled[(int)logTag] || Instance._logTagFileEnabled[(int)logTag]);
    }

    /// <summary>
    /// Formats only when arguments are given, so a message with braces and no arguments is used as
    /// is. It throws FatalErrorException after the optional console output in every case.
    /// </summary>
    public static void                  FatalError(string message, params object[] formatArgs)
    {
        if (formatArgs.Length > 0)
        {
            message = string.Format(message, formatArgs);
        }
        if( Debug.isDebugBuild )
        {
            _disableUnityLogCallback++;
            Debug.LogError(string.Format("FATAL ERROR: {0}", message));
            _disableUnityLogCallback--;
        }
        throw new FatalErrorException(message);
    }
    /// <summary>
    /// Throws directly without logging anything; the overload with a message goes through
    /// FatalError and its console output.
    /// </summary>
    public static void                  Assert(bool test)
    {
        if (!test)
        {
            throw new FatalErrorException("ASSERT FAILED");
        }
    }
    public static void                  Assert(bool test, string message, params object[] formatArgs)
    {
        if (!test)
        {
            FatalError(message, formatArgs);
        }
    }
    /// <summary>
    /// Returns the test value so it can guard a branch, as in if (!Log.CheckWarn(x != null, "x
    /// missing")) return;.
    /// </summary>
    public static bool                  CheckWarn(bool test, string message, params object[] formatArgs)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);
        if (!test)
        {
            Warn(message, formatArgs);
        }
        return test;
    }
    /// <summary>
    /// Same pattern as CheckWarn, but a failure goes through Error, so it also reaches the console
    /// in debug builds and is flushed to the file.
    /// </summary>
    public static bool                  CheckError(bool test, string message, params object[] formatArgs)
    {
        Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);
        if (!test)
        {
            Error(message, formatArgs);
        }
        return test;
    }

    #endregion
    #region Private methods
    
    /// <summary>
    /// Formatting happens only when arguments are supplied; otherwise the object's ToString result
    /// is appended, so literal braces in plain messages are kept as written.
    /// </summary>
    private void                        FileAppend(object obj, params object[] formatArgs)
    {
        if (formatArgs.Length > 0)
        {
            _currentLine.AppendFormat(obj.ToString(), formatArgs);
        }
        else
        {
            _currentLine.Append(obj.ToString());
        }
    }
    /// <summary>
    /// Adds the platform newline, then commits the whole buffered line to the list.
    /// </summary>
    private void                        FileAppendLine(object obj, params object[] formatArgs)
    {
        FileAppend(obj, formatArgs);
        _currentLine.AppendLine();
        _FileAppendLine();
    }
    private void                        _FileAppendLine()
    {
        // Trimming starts once the total exceeds the cap; flushing first means every line dropped
        // below is already in the file.
        if (_memorySize > MaxMemorySize && _logLines.Count > 0)
        {
            FlushToFile();

            // Removes the oldest lines until the total is back under the cap. For example, at
            // 20,971,600 bytes with a 100-byte first line, one removal leaves 20,971,500, which is
            // below 20,971,520, so the loop stops.
            do
            {
                _memorySize -= GetLineSizeInBytes(_logLines.First.Value);
                // The flush just made the marker the final node, so it is removed only when every
                // line goes. It then becomes null, and the next flush starts from the newly added
                // first line.
                if (_lastFileWrittenLine != null && _logLines.First == _lastFileWrittenLine)
                {
                    _lastFileWrittenLine = _lastFileWrittenLine.Next;
                }
                _logLines.RemoveFirst();
            }
            while (_memorySize > MaxMemorySize && _logLines.Count > 0);
        }
        
        string line = _currentLine.ToString();

        _logLines.AddLast(line);
        // The size is added after trimming, so the total can sit up to one line above the cap
        // until the next append.
        _memorySize += GetLineSizeInBytes(line);

        // Setting Length to 0 clears the builder so it can be reused rather than reallocated.
        _currentLine.Length = 0;
    }
    /// <summary>
    /// ASCII gives one byte per character, so this estimates memory use rather than measuring it.
    /// </summary>
    private int                         GetLineSizeInBytes(string line)
    {
        return Encoding.ASCII.GetByteCount(line);
    }
    #endregion
    #region Private data

    /// <summary>
    /// Indexed by (int)LogTag, with LogTag.Count as the length, so every tag used as an index has
    /// to be below Count.
    /// </summary>
    private                             bool[]                          _logTagConsoleEnabled = new bool[(int)LogTag.Count];
    private                             bool[]                          _logTagFileEnabled = new bool[(int)LogTag.Count];

    private                             bool                            _printUntaggedTracesToFile;
    private                             bool                            _printUntaggedWarningsToFile;
    private                             bool                            _printUntaggedErrorsToFile;

    private                             string                          _outputDirectory;
    private                             string                          _outputPath;

    /// <summary>
    /// Running sum of GetLineSizeInBytes over _logLines, kept in step by _FileAppendLine.
    /// </summary>
    private                             int                             _memorySize;

    private                             LinkedList<string>              _logLines = new LinkedList<string>();
    /// <summary>
    /// The last node written to disk, or null before the first flush and after every line has been
    /// trimmed.
    /// </summary>
    private                             LinkedListNode<string>          _lastFileWrittenLine = null;
    /// <summary>
    /// Collects the pieces of one line across FileAppend calls until FileAppendLine commits it.
    /// </summary>
    private                             StringBuilder                   _currentLine = new StringBuilder();
    private                             int                             _mainThreadId;
    /// <summary>
    /// Static so that the static logging methods can raise and lower it around their Debug calls.
    /// </summary>
    private static int _disableUnityLogCallback = 0; // allows disabling the log callback in some functions (primarily used to avoid an endless loop when used with the exception handler)
    #endregion
}
