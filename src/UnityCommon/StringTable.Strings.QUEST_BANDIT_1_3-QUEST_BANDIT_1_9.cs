/*
 * Exposes a run of quest strings as static read-only properties, each of which asks the
 * StringTable singleton for the text stored under a fixed numeric key. Every getter calls
 * Instance.TryGetText with its own key. When that call reports success, the getter returns the
 * string it produced. When it fails, the getter returns a literal spelled exactly like the
 * property's name, so an entry that cannot be found shows up as its key name instead of vanishing.
 * The class keeps no fields and caches nothing, so each read repeats the lookup against whatever
 * Instance holds at that moment.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
    public partial class StringTable : MonoBehaviourSingleton<StringTable> {
        public static partial class Strings {
            /// <summary>
            /// Trace: if TryGetText(532180609, out s) returns true, the getter returns s as found;
            /// if it returns false, the getter returns the literal
            /// QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT, which matches
            /// the property name character for character.
            /// </summary>
            public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		// s has no initializer; passing it as an out argument obliges TryGetText to
            		// assign it, so C# definite assignment lets the return below read it.
            		string s;
            		// Only the numeric key links this property to a table entry, because the
            		// property name plays no part in the lookup, so renaming the property leaves
            		// the returned text unchanged while editing the key changes it.
            		if(Instance.TryGetText(532180609, out s)) {
            			// s is returned exactly as the table gave it, with no null or empty check,
            			// so an empty string stored under this key is passed through instead of
            			// triggering the fallback.
            			return s;
            		}
            		// This literal is the only failure result and it is never empty, so a failed
            		// lookup still yields visible text; keep it equal to the property name so a
            		// missing entry points back to the getter that read it.
            		return "QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// ENCOUNTERTEXT and the JOURNALENCOUNTERTEXT getter below use different keys, so each
            /// reads its own table entry and the two can hold different text.
            /// </summary>
            public static string QUEST_BANDIT_1_3_QUESTINFODATA_ENCOUNTERTEXT {
            	get {
            		string s;
            		// Instance is dereferenced with no null check here, so this getter relies on
            		// Instance being available whenever the property is read.
            		if(Instance.TryGetText(453080344, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_3_QUESTINFODATA_ENCOUNTERTEXT";
            	}
            }
            /// <summary>
            /// Separate from ENCOUNTERTEXT above; a failed lookup here returns
            /// QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT, so the two fallbacks can be
            /// told apart on screen.
            /// </summary>
            public static string QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(24810707, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            	}
            }
            /// <summary>
            /// The JOURNALRUMOURTEXT and RUMOURTEXT getters pair up the same way the encounter pair
            /// does, each with its own key and its own fallback literal.
            /// </summary>
            public static string QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1439457322, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT";
            	}
            }
            /// <summary>
            /// Each read calls TryGetText again; the getter keeps no copy, so a caller that stores
            /// the returned string will not see a later change in what the table returns for
            /// 253533839.
            /// </summary>
            public static string QUEST_BANDIT_1_3_QUESTINFODATA_RUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(253533839, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_3_QUESTINFODATA_RUMOURTEXT";
            	}
            }
            /// <summary>
            /// 4202019586 is larger than int.MaxValue (2,147,483,647), so C# types this literal as
            /// uint while smaller keys such as 453080344 are int; the key parameter of TryGetText
            /// must therefore accept values above int.MaxValue.
            /// </summary>
            public static string QUEST_BANDIT_1_3_QUESTINFODATA_TITLE {
            	get {
            		string s;
            		// Trace: a table that has text under 4202019586 makes this property return
            		// that text; otherwise the caller gets QUEST_BANDIT_1_3_QUESTINFODATA_TITLE.
            		if(Instance.TryGetText(4202019586, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_3_QUESTINFODATA_TITLE";
            	}
            }
            /// <summary>
            /// For each prefix from QUEST_BANDIT_1_4 through QUEST_BANDIT_1_8 the class defines the
            /// same thirteen getters: ACTIONS_0 with ACTIONTEXT, a DEFAULTOUTCOME pair and a
            /// TESTSUCCESSOUTCOME pair; ACTIONS_1 with ACTIONTEXT and a DEFAULTOUTCOME pair; then
            /// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1053736163, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            	}
            }
            /// <summary>
            /// The DEFAULTOUTCOME JOURNALTEXT and OUTCOMETEXT getters read different keys (23880160
            /// here, 3499942273 next), so each outcome text is fetched on its own.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(23880160, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// 3499942273 exceeds int.MaxValue, so this literal is a uint constant; copying it into
            /// an int variable would not compile without a cast, which would change the value.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3499942273, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// The TESTSUCCESSOUTCOME pair exists only under ACTIONS_0 for this prefix; its
            /// JOURNALTEXT and OUTCOMETEXT getters follow the same lookup-then-fallback path as the
            /// DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(485593908, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// Trace: a miss on 3961656021 returns
            /// QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3961656021, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// The class defines no TESTSUCCESSOUTCOME getters under ACTIONS_1 for any QUEST_BANDIT
            /// prefix, so ACTIONS_1 text comes only from ACTIONTEXT and the DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1874991684, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            	}
            }
            /// <summary>
            /// 2215141697 is above int.MaxValue, so this literal is a uint constant, unlike
            /// 1874991684 in the getter above.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2215141697, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1396236514, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// Trace: TryGetText(4045234329, out s) returning false sends control past the if, and
            /// the getter returns QUEST_BANDIT_1_4_QUESTINFODATA_ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_ENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(4045234329, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_ENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            	get {
            		string s;
            		// Trace: a hit on 114058548 returns the stored text; a miss returns
            		// QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT.
            		if(Instance.TryGetText(114058548, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1728324651, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_RUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1044337072, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_RUMOURTEXT";
            	}
            }
            /// <summary>
            /// Trace: with an entry under 1266857347 this returns that entry; with none it returns
            /// QUEST_BANDIT_1_4_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_BANDIT_1_4_QUESTINFODATA_TITLE {
            	get {
            		string s;
            		if(Instance.TryGetText(1266857347, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_4_QUESTINFODATA_TITLE";
            	}
            }
            /// <summary>
            /// The QUEST_BANDIT_1_5 getters start here, with the same thirteen-getter layout as
            /// 1_4. The keys do not rise or fall with the property order (1142984004 here,
            /// 887936065 next), so a key cannot be worked out from its neighbour and must match the
            /// table entry exactly.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1142984004, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            	}
            }
            /// <summary>
            /// Journal text for the ACTIONS_0 default outcome of this prefix, read under its own
            /// key.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(887936065, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// 69030882 fits in int, so this literal is typed int; it needs no cast when passed to
            /// TryGetText because the larger keys already require the parameter to accept values
            /// above int.MaxValue.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(69030882, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(641093141, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// 4117155254 exceeds int.MaxValue; like every key here, it is passed unchanged, so the
            /// entry the getter reads depends on this literal alone.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(4117155254, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// ACTIONS_1 under 1_5 again has only ACTIONTEXT and the DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1964239525, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3079197602, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2260292419, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// Trace: a miss on 3342421018 returns QUEST_BANDIT_1_5_QUESTINFODATA_ENCOUNTERTEXT, so
            /// the missing entry is visible wherever the text is shown.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_ENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3342421018, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_ENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(203306389, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2017191980, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT";
            	}
            }
            /// <summary>
            /// RUMOURTEXT and JOURNALRUMOURTEXT read 1835140305 and 2017191980 respectively, so
            /// each has its own entry.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_RUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1835140305, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_RUMOURTEXT";
            	}
            }
            /// <summary>
            /// Trace: text stored under 2626662404 is returned as found; otherwise
            /// QUEST_BANDIT_1_5_QUESTINFODATA_TITLE is returned.
            /// </summary>
            public static string QUEST_BANDIT_1_5_QUESTINFODATA_TITLE {
            	get {
            		string s;
            		if(Instance.TryGetText(2626662404, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_5_QUESTINFODATA_TITLE";
            	}
            }
            /// <summary>
            /// The QUEST_BANDIT_1_6 getters start here and keep the same thirteen-getter layout,
            /// each reading its own literal key.
            /// </summary>
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1232231845, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1751991970, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// A table hit under 933086787 returns its text unchanged; a miss returns this getter's
            /// name as the fallback.
            /// </summary>
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(933086787, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(796592374, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// 4272654487 is one of the largest keys in this class and still fits below
            /// uint.MaxValue (4,294,967,295), so it stays a uint literal.
            /// </summary>
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(4272654487, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2053487366, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            	}
            }
            /// <summary>
            /// Default-outcome journal text for ACTIONS_1 of 1_6, read under 3943253507.
            /// </summary>
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3943253507, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3124348324, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// Trace: TryGetText(2639607707, out s) succeeding returns s; failing returns
            /// QUEST_BANDIT_1_6_QUESTINFODATA_ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_ENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2639607707, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_ENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(292554230, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2306059309, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_RUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2625943538, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_RUMOURTEXT";
            	}
            }
            /// <summary>
            /// Trace: a miss on 3986467461 returns QUEST_BANDIT_1_6_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_BANDIT_1_6_QUESTINFODATA_TITLE {
            	get {
            		string s;
            		if(Instance.TryGetText(3986467461, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_6_QUESTINFODATA_TITLE";
            	}
            }
            /// <summary>
            /// The QUEST_BANDIT_1_7 getters start here with the same thirteen-getter layout; as
            /// elsewhere, the fallback literals must keep the 1_7 prefix so a failed lookup names
            /// the right getter.
            /// </summary>
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1321479686, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2616047875, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// The default outcome text for ACTIONS_0 of 1_7 is read under 1797142692, separate
            /// from its JOURNALTEXT partner above.
            /// </summary>
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1797142692, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(952091607, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// The TESTSUCCESSOUTCOME OUTCOMETEXT for 1_7 reads 133186424; if that entry is absent,
            /// this getter's name is returned.
            /// </summary>
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(133186424, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2142735207, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(512342116, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// 3988404229 exceeds int.MaxValue and is a uint literal.
            /// </summary>
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3988404229, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// Trace: a hit on 1936794396 returns the stored text; a miss returns
            /// QUEST_BANDIT_1_7_QUESTINFODATA_ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_ENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1936794396, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_ENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(381802071, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2594926638, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_RUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3416746771, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_RUMOURTEXT";
            	}
            }
            /// <summary>
            /// Trace: a miss on 1051305222 returns QUEST_BANDIT_1_7_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_BANDIT_1_7_QUESTINFODATA_TITLE {
            	get {
            		string s;
            		if(Instance.TryGetText(1051305222, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_7_QUESTINFODATA_TITLE";
            	}
            }
            /// <summary>
            /// The QUEST_BANDIT_1_8 getters start here, the last prefix with the full
            /// thirteen-getter layout.
            /// </summary>
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1410727527, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3480103780, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// Default outcome text for ACTIONS_0 of 1_8; a miss on 2661198597 returns this
            /// getter's own name.
            /// </summary>
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2661198597, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1107590840, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// Test-success outcome text for 1_8, read under 288685657 with the same
            /// lookup-then-fallback path.
            /// </summary>
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(288685657, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2231983048, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1376398021, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(557492838, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// Trace: TryGetText(1233981085, out s) returning true yields s; returning false yields
            /// QUEST_BANDIT_1_8_QUESTINFODATA_ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_ENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1233981085, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_ENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(471049912, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(2883793967, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT";
            	}
            }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_RUMOURTEXT {
            	get {
            		string s;
            		// 4207550004 is above int.MaxValue, so this key is a uint literal like the
            		// other large keys.
            		if(Instance.TryGetText(4207550004, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_RUMOURTEXT";
            	}
            }
            /// <summary>
            /// Trace: a miss on 2411110279 returns QUEST_BANDIT_1_8_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_TITLE {
            	get {
            		string s;
            		if(Instance.TryGetText(2411110279, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_8_QUESTINFODATA_TITLE";
            	}
            }
            /// <summary>
            /// The class defines four QUEST_BANDIT_1_9 getters, all under ACTIONS_0: ACTIONTEXT,
            /// the DEFAULTOUTCOME pair and the TESTSUCCESSOUTCOME JOURNALTEXT. No 1_9
            /// TESTSUCCESSOUTCOME OUTCOMETEXT, ACTIONS_1, encounter, rumour or title getter is
            /// declared.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(1499975368, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            	}
            }
            /// <summary>
            /// 49192389 fits in int, so this literal is int; it is passed the same way as the uint
            /// keys.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(49192389, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            	}
            }
            /// <summary>
            /// Trace: a hit on 3525254502 returns the stored default outcome text; a miss returns
            /// QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            	get {
            		string s;
            		if(Instance.TryGetText(3525254502, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            	}
            }
            /// <summary>
            /// This getter ends the alphabetical run of properties; like the others, it returns the
            /// table text for 1263090073 when TryGetText succeeds and its own name when it does
            /// not.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            	get {
            		string s;
            		// As in every getter, a stored null or empty string under this key is returned
            		// as is, because the fallback applies only when TryGetText returns false.
            		if(Instance.TryGetText(1263090073, out s)) {
            			return s;
            		}
            		return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            	}
            }
        }
    }
}
