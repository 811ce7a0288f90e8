/*
 * Exposes quest texts as read-only static string properties, each of which looks up its text by a
 * fixed numeric key through the StringTable singleton's TryGetText. Every getter here has the same
 * shape. It asks Instance for the entry under its key, and when the lookup returns false it
 * returns its own property name as a literal instead. The properties cover quests 2_9, 3_1, 3_10
 * and 3_11: action texts, default or test-success outcome texts, and encounter, journal, rumour
 * and title entries. No getter caches its result or shares state with another, so each read is a
 * separate lookup against whatever table Instance holds at that moment.
 */
using System;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// String table that can be used to do localization stuff.
    /// It's a simple class which can fetch Text from a table.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The property has only a getter, so callers can read the text but never assign it.
            /// Each read repeats the lookup, so two reads match only when the two lookups do.
            /// </summary>
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The out variable o is used only when TryGetText returns true; on false the
                // ternary returns the literal. For example, if TryGetText returns false for
                // 3845418379u, the caller receives the text
                // QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT. If the call
                // returns true with o null or empty, that value is passed on unchanged, because
                // this code does not check it.
                get { string o; return Instance.TryGetText(3845418379u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                // The key and the fallback literal are independent of each other. Editing the
                // number changes which table entry is read. Renaming the property leaves the
                // lookup intact, but the fallback literal then no longer matches the property name
                // unless it is edited too.
                get { string o; return Instance.TryGetText(1701237326u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Each key carries the u suffix, which makes it a uint literal. A value such as
                // 2560617803 exceeds int.MaxValue (2147483647), so these keys depend on the
                // unsigned range and cannot be turned into plain int literals.
                get { string o; return Instance.TryGetText(2560617803u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // Instance is evaluated on every read, before TryGetText runs, so reading this
                // property requires the singleton to be reachable at that moment. What happens
                // when it is not is decided by MonoBehaviourSingleton, not by this getter.
                get { string o; return Instance.TryGetText(1741712620u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                // No two properties in this class pass the same key, so each getter reads its own
                // entry. If two getters shared a key, both would return the same table text while
                // their fallback literals still differed.
                get { string o; return Instance.TryGetText(2522492847u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The fallback is the full uppercase identifier rather than an empty string. An
                // entry absent from the table therefore appears, wherever this text is shown, as
                // this property's name, which makes the gap easy to trace to the right getter.
                get { string o; return Instance.TryGetText(456912044u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The local o has no initial value. C# requires TryGetText to assign its out
                // parameter before returning, so reading o in the true branch is always definite,
                // even though the false branch ignores it.
                get { string o; return Instance.TryGetText(3932974157u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                // The quest-level entries (encounter, journal encounter, journal rumour, rumour
                // and title) come after a quest's action entries. They use the same lookup-or-name
                // pattern, each with its own key.
                get { string o; return Instance.TryGetText(1084047073u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // The journal form of the encounter text has a separate key from the encounter
                // text itself. The two can therefore hold different wording, and each falls back
                // to its own name when its lookup fails.
                get { string o; return Instance.TryGetText(2592760444u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                // JOURNALRUMOURTEXT and RUMOURTEXT resolve independently. If only one of them has
                // an entry, one property returns table text while the other returns its
                // identifier.
                get { string o; return Instance.TryGetText(341436019u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_RUMOURTEXT
            {
                get { string o; return Instance.TryGetText(4139422968u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_TITLE
            {
                // The title is the last entry for quest 2_9. Like the others, it returns the
                // literal QUEST_RABBIT_2_9_QUESTINFODATA_TITLE when TryGetText returns false for
                // 4232891339u.
                get { string o; return Instance.TryGetText(4232891339u, out o) ? o : "QUEST_RABBIT_2_9_QUESTINFODATA_TITLE"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                // Quest 3_1's actions start at index 0. Each action has an action text followed by
                // outcome entries, and each is resolved under its own unrelated key.
                get { string o; return Instance.TryGetText(1225106372u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(2318330561u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(1499425378u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // Action 0 has a TESTSUCCESSOUTCOME pair in addition to its DEFAULTOUTCOME pair.
                // Each pair is a journal text and an outcome text, each with its own key and
                // fallback, so either can resolve while the other falls back.
                get { string o; return Instance.TryGetText(3818890389u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(2999985206u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(2046361893u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                // 214624802 fits well within int range but is still written with the u suffix. As
                // a result, every key literal in this class has the same uint type whatever its
                // size.
                get { string o; return Instance.TryGetText(214624802u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(3690686915u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(2867617414u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(2405886339u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // Adjacent properties do not have adjacent keys: 1586981156u here and 3688872935u
                // on the next property. Entries therefore cannot be found by counting from a
                // neighbour, and each key has to be kept exactly as written.
                get { string o; return Instance.TryGetText(1586981156u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(3688872935u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(302180580u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(3778242693u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(215161160u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(2493442117u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The outcome text for action 4 returns the table entry under 1674536934u. If that
                // lookup returns false, it returns the literal name, whatever happens with the
                // journal text under its own key.
                get { string o; return Instance.TryGetText(1674536934u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string o; return Instance.TryGetText(1552069274u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string o; return Instance.TryGetText(285428757u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string o; return Instance.TryGetText(3369373356u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_RUMOURTEXT
            {
                // 4258641 is far smaller than the other keys, but it is a valid uint and is
                // handled in exactly the same way. Nothing in this getter depends on the size of
                // its key.
                get { string o; return Instance.TryGetText(4258641u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_3_1_QUESTINFODATA_TITLE
            {
                // The title of quest 3_1 closes that quest's group. Its fallback is
                // QUEST_RABBIT_3_1_QUESTINFODATA_TITLE whenever TryGetText returns false for
                // 1008375428u.
                get { string o; return Instance.TryGetText(1008375428u, out o) ? o : "QUEST_RABBIT_3_1_QUESTINFODATA_TITLE"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                // Members are ordered by name compared as text, which is why quest 3_10 comes
                // right after 3_1. The order has no effect on lookups, because each getter works
                // alone.
                get { string o; return Instance.TryGetText(1913240436u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(3293340273u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(2474435090u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // Quest 3_10 also has a test-success pair for action 0. For example, if TryGetText
                // returns false for 1511093317u, the caller gets
                // QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT.
                get { string o; return Instance.TryGetText(1511093317u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(692188134u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(2734495957u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(1189634514u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(370729331u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                // Action 2's action text is read under 3555751478u. That key is above
                // int.MaxValue, so it only compiles as written because of the u suffix.
                get { string o; return Instance.TryGetText(3555751478u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(3380896051u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(2561990868u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(82039703u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(1277190292u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(458285109u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(903295224u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(3468451829u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(2649546646u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                // The encounter text for quest 3_10 is independent of its action entries. It can
                // resolve even when every action lookup falls back, and the reverse is also true.
                get { string o; return Instance.TryGetText(795807818u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string o; return Instance.TryGetText(973562821u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string o; return Instance.TryGetText(3508028508u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_RUMOURTEXT
            {
                get { string o; return Instance.TryGetText(65189633u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_3_10_QUESTINFODATA_TITLE
            {
                // Title for quest 3_10. The result is the table text under 1880900660u, or
                // otherwise the literal identifier.
                get { string o; return Instance.TryGetText(1880900660u, out o) ? o : "QUEST_RABBIT_3_10_QUESTINFODATA_TITLE"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                // Quest 3_11's entries follow 3_10 in name order. They repeat the same getter
                // shape with their own keys, starting with action 0.
                get { string o; return Instance.TryGetText(2002488277u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(4157396178u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(3338490995u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // The journal text for action 0's test-success outcome uses 1666592550u. As with
                // every pair here, it is separate from the matching outcome text under 847687367u.
                get { string o; return Instance.TryGetText(1666592550u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(847687367u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(2823743798u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(2053690419u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(1234785236u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                // Action 2 of quest 3_11 returns its table text under 3644999319u, or otherwise
                // its name. The lookup shares no state with the action 1 entries above it.
                get { string o; return Instance.TryGetText(3644999319u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(4244951956u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(3426046773u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(171287544u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string o; return Instance.TryGetText(2141246197u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string o; return Instance.TryGetText(1322341014u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string o; return Instance.TryGetText(992543065u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The last getter follows the same rule as every other one. It returns the text
                // under 37540438u, or
                // QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT when
                // TryGetText returns false.
                get { string o; return Instance.TryGetText(37540438u, out o) ? o : "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
        }
    }
}
