/*
 * Serves quest text through static read-only properties on the nested Strings class, looking each
 * entry up by a fixed unsigned key in the StringTable singleton. Every getter follows the same
 * path: it reads MonoBehaviourSingleton<StringTable>.Instance, passes a literal key to TryGetText,
 * and returns the text it finds or, if the lookup fails, the property's own name as a string
 * literal. Nothing is cached, so each read does a fresh lookup against whatever the singleton
 * holds at that moment. The entries cover QUEST_RAT_3_9 through QUEST_RAT_4_12 and are sorted by
 * name as text, which is why QUEST_RAT_4_10 comes after QUEST_RAT_4_1.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The first entry of the QUEST_RAT_3_9 group. Here the group runs from action 1's
            /// default outcome text through actions 2, 3 and 4, then ends with that quest's
            /// encounter, rumour, journal and title strings. Every property below has the same
            /// getter shape described on this one.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // This body runs on every read because the property has no backing field. Two
                // reads make two lookups, and they can return different text if the table's
                // contents change in between.
                get
                {
                    // Left unassigned because C# requires TryGetText to assign its out argument
                    // before returning. The value is used only when the call reports success.
                    string loc;
                    // The singleton is fetched again on each call rather than captured, so the
                    // getter always uses the instance the MonoBehaviourSingleton base exposes now.
                    // The literal 1784326366U is the only link to the stored text. Renaming the
                    // property leaves the lookup unchanged, while editing the number points the
                    // property at a different entry. Any exception thrown by TryGetText passes
                    // straight out of the getter, since nothing here catches it.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1784326366U, out loc))
                        return loc;
                    // This is the failure path. Instead of the out value, the caller gets the
                    // property's own name, so an entry the table lacks appears as this readable
                    // identifier rather than as empty text.
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 starts a triple that repeats for actions 2, 3 and 4 of QUEST_RAT_3_9: an
            /// ACTIONTEXT entry followed by a DEFAULTOUTCOME journal entry and a DEFAULTOUTCOME
            /// outcome entry, each with its own key literal.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string loc;
                    // The key literal and the fallback name are separate, so they must be kept in
                    // step by hand. If this block is copied and only the name is changed, the copy
                    // still reads entry 983484321U and returns another property's text.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(983484321U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// The journal and outcome strings of one outcome are separate properties with separate
            /// keys. A caller that needs both makes two independent lookups, and one can resolve
            /// while the other falls back to its name.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(499525790U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// A traced case: if TryGetText(3975587903U, out loc) returns true, the text it
            /// assigned to loc is returned. If it returns false, the caller receives the literal
            /// QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3975587903U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 of QUEST_RAT_3_9 has the same three-part shape as action 2: the action
            /// text, then the default outcome's journal and outcome strings.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1804739842U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2690787327U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This closes action 3's triple. Its key literal sits beside the others with no
            /// ordering among the numbers, so the numbers say nothing about where a property
            /// appears in the file.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1871882144U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// This is the last action block of QUEST_RAT_3_9. The properties after it drop the
            /// ACTIONS segment from their names and apply to the quest as a whole.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2625995363U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(587081568U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4063143681U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level entries for QUEST_RAT_3_9 appear in name order: ENCOUNTERTEXT,
            /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, TITLE. Because the order is
            /// alphabetical rather than by meaning, the encounter text and rumour text each sit
            /// apart from their journal counterparts.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(235336725U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// The journal form of the encounter text is looked up under a different key from
            /// ENCOUNTERTEXT, so the two can hold different wording, or one can resolve while the
            /// other returns its name.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2696262960U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1027806631U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// This is the rumour text for QUEST_RAT_3_9. Its journal form, JOURNALRUMOURTEXT, is
            /// the property just above, since JOURNAL sorts before RUMOUR.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1949906604U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// This is the title of QUEST_RAT_3_9 and the last property in its group.
            /// </summary>
            public static string QUEST_RAT_3_9_QUESTINFODATA_TITLE
            {
                get
                {
                    string loc;
                    // For example, if an entry is stored under 3997076735U, the title text is
                    // returned. If there is none, callers show QUEST_RAT_3_9_QUESTINFODATA_TITLE
                    // word for word.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3997076735U, out loc))
                        return loc;
                    return "QUEST_RAT_3_9_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_4_1 group starts at action 0 and covers actions 0 through 3, followed
            /// by the five quest-level entries. Because the sort is by text, this group comes
            /// before QUEST_RAT_4_10 and QUEST_RAT_4_11 instead of following numeric order.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1328608888U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Action 0's default outcome has the same journal and outcome pair that every action
            /// in these groups has.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2448500085U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1629594902U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// In QUEST_RAT_4_1, only action 0 has TESTSUCCESSOUTCOME entries in addition to its
            /// DEFAULTOUTCOME pair. Actions 1 to 3 expose only the default journal and outcome
            /// text.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(581441865U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This is the success outcome text for action 0. Choosing between it and
            /// DEFAULTOUTCOME_OUTCOMETEXT happens outside this class, because both getters only
            /// fetch text and contain no selection logic.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4057503978U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of QUEST_RAT_4_1 has the plain triple of action text and default journal
            /// and outcome text, with no success variant.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2149864409U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(344794326U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3820856439U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of QUEST_RAT_4_1 has the same plain triple as action 1.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2971119930U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2536055863U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1717150680U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 is the last action in QUEST_RAT_4_1 and also has only the default outcome
            /// pair after its action text.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3792375451U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(432350104U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3908412217U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level entries for QUEST_RAT_4_1 follow, in the same five-name order used
            /// for QUEST_RAT_3_9.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(703358926U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(388931273U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4055743968U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// The rumour text for QUEST_RAT_4_1 uses its own key and falls back to its own name,
            /// independent of the journal rumour entry above it.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2109709573U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title of QUEST_RAT_4_1 ends that group. The next property jumps to
            /// QUEST_RAT_4_10 because of the text sort.
            /// </summary>
            public static string QUEST_RAT_4_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(772560824U, out loc))
                        return loc;
                    return "QUEST_RAT_4_1_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_4_10 group has the same layout as QUEST_RAT_4_1: actions 0 to 3, a
            /// success outcome pair on action 0 only, then the five quest-level entries.
            /// </summary>
            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string loc;
                    // The key literal 1033856168U belongs only to this getter in this group.
                    // Copying a block from QUEST_RAT_4_1 without replacing the number would make
                    // the copy return that quest's text.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1033856168U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3293967269U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2475062086U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 0 of QUEST_RAT_4_10 has journal and outcome text for the success outcome,
            /// looked up separately from its default pair.
            /// </summary>
            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2049474425U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1230569242U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Actions 1 to 3 of QUEST_RAT_4_10 each expose only the action text and the default
            /// journal and outcome strings.
            /// </summary>
            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1855111689U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1190261510U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(371356327U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2676367210U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3381523047U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2562617864U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3497622731U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1277817288U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(458912105U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level entries for QUEST_RAT_4_10 appear in the same name order as the
            /// earlier groups.
            /// </summary>
            public static string QUEST_RAT_4_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2853137406U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(94178553U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(388454928U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_4_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(825593653U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title of QUEST_RAT_4_10. If the lookup fails, QUEST_RAT_4_10_QUESTINFODATA_TITLE
            /// is returned instead.
            /// </summary>
            public static string QUEST_RAT_4_10_QUESTINFODATA_TITLE
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2688953320U, out loc))
                        return loc;
                    return "QUEST_RAT_4_10_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_4_11 group repeats the QUEST_RAT_4_10 layout: four actions, success
            /// outcome text on action 0 only, and then the quest-level strings.
            /// </summary>
            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1123104009U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4158023174U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3339117991U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// These are the success outcome strings of QUEST_RAT_4_11 action 0. Like every other
            /// entry, each is a separate lookup with its own key.
            /// </summary>
            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2204973658U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1386068475U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 begins the default-only actions of QUEST_RAT_4_11, which continue through
            /// action 3.
            /// </summary>
            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1944359530U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2054317415U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1235412232U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2765615051U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4245578952U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3426673769U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3586870572U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2141873193U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1322968010U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level entries for QUEST_RAT_4_11 are encounter text, its journal form,
            /// rumour journal text, rumour text, and then the title.
            /// </summary>
            public static string QUEST_RAT_4_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2150324095U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(183426394U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(677322257U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_4_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1616396886U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title of QUEST_RAT_4_11 ends that group.
            /// </summary>
            public static string QUEST_RAT_4_11_QUESTINFODATA_TITLE
            {
                get
                {
                    string loc;
                    // Success here returns the text stored under 4048758377U. Failure returns the
                    // literal name below, so the caller always gets a value back instead of having
                    // to check for one.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4048758377U, out loc))
                        return loc;
                    return "QUEST_RAT_4_11_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_4_12 entries here cover only action 0: its action text, then its
            /// default journal and outcome text. They are the last properties in the file.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1212351850U, out loc))
                        return loc;
                    return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(727111783U, out loc))
                        return loc;
                    return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This is the default outcome text for QUEST_RAT_4_12 action 0. It is read and falls
            /// back in the same way as every getter above.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string loc;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4203173896U, out loc))
                        return loc;
                    return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
        }
    }
}
