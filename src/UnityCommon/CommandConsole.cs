/*
 * Keeps a registry of named console commands and runs them from a typed line of text. Each
 * registration wraps a typed setter or coroutine factory in a parser delegate that checks the
 * token count, converts each argument with ParseCommandArgument and calls the setter. AddCommand
 * then stores that parser under the lowercased name in _commands and CommandNames. Execute splits
 * the input into tokens and lowercases the first one to find the command. A command that takes
 * arguments but is typed without them prints its value or help; otherwise all tokens go to the
 * stored parser, and coroutine commands hand their enumerator back through the ref parameter.
 */
#define TRACE_ON

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Every command lives in the static _commands dictionary and stays there until
    /// DeregisterCommand removes it, so all callers share one registry.
    /// </summary>
    public static class CommandConsole
    {
        /// <summary>
        /// Setter for a command with no arguments; returning false makes the wrapping parser print
        /// the help text and report failure.
        /// </summary>
        public delegate bool CommandSetter();
        
        /// <summary>
        /// Signature of the wrapper stored for each command: matches holds every token including
        /// the command name at index 0, so a command with N arguments expects N + 1 matches; a
        /// coroutine command assigns its enumerator to coroutine, which Execute hands back to its
        /// own caller.
        /// </summary>
        public delegate bool CommandSetterParser(MatchCollection matches, ref IEnumerator coroutine);

        /// <summary>
        /// Typed setters with one to five arguments; each argument is converted from its token by
        /// ParseCommandArgument before the call, and a false return prints help, the same as the
        /// no-argument form.
        /// </summary>
        public delegate bool CommandSetter<TParam0>(TParam0 param0);

        public delegate bool CommandSetter<TParam0, TParam1>(TParam0 param0, TParam1 param1);

        public delegate bool CommandSetter<TParam0, TParam1, TParam2>(TParam0 param0, TParam1 param1, TParam2 param2);

        public delegate bool CommandSetter<TParam0, TParam1, TParam2, TParam3>(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3);

        public delegate bool CommandSetter<TParam0, TParam1, TParam2, TParam3, TParam4>(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4);

        /// <summary>
        /// Supplies the value shown when a command that takes arguments is typed alone; Execute
        /// prints the result of its ToString, so a null result would throw there.
        /// </summary>
        public delegate object CommandValueStringGetter();

        /// <summary>
        /// Coroutine factories with zero to five arguments; the returned enumerator is not run here
        /// but handed back through Execute's ref parameter, and the command counts as successful
        /// whatever it returns.
        /// </summary>
        public delegate IEnumerator CoroutineCommandSetter();

        public delegate IEnumerator CoroutineCommandSetter<TParam0>(TParam0 param0);

        public delegate IEnumerator CoroutineCommandSetter<TParam0, TParam1>(TParam0 param0, TParam1 param1);

        public delegate IEnumerator CoroutineCommandSetter<TParam0, TParam1, TParam2>(TParam0 param0, TParam1 param1, TParam2 param2);

        public delegate IEnumerator CoroutineCommandSetter<TParam0, TParam1, TParam2, TParam3>(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3);

        public delegate IEnumerator CoroutineCommandSetter<TParam0, TParam1, TParam2, TParam3, TParam4>(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4);

        /// <summary>
        /// Raised by Print with each final output line after it has been traced; with no subscriber
        /// the text only reaches the trace.
        /// </summary>
        public static event Action<string> PrintEvent;

        /// <summary>
        /// All the available commands!
        /// </summary>
        public static List<string> CommandNames { get; private set; }
        
        /// <summary>
        /// Maps each command name to its parser, help text, argument count and optional value
        /// getter; every caller of AddCommand passes the name lowercased, so all keys are
        /// lowercase.
        /// </summary>
        static Dictionary<string, CommandInfo> _commands;

        /// <summary>
        /// Builds both collections before any static member is used, so registration and lookup
        /// never meet a null collection.
        /// </summary>
        static CommandConsole()
        {
            _commands = new Dictionary<string, CommandInfo>();
            CommandNames = new List<string>();
        }

        /// <summary>
        /// Looks the name up exactly as given; since every key is stored lowercased, a name with
        /// capitals returns false even when the command exists.
        /// </summary>
        public static bool IsCommandRegistered(string command)
        {
            return _commands.ContainsKey(command);
        }

        /// <summary>
        /// Returns the help text given at registration, or null when no such command exists; the
        /// name is lowercased before lookup, so its case does not matter here.
        /// </summary>
        public static string GetHelpDescription(string command)
        {
            CommandInfo info;
            if (_commands.TryGetValue(command.ToLower(), out info))
            {
                return info.HelpDescription;
            }

            return null;
        }

        /// <summary>
        /// Returns how many arguments the command's setter takes, or 0 for an unknown name, which
        /// looks the same as a registered zero-argument command. The name is not lowercased, so it
        /// has to match the stored lowercase key.
        /// </summary>
        public static int GetCommandParameterCount(string command)
        {
            CommandInfo info;
            if (_commands.TryGetValue(command, out info))
            {
                return info.ParameterCount;
            }

            return 0;
        }

        /// <summary>
        /// Registers a command without arguments or value getter, so Execute always sends it to the
        /// parser. Example: registered as "Reset", the input "reset" gives one match and calls
        /// setter, while "reset now" gives two matches and prints the help text instead.
        /// </summary>
        public static void RegisterCommand(string command, string helpDescription, CommandSetter setter)
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 1)
                {
                    Print(helpDescription);
                    return false;
                }

                if (setter())
                {
                    return true;
                }

                Print(helpDescription);
                return false;
            };

            // Lowercasing here pairs with Execute lowercasing the typed name, so input in any case
            // finds the command; a name already present, even in another case, makes
            // Dictionary.Add throw.
            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 0, parser, null));
        }

        /// <summary>
        /// Registers a one-argument command; typing the name alone prints valueStringGetter's
        /// result when one is given, otherwise the help text, and setter is not called.
        /// </summary>
        public static void RegisterCommand<TParam0>(string command, string helpDescription, CommandSetter<TParam0> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 2)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                // A token that fails conversion ends the command with false and no help text,
                // unlike a wrong token count, which prints help.
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                // Example: with TParam0 as int and the input "volume 7", the matches are "volume"
                // and "7", param0 becomes 7 and setter(7) decides success.
                if (setter(param0))
                {
                    return true;
                }

                Print(helpDescription);
                return false;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 1, parser, valueStringGetter));
        }

        /// <summary>
        /// Two-argument form reading matches[1] and matches[2]; a token wrapped in double quotes
        /// counts as one match, so a string argument may contain spaces.
        /// </summary>
        public static void RegisterCommand<TParam0, TParam1>(string command, string helpDescription, CommandSetter<TParam0, TParam1> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
        {
            CommandSetterParser parser = delegate (MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 3)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                // Arguments are converted in order and the parser stops at the first failure, so
                // setter never runs with a partly converted set.
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                if (setter(param0, param1))
                {
                    return true;
                }

                Print(helpDescription);
                return false;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 2, parser, valueStringGetter));
        }

        /// <summary>
        /// Three-argument form; the input must have four tokens, with the arguments in matches[1]
        /// through matches[3].
        /// </summary>
        public static void RegisterCommand<TParam0, TParam1, TParam2>(string command, string helpDescription, CommandSetter<TParam0, TParam1, TParam2> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
            where TParam2 : IConvertible
        {
            CommandSetterParser parser = delegate (MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 4)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                TParam2 param2;
                if (!ParseCommandArgument(matches[3].Value, out param2))
                {
                    return false;
                }

                if (setter(param0, param1, param2))
                {
                    return true;
                }

                Print(helpDescription);
                return false;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 3, parser, valueStringGetter));
        }

        /// <summary>
        /// Four-argument form; the count check asks for five tokens because the command name itself
        /// is matches[0].
        /// </summary>
        public static void RegisterCommand<TParam0, TParam1, TParam2, TParam3>(string command, string helpDescription, CommandSetter<TParam0, TParam1, TParam2, TParam3> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
            where TParam2 : IConvertible
            where TParam3 : IConvertible
        {
            CommandSetterParser parser = delegate (MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 5)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                TParam2 param2;
                if (!ParseCommandArgument(matches[3].Value, out param2))
                {
                    return false;
                }

                TParam3 param3;
                if (!ParseCommandArgument(matches[4].Value, out param3))
                {
                    return false;
                }

                if (setter(param0, param1, param2, param3))
                {
                    return true;
                }

                Print(helpDescription);
                return false;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 4, parser, valueStringGetter));
        }

        /// <summary>
        /// Five-argument form, the largest arity offered by these overloads.
        /// </summary>
        public static void RegisterCommand<TParam0, TParam1, TParam2, TParam3, TParam4>(string command, string helpDescription, CommandSetter<TParam0, TParam1, TParam2, TParam3, TParam4> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
            where TParam2 : IConvertible
            where TParam3 : IConvertible
            where TParam4 : IConvertible
        {
            CommandSetterParser parser = delegate (MatchCollection matches, ref IEnumerator coroutine)
            {
                // Example: "spawn a b c d e" yields six matches and goes on to conversion, while
                // "spawn a b c d" yields five and prints help.
                if (matches.Count != 6)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                TParam2 param2;
                if (!ParseCommandArgument(matches[3].Value, out param2))
                {
                    return false;
                }

                TParam3 param3;
                if (!ParseCommandArgument(matches[4].Value, out param3))
                {
                    return false;
                }

                TParam4 param4;
                if (!ParseCommandArgument(matches[5].Value, out param4))
                {
                    return false;
                }

                if (setter(param0, param1, param2, param3, param4))
                {
                    return true;
                }

                Print(helpDescription);
                return false;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 5, parser, valueStringGetter));
        }

        /// <summary>
        /// Registers a coroutine command with no arguments: the parser stores setter's enumerator
        /// in coroutine and returns true, leaving the caller of Execute to run it.
        /// </summary>
        public static void RegisterCoroutine(string command, string helpDescription, CoroutineCommandSetter setter)
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 1)
                {
                    Print(helpDescription);
                    return false;
                }

                // Whatever setter returns, including null, is reported as success, since there is
                // no bool result to check.
                coroutine = setter();
                return true;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 0, parser, null));
        }

        /// <summary>
        /// One-argument coroutine form; as with RegisterCommand, typing the name alone prints the
        /// value getter or help and produces no coroutine.
        /// </summary>
        public static void RegisterCoroutine<TParam0>(string command, string helpDescription, CoroutineCommandSetter<TParam0> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 2)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    // A failed conversion returns false before setter runs, so coroutine keeps
                    // whatever the caller passed in.
                    return false;
                }

                coroutine = setter(param0);
                return true;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 1, parser, valueStringGetter));
        }

        /// <summary>
        /// Two-argument coroutine form, built the same way with one more conversion step.
        /// </summary>
        public static void RegisterCoroutine<TParam0, TParam1>(string command, string helpDescription, CoroutineCommandSetter<TParam0, TParam1> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 3)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                coroutine = setter(param0, param1);
                return true;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 2, parser, valueStringGetter));
        }

        /// <summary>
        /// Three-argument coroutine form; four tokens are required.
        /// </summary>
        public static void RegisterCoroutine<TParam0, TParam1, TParam2>(string command, string helpDescription, CoroutineCommandSetter<TParam0, TParam1, TParam2> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
            where TParam2 : IConvertible
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 4)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                TParam2 param2;
                if (!ParseCommandArgument(matches[3].Value, out param2))
                {
                    return false;
                }

                coroutine = setter(param0, param1, param2);
                return true;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 3, parser, valueStringGetter));
        }

        /// <summary>
        /// Four-argument coroutine form; five tokens are required.
        /// </summary>
        public static void RegisterCoroutine<TParam0, TParam1, TParam2, TParam3>(string command, string helpDescription, CoroutineCommandSetter<TParam0, TParam1, TParam2, TParam3> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
            where TParam2 : IConvertible
            where TParam3 : IConvertible
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 5)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                TParam2 param2;
                if (!ParseCommandArgument(matches[3].Value, out param2))
                {
                    return false;
                }

                TParam3 param3;
                if (!ParseCommandArgument(matches[4].Value, out param3))
                {
                    return false;
                }

                coroutine = setter(param0, param1, param2, param3);
                return true;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 4, parser, valueStringGetter));
        }

        /// <summary>
        /// Five-argument coroutine form; six tokens are required.
        /// </summary>
        public static void RegisterCoroutine<TParam0, TParam1, TParam2, TParam3, TParam4>(string command, string helpDescription, CoroutineCommandSetter<TParam0, TParam1, TParam2, TParam3, TParam4> setter, CommandValueStringGetter valueStringGetter = null)
            where TParam0 : IConvertible
            where TParam1 : IConvertible
            where TParam2 : IConvertible
            where TParam3 : IConvertible
            where TParam4 : IConvertible
        {
            CommandSetterParser parser = delegate(MatchCollection matches, ref IEnumerator coroutine)
            {
                if (matches.Count != 6)
                {
                    Print(helpDescription);
                    return false;
                }

                TParam0 param0;
                if (!ParseCommandArgument(matches[1].Value, out param0))
                {
                    return false;
                }

                TParam1 param1;
                if (!ParseCommandArgument(matches[2].Value, out param1))
                {
                    return false;
                }

                TParam2 param2;
                if (!ParseCommandArgument(matches[3].Value, out param2))
                {
                    return false;
                }

                TParam3 param3;
                if (!ParseCommandArgument(matches[4].Value, out param3))
                {
                    return false;
                }

                TParam4 param4;
                if (!ParseCommandArgument(matches[5].Value, out param4))
                {
                    return false;
                }

                coroutine = setter(param0, param1, param2, param3, param4);
                return true;
            };

            AddCommand(command.ToLower(), new CommandInfo(helpDescription, 5, parser, valueStringGetter));
        }

        /// <summary>
        /// Registers a one-argument bool command whose help text is the name followed by
        /// "[true|false]"; var.SetValue and var.GetValue serve as setter and value getter, so
        /// typing the name alone prints the current value.
        /// </summary>
        public static void RegisterSimpleBoolCommand(string command, SimpleBoolCommandVar var)
        {
            RegisterCommand<bool>(command, string.Format("{0} [true|false]", command), var.SetValue, var.GetValue);
        }

        /// <summary>
        /// Removes the command from both collections, lowercasing the name to match how it was
        /// stored; the dictionary's removal result goes to Log.Assert with the name in the message.
        /// </summary>
        public static void DeregisterCommand(string command)
        {
            Log.Assert(_commands.Remove(command.ToLower()), "Couldn't remove command: {0}", command);
            // Runs whether or not the dictionary held the name; since both collections are filled
            // together, the list then has nothing to remove either.
            CommandNames.Remove(command.ToLower());
        }

        /// <summary>
        /// Runs one line of input and returns whether it succeeded; coroutine is set only when a
        /// coroutine command's parser runs, otherwise it keeps the value passed in.
        /// </summary>
        public static bool Execute(string inputStr, ref IEnumerator coroutine)
        {
            Log.Trace(LogTag.CommandConsole, "> {0}", inputStr);
            
            // A token is either a double-quoted run, matched lazily up to the next quote, or a run
            // of characters other than the space, which is the only separator. Example: set_speed
            // 2.5 "two words" gives three matches: set_speed, 2.5 and "two words" with its quotes.
            MatchCollection matches = Regex.Matches(inputStr, "[\"].+?[\"]|[^ ]+");
            int count = matches.Count;
            // Empty or all-space input yields no tokens and is reported the same way as an unknown
            // name.
            if (count == 0)
            {
                Print("Command not found");
                return false;
            }

            // Lowercasing the typed name matches the lowercase keys stored by AddCommand.
            string command = matches[0].Value.ToLower();

            CommandInfo info;
            if (!_commands.TryGetValue(command, out info))
            {
                Print("Command not found");
                return false;
            }

            // A command with arguments typed alone is a query: it prints the current value or help
            // and returns true without calling the parser. Zero-argument commands skip this branch
            // because one token is exactly what their parser expects.
            if (count == 1 && info.ParameterCount > 0)
            {
                if (info.ValueStringGetter != null)
                {
                    CommandConsole.Print(info.ValueStringGetter().ToString());
                }
                else
                {
                    CommandConsole.Print(info.HelpDescription);
                }
                return true;
            }

            // Every other case goes to the command's parser, which checks the token count itself
            // and prints help on a mismatch.
            return info.SetterParser(matches, ref coroutine);
        }

        /// <summary>
        /// Checks str for type T with that type's TryParse or an enum name check, then converts it
        /// with T's TypeConverter; on a failed check it returns false with value left at default.
        /// </summary>
        static bool ParseCommandArgument<T>(string str, out T value)
            where T : IConvertible
        {
            value = default(T);

            // Strings need no check; Trim removes every leading and trailing double quote, so a
            // quoted token loses its quotes while quotes inside the text stay.
            if (typeof(T) == typeof(string))
            {
                str = str.Trim('"');
            }
            else if (typeof(T) == typeof(int))
            {
                int intVal;
                // Each TryParse only checks the text; its parsed result is discarded and the
                // converter below produces the value.
                if (!int.TryParse(str, out intVal))
                {
                    return false;
                }
            }
            else if (typeof(T) == typeof(ulong))
            {
                ulong uLongVal;
                if (!ulong.TryParse(str, out uLongVal))
                {
                    return false;
                }
            }
            else if (typeof(T) == typeof(bool))
            {
                bool boolVal;
                if (!bool.TryParse(str, out boolVal))
                {
                    return false;
                }
            }
            else if (typeof(T) == typeof(float))
            {
                float floatVal;
                if (!float.TryParse(str, out floatVal))
                {
                    return false;
                }
            }
            else if (typeof(T).IsEnum)
            {
                // Enum tokens are checked by name through Enum.IsDefined before conversion.
                if (!Enum.IsDefined(typeof(T), str, true))
                {
                    return false;
                }
            }
            else
            {
                // Only string, int, ulong, bool, float and enum types are handled; any other
                // IConvertible, such as double or long, reaches this branch, is reported through
                // Log.FatalError and fails.
                Log.FatalError("type not supported");
                return false;
            }

            // GetConverter finds the converter for T, and ConvertFromString builds the value from
            // the checked text; for strings this is the quote-trimmed text.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
            value = (T)converter.ConvertFromString(str);
            return true;
        }

        /// <summary>
        /// Adds the name to both the lookup dictionary and CommandNames; Add runs first, so a
        /// duplicate name throws before the list gets a second entry.
        /// </summary>
        static void AddCommand(string name, CommandInfo info)
        {
            _commands.Add(name, info);
            // The name goes in through the InsertInOrder extension rather than being appended with
            // Add.
            CommandNames.InsertInOrder(name);
        }

        /// <summary>
        /// Sends one line to the trace log under the CommandConsole tag and then to every
        /// PrintEvent subscriber. A format string given with arguments follows string.Format rules,
        /// so literal braces in it must be doubled.
        /// </summary>
        public static void Print(string format, params object[] args)
        {
            // The first argument is used as a format string only when arguments are given, so help
            // text and values printed alone are shown as they are.
            string output = (args != null && args.Length > 0) ? string.Format(format, args) : format;
            
            Log.Trace(LogTag.CommandConsole, (object)output);
            if (PrintEvent != null)
            {
                PrintEvent(output);
            }
        }

        /// <summary>
        /// Record kept for each command in _commands; its fields are readonly and set once by the
        /// constructor.
        /// </summary>
        struct CommandInfo
        {
            public readonly string HelpDescription;
            /// <summary>
            /// Number of typed arguments the parser expects, not counting the name; Execute uses it
            /// only to decide whether a lone name is a query.
            /// </summary>
            public readonly int ParameterCount;
            public readonly CommandSetterParser SetterParser;
            /// <summary>
            /// Optional; it is null for every zero-argument command, and when null a lone name
            /// prints HelpDescription instead.
            /// </summary>
            public readonly CommandValueStringGetter ValueStringGetter;

            public CommandInfo(string helpDescription, int parameterCount, CommandSetterParser setterParser, CommandValueStringGetter valueStringGetter)
            {
                HelpDescription = helpDescription;
                ParameterCount = parameterCount;
                SetterParser = setterParser;
                ValueStringGetter = valueStringGetter;
            }
        }
    }
}
