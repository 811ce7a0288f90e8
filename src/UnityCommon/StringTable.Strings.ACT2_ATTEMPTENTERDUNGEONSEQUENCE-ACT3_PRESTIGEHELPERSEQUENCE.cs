/*
 * Provides read-only static string properties on the nested Strings class, each fetching one text
 * entry from the StringTable singleton by a fixed unsigned integer key. Every getter takes the
 * same path: it gets MonoBehaviourSingleton<StringTable>.Instance, calls TryGetText with its own
 * key and an out string, returns that string when the call reports true, and otherwise returns a
 * literal equal to the property's own name. These members keep no state, so each read makes a
 * fresh call on the instance and reflects whatever it holds at that moment. The key and the
 * fallback literal are written separately in each getter, so changing one never changes the other.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Reading this property asks the singleton for key 247814316u. If TryGetText returns
            /// true, the out value is the result. If it returns false, the caller gets
            /// ACT2_ATTEMPTENTERDUNGEONSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT back
            /// as a plain string. The properties are ordered by ordinal name order, with digits
            /// sorting before letters, which is why the numbered ACT3 entries come before
            /// ACT3_ATTEMPTENTERPALACE and the others near the end.
            /// </summary>
            public static string ACT2_ATTEMPTENTERDUNGEONSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    // Despite its name, this local receives the text itself, not a key. It is set
                    // only through the out parameter and is read only when the lookup succeeds.
                    string id;
                    // The singleton is fetched again on every read rather than held in a field, so
                    // no text is cached at this level. The u suffix types the key literal as uint,
                    // and this literal alone decides which entry is requested.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(247814316u, out id))
                    {
                        // On success, whatever TryGetText wrote to the out variable is returned as
                        // is. No formatting, trimming or substitution happens here.
                        return id;
                    }
                    // The fallback is a compile-time literal that matches the property name, so a
                    // failed lookup still returns a non-null string that identifies the entry that
                    // was requested. Renaming the property does not update this literal.
                    return "ACT2_ATTEMPTENTERDUNGEONSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// Works like the DUNGEON entry above but with key 3766152738u. The two names differ
            /// only in DUNGEON versus PALACE, and nothing in the code links their keys.
            /// </summary>
            public static string ACT2_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3766152738u, out id))
                    {
                        return id;
                    }
                    return "ACT2_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// Requests key 2841567971u. When TryGetText reports false, it returns its own name
            /// literal, which ends in _0_PROMPT_TEXT.
            /// </summary>
            public static string ACT2_CARDCOMMSITM13SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2841567971u, out id))
                    {
                        return id;
                    }
                    return "ACT2_CARDCOMMSITM13SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Requests key 183914057u. The fallback literal repeats the CLN_NIGHT spelling,
            /// including its inner underscore, character for character. Any rename of the property
            /// has to be copied into that literal by hand.
            /// </summary>
            public static string ACT2_LOADOUTCOMMSCLN_NIGHTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(183914057u, out id))
                    {
                        return id;
                    }
                    return "ACT2_LOADOUTCOMMSCLN_NIGHTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The first of four properties that share the
            /// ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS prefix and are numbered 0
            /// to 3. This one reads key 2583796544u.
            /// </summary>
            public static string ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2583796544u, out id))
                    {
                        return id;
                    }
                    return "ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Index 1 of the PERIL_00 group reads key 3915424961u. The index appears only in the
            /// name and the fallback literal and is never passed to TryGetText.
            /// </summary>
            public static string ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3915424961u, out id))
                    {
                        return id;
                    }
                    return "ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Index 2 of the group reads key 952086082u. Each key is its own literal, so
            /// renumbering the indices means editing every key and literal pair together.
            /// </summary>
            public static string ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(952086082u, out id))
                    {
                        return id;
                    }
                    return "ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Index 3 is the last of the PERIL_00 group and reads key 2283714499u. If TryGetText
            /// returns false, it falls back to its own name.
            /// </summary>
            public static string ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2283714499u, out id))
                    {
                        return id;
                    }
                    return "ACT2_PERIL_00_INITIALSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The only property with the PERIL_01 prefix. It passes 2509762452u to TryGetText on
            /// every read, with nothing kept between calls.
            /// </summary>
            public static string ACT2_PERIL_01_SHOWWITSDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2509762452u, out id))
                    {
                        return id;
                    }
                    return "ACT2_PERIL_01_SHOWWITSDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Requests key 90885305u. When that entry is missing, the caller receives the PERIL_05
            /// name string in place of text.
            /// </summary>
            public static string ACT2_PERIL_05_STARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(90885305u, out id))
                    {
                        return id;
                    }
                    return "ACT2_PERIL_05_STARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The first ACT3 property. Element 0 of the FIRSTKINGTURN prologue group reads key
            /// 2412261562u.
            /// </summary>
            public static string ACT3_01_FIRSTKINGTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2412261562u, out id))
                    {
                        return id;
                    }
                    return "ACT3_01_FIRSTKINGTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// Element 1 of the FIRSTKINGTURN group reads key 3743889979u. Each getter fetches
            /// Instance on its own, so reading both properties makes two separate TryGetText calls.
            /// </summary>
            public static string ACT3_01_FIRSTKINGTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3743889979u, out id))
                    {
                        return id;
                    }
                    return "ACT3_01_FIRSTKINGTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The first of four FOCUSADVICE elements, indices 0 to 3, under the
            /// ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE prefix. It reads key 557910183u.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(557910183u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// FOCUSADVICE index 1 of ACT3_02 reads key 1889538600u. The mechanism is the same as
            /// its neighbours; only the key and the fallback literal change.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1889538600u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// FOCUSADVICE index 2 of ACT3_02 reads key 3221167017u. On a false result, it returns
            /// its own name ending in _2_PROMPT_TEXT.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3221167017u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// FOCUSADVICE index 3, the last of that ACT3_02 group, reads key 257828138u.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(257828138u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Starts the PROLOGUEADVISOR elements, 0 to 2, under the same ACT3_02 prefix, with key
            /// 1690950890u. The FOCUSADVICE and PROLOGUEADVISOR groups count their indices
            /// separately, so index 0 appears in both with different keys.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1690950890u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// PROLOGUEADVISOR element 1 of ACT3_02 reads key 3022579307u.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3022579307u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// PROLOGUEADVISOR element 2 of ACT3_02 reads key 59240428u and closes that group.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(59240428u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// Although this name ends in QUESTDESCRIPTION_TEXT, not PROMPT or ADVICE, the lookup
            /// is the same. The suffix has no effect on the call, which uses only key 4075578956u.
            /// </summary>
            public static string ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4075578956u, out id))
                    {
                        return id;
                    }
                    return "ACT3_02_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT";
                }
            }

            /// <summary>
            /// The first of three FOCUSADVICE elements, 0 to 2, for
            /// ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE. It reads key 3487053481u.
            /// </summary>
            public static string ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3487053481u, out id))
                    {
                        return id;
                    }
                    return "ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_03 element 1 reads key 523714602u. If the lookup fails, it returns its name
            /// literal.
            /// </summary>
            public static string ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(523714602u, out id))
                    {
                        return id;
                    }
                    return "ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_03 element 2, the last of that group, reads key 1855343019u.
            /// </summary>
            public static string ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1855343019u, out id))
                    {
                        return id;
                    }
                    return "ACT3_03_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The CHANGEMETAADVICE entry for ACT3_04 reads key 1968528947u. In ordinal order it
            /// sorts before the FOCUSADVICE and PROLOGUEADVISOR groups with the same prefix.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1968528947u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The first of six ACT3_04 FOCUSADVICE elements, indices 0 to 5. It reads key
            /// 3054829244u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3054829244u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 FOCUSADVICE index 1 reads key 91490365u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(91490365u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 FOCUSADVICE index 2 reads key 1423118782u. As in every getter here, Instance
            /// is fetched again on each access.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1423118782u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 FOCUSADVICE index 3 reads key 2754747199u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2754747199u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 FOCUSADVICE index 4 reads key 4086375616u. A false result yields the name
            /// literal ending in _4_PROMPT_TEXT.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4086375616u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// Index 5 is the last of the six ACT3_04 FOCUSADVICE properties and reads key
            /// 1123036737u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1123036737u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The first of four ACT3_04 PROLOGUEADVISOR elements, 0 to 3. It reads key
            /// 2418333055u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2418333055u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 PROLOGUEADVISOR element 1 reads key 3749961472u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3749961472u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 PROLOGUEADVISOR element 2 reads key 786622593u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(786622593u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// ACT3_04 PROLOGUEADVISOR element 3 closes the ACT3_04 properties and reads key
            /// 2118251010u.
            /// </summary>
            public static string ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2118251010u, out id))
                    {
                        return id;
                    }
                    return "ACT3_04_LOCALPLAYERQUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The only ACT3_06 property. It reads key 2052286345u and falls back to its name when
            /// TryGetText returns false.
            /// </summary>
            public static string ACT3_06_FIRSTEXPLORESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2052286345u, out id))
                    {
                        return id;
                    }
                    return "ACT3_06_FIRSTEXPLORESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The only ACT3_07 property. It reads key 3435508824u.
            /// </summary>
            public static string ACT3_07_AICOMPLETEQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3435508824u, out id))
                    {
                        return id;
                    }
                    return "ACT3_07_AICOMPLETEQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The ACT3_08 CHANGEMETAADVICE entry reads key 432755813u. It sorts before the ACT3_08
            /// FOCUSADVICE entry below because C precedes F.
            /// </summary>
            public static string ACT3_08_AIENDTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(432755813u, out id))
                    {
                        return id;
                    }
                    return "ACT3_08_AIENDTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The ACT3_08 FOCUSADVICE entry reads key 3302608302u.
            /// </summary>
            public static string ACT3_08_AIENDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3302608302u, out id))
                    {
                        return id;
                    }
                    return "ACT3_08_AIENDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The first of five ACT3_09 FOCUSADVICE elements, indices 0 to 4. It reads key
            /// 596068003u.
            /// </summary>
            public static string ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(596068003u, out id))
                    {
                        return id;
                    }
                    return "ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_09 index 1 reads key 1927696420u.
            /// </summary>
            public static string ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1927696420u, out id))
                    {
                        return id;
                    }
                    return "ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_09 index 2 reads key 3259324837u. On failure, it returns the literal ending in
            /// _2_PROMPT_TEXT.
            /// </summary>
            public static string ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3259324837u, out id))
                    {
                        return id;
                    }
                    return "ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_09 index 3 reads key 295985958u.
            /// </summary>
            public static string ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(295985958u, out id))
                    {
                        return id;
                    }
                    return "ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_09 index 4, the last of that group, reads key 1627614375u.
            /// </summary>
            public static string ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1627614375u, out id))
                    {
                        return id;
                    }
                    return "ACT3_09_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The ACT3_10 CHANGEMETAADVICE entry reads key 22452871u.
            /// </summary>
            public static string ACT3_10_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(22452871u, out id))
                    {
                        return id;
                    }
                    return "ACT3_10_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The second QUESTDESCRIPTION_TEXT property. It reads key 273247509u through the same
            /// TryGetText path as every other getter here.
            /// </summary>
            public static string ACT3_10_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(273247509u, out id))
                    {
                        return id;
                    }
                    return "ACT3_10_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT";
                }
            }

            /// <summary>
            /// The ACT3_11_AIKINGSDEC CHANGEMETAADVICE entry reads key 3342561799u.
            /// </summary>
            public static string ACT3_11_AIKINGSDECSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3342561799u, out id))
                    {
                        return id;
                    }
                    return "ACT3_11_AIKINGSDECSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The ACT3_11_AIKINGSDEC FOCUSADVICE entry reads key 2035703312u.
            /// </summary>
            public static string ACT3_11_AIKINGSDECSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2035703312u, out id))
                    {
                        return id;
                    }
                    return "ACT3_11_AIKINGSDECSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The first of three ACT3_11_AIKINGSDEC PROLOGUEADVISOR elements, 0 to 2. It reads key
            /// 3371024083u.
            /// </summary>
            public static string ACT3_11_AIKINGSDECSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3371024083u, out id))
                    {
                        return id;
                    }
                    return "ACT3_11_AIKINGSDECSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// AIKINGSDEC PROLOGUEADVISOR element 1 reads key 407685204u.
            /// </summary>
            public static string ACT3_11_AIKINGSDECSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(407685204u, out id))
                    {
                        return id;
                    }
                    return "ACT3_11_AIKINGSDECSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// AIKINGSDEC PROLOGUEADVISOR element 2 reads key 1739313621u.
            /// </summary>
            public static string ACT3_11_AIKINGSDECSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1739313621u, out id))
                    {
                        return id;
                    }
                    return "ACT3_11_AIKINGSDECSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// This name shares the number 11 with the AIKINGSDEC group and sorts after it because
            /// L follows A. It reads its own key, 1184258509u.
            /// </summary>
            public static string ACT3_11_LOCALPLAYERSECONDQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1184258509u, out id))
                    {
                        return id;
                    }
                    return "ACT3_11_LOCALPLAYERSECONDQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The ACT3_12 CHANGEMETAADVICE entry reads key 98438859u.
            /// </summary>
            public static string ACT3_12_PLAYERKINGSDECSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(98438859u, out id))
                    {
                        return id;
                    }
                    return "ACT3_12_PLAYERKINGSDECSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// ACT3_12 FOCUSADVICE index 0 reads key 3777949780u.
            /// </summary>
            public static string ACT3_12_PLAYERKINGSDECSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3777949780u, out id))
                    {
                        return id;
                    }
                    return "ACT3_12_PLAYERKINGSDECSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// ACT3_12 FOCUSADVICE index 1 reads key 814610901u and falls back to its name if the
            /// lookup fails.
            /// </summary>
            public static string ACT3_12_PLAYERKINGSDECSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(814610901u, out id))
                    {
                        return id;
                    }
                    return "ACT3_12_PLAYERKINGSDECSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The first of three ACT3_13 PROLOGUEADVISOR elements, 0 to 2. It reads key
            /// 1134967836u.
            /// </summary>
            public static string ACT3_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1134967836u, out id))
                    {
                        return id;
                    }
                    return "ACT3_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// ACT3_13 element 1 reads key 2466596253u.
            /// </summary>
            public static string ACT3_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2466596253u, out id))
                    {
                        return id;
                    }
                    return "ACT3_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// ACT3_13 element 2 reads key 3798224670u and is the last numbered ACT3 property.
            /// </summary>
            public static string ACT3_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3798224670u, out id))
                    {
                        return id;
                    }
                    return "ACT3_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// Its name matches the ACT2 PALACE entry except for the act prefix, but it reads its
            /// own key, 1895696195u. The two fallback literals also differ in that prefix.
            /// </summary>
            public static string ACT3_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1895696195u, out id))
                    {
                        return id;
                    }
                    return "ACT3_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The FIRSTDUSK entry reads key 3153339388u.
            /// </summary>
            public static string ACT3_FIRSTDUSKSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3153339388u, out id))
                    {
                        return id;
                    }
                    return "ACT3_FIRSTDUSKSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The GAINPRESTIGELEAD entry reads key 530045112u.
            /// </summary>
            public static string ACT3_GAINPRESTIGELEADSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(530045112u, out id))
                    {
                        return id;
                    }
                    return "ACT3_GAINPRESTIGELEADSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }

            /// <summary>
            /// The PRESTIGEHELPER FOCUSADVICE entry reads key 1559631616u. It sorts before the
            /// PRESTIGEHELPER PROLOGUEADVISOR entry below.
            /// </summary>
            public static string ACT3_PRESTIGEHELPERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1559631616u, out id))
                    {
                        return id;
                    }
                    return "ACT3_PRESTIGEHELPERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                }
            }

            /// <summary>
            /// The last property. It reads key 1990225859u, and if TryGetText returns false it
            /// returns the PRESTIGEHELPER PROLOGUEADVISOR name literal.
            /// </summary>
            public static string ACT3_PRESTIGEHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string id;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1990225859u, out id))
                    {
                        return id;
                    }
                    return "ACT3_PRESTIGEHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                }
            }
        }
    }
}
