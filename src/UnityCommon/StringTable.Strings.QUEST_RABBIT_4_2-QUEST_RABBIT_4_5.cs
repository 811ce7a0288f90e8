/*
 * Exposes quest text entries as read-only static string properties on the nested Strings class,
 * and each property looks up its text at the moment it is read. Every getter here takes the same
 * path. It asks the StringTable singleton, reached through the MonoBehaviourSingleton<StringTable>
 * base, for the entry under a fixed numeric key via TryGetText, and returns the found text when
 * that call reports true. When the call reports false, the getter returns a string literal equal
 * to its own property name. These properties keep no state of their own, so each read repeats the
 * lookup and no call order is needed among them.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Manages the retrieval of strings so that they can be translated quickly.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {

        public static partial class Strings
        {
            /// <summary>
            /// Reading this property calls TryGetText with 706374023. If that returns true, the out
            /// value retVal becomes the result. Otherwise the caller receives the literal
            /// QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT. C# requires
            /// TryGetText to assign retVal on every return path, so the uninitialized local is
            /// definitely assigned before the true branch returns it.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(706374023, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// The key 3006027338 is larger than int.MaxValue (2147483647), so the literal is typed
            /// uint. The key parameter of TryGetText therefore cannot be declared as int. Narrowing
            /// it would stop this and every other key above 2147483647 from compiling.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3006027338, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } } }
            /// <summary>
            /// The fallback is a plain string literal, not nameof. Renaming the property leaves the
            /// returned fallback text as the old name, and the two would then differ. The fallback
            /// branch itself never yields null or an empty string.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3716540743, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2897635560, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// The key 4284706268 lies 10261027 below uint.MaxValue (4294967295), so the keys in
            /// this block use nearly the full unsigned 32-bit range. Any change to the key type has
            /// to keep at least that range.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4284706268, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_ENCOUNTERTEXT"; } } }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3076294935, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } } }
            /// <summary>
            /// No result is cached. Each read of this or any other property here runs TryGetText
            /// again, so the value reflects whatever the table holds at that moment. A caller that
            /// reads it repeatedly pays for a lookup every time.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(407182062, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT"; } } }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_RUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2986323411, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_RUMOURTEXT"; } } }
            /// <summary>
            /// Within each quest prefix, the properties are ordered alphabetically by name:
            /// actions, encounter, journal encounter, journal rumour, rumour, title. This order has
            /// no effect on lookup, because each getter depends only on its own key and fallback
            /// literal.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_TITLE { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1432170438, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_2_QUESTINFODATA_TITLE"; } } }
            /// <summary>
            /// Strings is a partial class, so its other parts can hold properties for other
            /// entries. All parts share one set of member names. Declaring a property with the same
            /// name in two parts fails to compile.
            /// </summary>
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4105220391, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(110517796, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3586579909, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// In the 4_3, 4_4 and 4_5 blocks shown, only action 0 has TESTSUCCESSOUTCOME entries
            /// alongside its DEFAULTOUTCOME entries. The getter does not choose between outcomes;
            /// callers pick which property to read.
            /// </summary>
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1669861752, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(850956569, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// Because Strings is static and nested in StringTable, it holds no table reference of
            /// its own. It resolves the static Instance through the generic base type on every
            /// read, then calls TryGetText on whatever object that returns.
            /// </summary>
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(631508616, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2301779333, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1482874150, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1452764137, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(198073574, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3674135687, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2274019658, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2389335111, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1570429928, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3095275179, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(285629352, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3761691465, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// If two properties were given the same key, both would return the same table text
            /// whenever the lookup succeeds. They would differ only when it fails, since each falls
            /// back to its own name.
            /// </summary>
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3581892957, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_ENCOUNTERTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3165542776, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(696049391, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT"; } } }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_RUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3777126644, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_RUMOURTEXT"; } } }
            /// <summary>
            /// A caller cannot tell a missing entry from one whose table text happens to equal the
            /// property name, because both cases return the same string. Here that string is
            /// QUEST_RABBIT_4_3_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_TITLE { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2791975495, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_3_QUESTINFODATA_TITLE"; } } }
            /// <summary>
            /// The keys do not follow source order. For example, 4194468232 here is followed by
            /// 974573701 on the next property. Nothing in these getters depends on key order or on
            /// neighbouring properties.
            /// </summary>
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4194468232, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(974573701, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(155668518, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// When TryGetText with 1825360985 succeeds, its out text is returned unchanged. When
            /// it fails, the literal
            /// QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT is returned
            /// instead. The getter adds no formatting of its own.
            /// </summary>
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1825360985, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1006455802, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(720756457, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3165835238, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2346930055, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1542011978, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1062129479, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(243224296, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// The key 2363267499 exceeds int.MaxValue. An unchecked cast to int would turn it into
            /// -1931699797 (2363267499 minus 4294967296), which is a different value. Any code that
            /// carries these keys must keep them unsigned or wider.
            /// </summary>
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2363267499, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3253391016, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2434485833, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3184523020, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1149685257, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(330780074, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// The getter's own code does only two things: it passes the key and it chooses between
            /// retVal and the fallback. Any other behaviour of a read comes from TryGetText and
            /// from the Instance accessor.
            /// </summary>
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2879079646, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_ENCOUNTERTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3254790617, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(984916720, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } } }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_RUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(272962581, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_RUMOURTEXT"; } } }
            /// <summary>
            /// Each property has only a getter, so assigning to it does not compile. Different text
            /// for this entry comes from what TryGetText finds under 4151780552, not from anything
            /// in this class.
            /// </summary>
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_TITLE { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4151780552, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_4_QUESTINFODATA_TITLE"; } } }
            /// <summary>
            /// The 4_5 block starts here with key 4283716073. It follows the same per-action
            /// pattern as the 4_3 and 4_4 blocks: an action text plus a default outcome journal and
            /// outcome text for each action.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4283716073, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1838629606, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1019724423, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// This is one of action 0's test-success pair in the 4_5 block. It is a separate
            /// property with its own key, 1980860218, so its text can be found or missing
            /// independently of the default-outcome entries for the same action.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1980860218, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1161955035, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(810004298, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4029891143, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3210985960, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1631259819, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1926185384, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1107280201, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// Changing the key 2452515340 points this property at a different table entry. The
            /// fallback literal still names this property, so the fallback alone does not show
            /// which key was looked up.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2452515340, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4117446921, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3298541738, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3273770861, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2013741162, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1194835979, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } } }
            /// <summary>
            /// Reading this property with key 2176266335 returns the table text on success. On
            /// failure it returns the literal QUEST_RABBIT_4_5_QUESTINFODATA_ENCOUNTERTEXT. Either
            /// result is a string built from the lookup or the literal, with nothing added.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2176266335, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_ENCOUNTERTEXT"; } } }
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3344038458, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } } }
            /// <summary>
            /// This getter follows the same rule as every property above. A true result from
            /// TryGetText with 1273784049 yields retVal, and a false result yields the property's
            /// own name as text.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { string retVal; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1273784049, out retVal)) { return retVal; } else { return "QUEST_RABBIT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT"; } } }
        }
    }
}
