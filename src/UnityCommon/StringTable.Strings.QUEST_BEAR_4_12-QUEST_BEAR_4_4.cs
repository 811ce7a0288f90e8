/*
 * Serves quest text as read-only static properties nested in StringTable.Strings, each tied to one
 * fixed numeric key and one fallback string. Reading a property asks the shared
 * StringTable.Instance to resolve its key through TryGetText. It returns the text found, or the
 * property's own name when the lookup reports failure. Nothing is cached, so every read repeats
 * the lookup and gets whatever the table returns at that moment. Members are ordered by the
 * character order of their names, which is why the QUEST_BEAR_4_12 group sorts ahead of
 * QUEST_BEAR_4_2, 4_3 and 4_4.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
		    /// <summary>
		    /// Character order puts this first: comparing QUEST_BEAR_4_12 with QUEST_BEAR_4_2 stops
		    /// at the character after QUEST_BEAR_4_, where '1' is below '2', so 4_12 comes before
		    /// 4_2 even though 12 is the larger number. Within ACTIONS_0, TESTSUCCESSOUTCOME sorts
		    /// after ACTIONTEXT and DEFAULTOUTCOME, so this is the last member of that action.
		    /// </summary>
		    public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            		get {
            			// The out variable needs no starting value, because C# makes TryGetText
            			// assign it before returning normally. The value is only used when the
            			// call reports success and is discarded otherwise.
            			string res;
            			// The key 99445711 is the only link between this property and its table
            			// entry. Renaming the property leaves the lookup unchanged, while editing
            			// the number changes which text comes back.
            			if(StringTable.Instance.TryGetText(99445711, out res))
            				return res;
            			// On a failed lookup the getter returns its own name as a literal, so an
            			// absent entry shows up as that identifier rather than as null or an empty
            			// string. That guarantees a non-null result on the failure path.
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// Starts ACTIONS_1 of QUEST_BEAR_4_12. In this group, each action numbered 1 to 4
                /// has exactly three members in name order: ACTIONTEXT, then
                /// DEFAULTOUTCOME_JOURNALTEXT, then DEFAULTOUTCOME_OUTCOMETEXT.
                /// </summary>
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            		get {
            			string res;
            			// The key 9392702 has fewer digits than its neighbours but is passed the
            			// same way. The keys follow no numeric order, so finding a property's
            			// entry means searching for its number, not counting positions.
            			if(StringTable.Instance.TryGetText(9392702, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            		}
            	}
            
                /// <summary>
                /// JOURNALTEXT sorts before OUTCOMETEXT, so within each outcome the journal member
                /// comes first. The same order holds for every DEFAULTOUTCOME and
                /// TESTSUCCESSOUTCOME pair in this code.
                /// </summary>
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1193954619, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(375049436, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(830648223, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			// 3385216156 is larger than int.MaxValue (2147483647), so C# gives this
            			// literal the type uint. TryGetText's key parameter must therefore take
            			// values of that size; a parameter of type int would stop such lines from
            			// compiling.
            			if(StringTable.Instance.TryGetText(3385216156, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2566310973, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1651903744, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1281510397, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(462605214, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// ACTIONS_4 is the highest action number in every quest group listed, and 4_12
                /// ends its action blocks here before the quest-level members.
                /// </summary>
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            		get {
            			string res;
            			// The key 2473159265 is also above int.MaxValue, so it too is a uint
            			// literal. The getter does nothing different for it; only the literal's
            			// type changes.
            			if(StringTable.Instance.TryGetText(2473159265, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3472771934, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2653866751, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// After the action blocks come the quest-level members ENCOUNTERTEXT,
                /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE, again in name
                /// order. That is why TITLE closes each quest group instead of opening it.
                /// </summary>
                public static string QUEST_BEAR_4_12_QUESTINFODATA_ENCOUNTERTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3239247315, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_ENCOUNTERTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2543426862, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            		}
            	}
            
                /// <summary>
                /// The JOURNAL-prefixed quest-level names sort between ENCOUNTERTEXT and
                /// RUMOURTEXT, so the journal and plain rumour members are not adjacent.
                /// </summary>
                public static string QUEST_BEAR_4_12_QUESTINFODATA_JOURNALRUMOURTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1184484965, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_JOURNALRUMOURTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_12_QUESTINFODATA_RUMOURTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3910494506, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_RUMOURTEXT";
            		}
            	}
            
                /// <summary>
                /// Closes the QUEST_BEAR_4_12 group. The next member jumps to 4_2 because no other
                /// name shown sorts between them.
                /// </summary>
                public static string QUEST_BEAR_4_12_QUESTINFODATA_TITLE {
            		get {
            			string res;
            			// As with every getter here, StringTable.Instance is read again on each
            			// access rather than stored. Each read of a title therefore performs its
            			// own lookup.
            			if(StringTable.Instance.TryGetText(1626585277, out res))
            				return res;
            			return "QUEST_BEAR_4_12_QUESTINFODATA_TITLE";
            		}
            	}
            
                /// <summary>
                /// Opens QUEST_BEAR_4_2. In this group ACTIONS_0 has five members: ACTIONTEXT, two
                /// DEFAULTOUTCOME texts and two TESTSUCCESSOUTCOME texts. Actions 1 to 4 carry only
                /// the first three.
                /// </summary>
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            		get {
            			string res;
            			// 2918323180 exceeds int.MaxValue but stays below uint.MaxValue
            			// (4294967295), so it compiles as a uint constant and reaches TryGetText
            			// unchanged.
            			if(StringTable.Instance.TryGetText(2918323180, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2349247209, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1530342026, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// ACTIONS_0 is the only action in these groups with TESTSUCCESSOUTCOME members.
                /// Code that walks action numbers must not expect that pair on actions 1 to 4.
                /// </summary>
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			// If TryGetText returns false, res may hold anything. The early return
            			// above is the only place it is read, which keeps that value from leaking
            			// out.
            			if(StringTable.Instance.TryGetText(2385197245, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1566292062, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// From ACTIONS_1 onward, 4_2 follows the three-member pattern already used by
                /// 4_12's actions 1 to 4.
                /// </summary>
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3739578701, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(245541450, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3721603563, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            		get {
            			string res;
            			// Key 265866926 fits in an int, so its literal type is int, unlike most
            			// neighbours. The call still compiles because the same parameter accepts
            			// both.
            			if(StringTable.Instance.TryGetText(265866926, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2436802987, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1617897804, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1087122447, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(333097228, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3809159341, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1908377968, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2524358765, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1705453582, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// Quest-level block for QUEST_BEAR_4_2 begins here. It has the same five members,
                /// in the same order, as the one closing 4_12.
                /// </summary>
                public static string QUEST_BEAR_4_2_QUESTINFODATA_ENCOUNTERTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(705593282, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_ENCOUNTERTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1978645565, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            		}
            	}
            
                /// <summary>
                /// The fallback strings are ordinary literals. A missing entry for this name shows
                /// QUEST_BEAR_4_2_QUESTINFODATA_JOURNALRUMOURTEXT verbatim wherever the text is
                /// displayed.
                /// </summary>
                public static string QUEST_BEAR_4_2_QUESTINFODATA_JOURNALRUMOURTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3830624212, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_JOURNALRUMOURTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_2_QUESTINFODATA_RUMOURTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2555615609, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_RUMOURTEXT";
            		}
            	}
            
                /// <summary>
                /// Closes QUEST_BEAR_4_2. The key 3839867820 is a uint literal, like most keys in
                /// this group.
                /// </summary>
                public static string QUEST_BEAR_4_2_QUESTINFODATA_TITLE {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3839867820, out res))
            				return res;
            			return "QUEST_BEAR_4_2_QUESTINFODATA_TITLE";
            		}
            	}
            
                /// <summary>
                /// Opens QUEST_BEAR_4_3 with the same layout as 4_2: five ACTIONS_0 members, three
                /// for each of actions 1 to 4, then the five quest-level members.
                /// </summary>
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3007571021, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3213303114, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2394397931, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// The success journal text sits between ACTIONS_0's default outcome and its
                /// success outcome text, purely because of name order.
                /// </summary>
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2540696478, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1721791295, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// Each getter follows the same shape, so any change to the lookup-or-fallback
                /// pattern has to be repeated in every property. None of them shares a helper.
                /// </summary>
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3828826542, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1109597355, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(290692172, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(355114767, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3300858892, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2481953709, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1176370288, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1197153133, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(378247950, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1997625809, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3388414670, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2569509487, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// The quest-level block for QUEST_BEAR_4_3 starts after its ACTIONS_4 members,
                /// mirroring the two earlier groups.
                /// </summary>
                public static string QUEST_BEAR_4_3_QUESTINFODATA_ENCOUNTERTEXT {
            		get {
            			string res;
            			// The seven-digit key 2779971 is passed exactly like the ten-digit ones.
            			// Nothing in the getter depends on a key's size.
            			if(StringTable.Instance.TryGetText(2779971, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_ENCOUNTERTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2067893406, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_JOURNALRUMOURTEXT {
            		get {
            			string res;
            			// 4119491541 is close to uint.MaxValue (4294967295) and still fits. A key
            			// above that range would become a long literal instead.
            			if(StringTable.Instance.TryGetText(4119491541, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_JOURNALRUMOURTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_3_QUESTINFODATA_RUMOURTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3346418842, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_RUMOURTEXT";
            		}
            	}
            
                /// <summary>
                /// Closes QUEST_BEAR_4_3. Its fallback, like every other, is the exact property
                /// name, so a missing entry is easy to trace back to this member.
                /// </summary>
                public static string QUEST_BEAR_4_3_QUESTINFODATA_TITLE {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(904705581, out res))
            				return res;
            			return "QUEST_BEAR_4_3_QUESTINFODATA_TITLE";
            		}
            	}
            
                /// <summary>
                /// Opens QUEST_BEAR_4_4. Its ACTIONS_0 has the same five members as 4_2 and 4_3.
                /// </summary>
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3096818862, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(4077359019, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3258453836, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// Success journal text for ACTIONS_0 of 4_4. Its key 2696195711 is passed as uint.
                /// </summary>
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(2696195711, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1877290528, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// ACTIONS_1 of 4_4 returns to the three-member pattern of ACTIONTEXT and the two
                /// DEFAULTOUTCOME texts.
                /// </summary>
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(3918074383, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1973653260, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(1154748077, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
                /// <summary>
                /// ACTIONS_2 of 4_4 is the last action block in this run, and only its three
                /// members follow.
                /// </summary>
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(444362608, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            		}
            	}
            
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            		get {
            			string res;
            			if(StringTable.Instance.TryGetText(4164914797, out res))
            				return res;
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            		}
            	}
            
                /// <summary>
                /// Last member in name order. The closing braces below end Strings, then
                /// StringTable, then the namespace.
                /// </summary>
                public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            		get {
            			string res;
            			// The key 3346009614 is another uint literal. Its property name string
            			// below is returned whenever TryGetText cannot supply text for it.
            			if(StringTable.Instance.TryGetText(3346009614, out res))
            				return res;
            			// The fallback literal must be kept identical to the property name by
            			// hand, since nothing in the language ties them together. A rename that
            			// misses the literal would show the old name whenever the lookup fails.
            			return "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            		}
            	}
            
		}
	}
}
