/*
 * Exposes the localized texts of the QUEST_BEAR_3_6 to QUEST_BEAR_3_9 entries as static read-only
 * string properties on StringTable.Strings, so callers read a named property instead of handling
 * keys. Each getter takes the StringTable singleton, calls its TryGetText with one fixed unsigned
 * numeric key and returns the text that call reports. When the lookup fails, the getter returns
 * its own property name as a literal, so an unresolved entry still yields a readable string that
 * can be searched for. The getters hold no state of their own and depend only on the singleton.
 * They may be read in any order and any number of times.
 */
using System.Xml.Serialization;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;


namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
	    {
	        /// <summary>
	        /// Every accessor in this class has exactly this shape: one key, one lookup and one
	        /// fallback literal equal to the property name. To add an entry, copy a whole property,
	        /// give it its own key and set the fallback to the new name. The compiler checks
	        /// neither of these, so a reused key or a stale literal builds and runs without
	        /// complaint.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
	        {
	            // A get-only property with no backing field, so nothing is stored between reads
	            // and each read repeats the whole lookup.
	            get
	            {
	                // Filled through TryGetText's out parameter. C# makes the callee assign it,
	                // but the getter only uses the value after the call reports success.
	                string s;
	                // Read fresh on every access rather than cached in a static field, so the text
	                // always comes from whatever StringTable object Instance yields at that
	                // moment. This is a precondition of every getter here: if Instance were null,
	                // calling TryGetText on it would throw NullReferenceException.
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // The lookup has to come before the fallback. Trace: when the table has an
	                // entry for 1394951728, its text is returned and the literal below is never
	                // reached. When it has none, TryGetText returns false and control falls
	                // through to the name.
	                if (instance.TryGetText(1394951728U, out s))
	                    return s;
	                // The fallback is never null or empty, so a missing translation shows up as
	                // this exact identifier and can be searched for in the code.
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
	            }
	        }
	        /// <summary>
	        /// Same pattern, keyed by 3342722349. Found text is returned as it is, with no trimming
	        /// or emptiness check: if that key maps to an empty string, the caller gets the empty
	        /// string, not this property name.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3342722349U, out s))
	                    return s;
	                // Renaming the property does not update this literal. Both have to be changed
	                // together, or a failed lookup will return the old name.
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        /// <summary>
	        /// Only the key decides which text is returned. Changing 2523817166 to a value the
	        /// table lacks makes every read fall back to the name, and nothing fails at compile
	        /// time or at run time.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2523817166U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        /// <summary>
	        /// The properties are ordered by name, which keeps each action's texts next to each
	        /// other. The order has no effect on behaviour, because each getter works alone.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // The U suffix types each literal as uint whatever its size. For example,
	                // 2216207249 exceeds int.MaxValue (2147483647) by 68723602, so it would not
	                // fit an int key.
	                if (instance.TryGetText(2216207249U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
	            }
	        }
	        /// <summary>
	        /// Keys live only inside their getters, not in shared fields or a lookup array. If two
	        /// properties were given the same key, both would return that single entry, and nothing
	        /// here would detect it.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1239016590U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        /// <summary>
	        /// The outcome text for action 2 is resolved independently of the action text above it.
	        /// Reading one does not load or check the other, so a caller may get translated action
	        /// text next to a fallback name.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(420111407U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        /// <summary>
	        /// Nothing here computes the key from the name or the action number. Action 3 is
	        /// reached through its own hard-coded key 3037462770 and its own literal.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3037462770U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // A true result from TryGetText is accepted without further checks, so
	                // whatever string the table holds for 3430278127 reaches the caller unchanged.
	                if (instance.TryGetText(3430278127U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2611372944U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        /// <summary>
	        /// Action 4 is the last QUEST_BEAR_3_6 action that has accessors here. A further action
	        /// would need its own three properties of this same form, each with a distinct key.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3858718291U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // The getter never writes back to the table or logs a miss. A failed lookup
	                // for 1326572368 leaves no trace except the returned name.
	                if (instance.TryGetText(1326572368U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(507667185U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        /// <summary>
	        /// After the numbered actions come the quest-level texts, in name order: ENCOUNTERTEXT,
	        /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. Each one is an
	        /// independent lookup, here with key 3048824325.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_ENCOUNTERTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3048824325U, out s))
	                    return s;
	                // Example: if key 3048824325 is absent, this property yields the 42-character
	                // string QUEST_BEAR_3_6_QUESTINFODATA_ENCOUNTERTEXT.
	                return "QUEST_BEAR_3_6_QUESTINFODATA_ENCOUNTERTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3928985888U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
	            }
	        }
	        /// <summary>
	        /// The journal and non-journal rumour texts are separate entries with separate keys,
	        /// 3942184855 here and 3527567004 below. Each can therefore be translated, or left
	        /// missing, on its own.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_JOURNALRUMOURTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3942184855U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_JOURNALRUMOURTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_RUMOURTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3527567004U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_RUMOURTEXT";
	            }
	        }
	        /// <summary>
	        /// The title is the last QUEST_BEAR_3_6 accessor in name order and is resolved with key
	        /// 1625163503, in the same way as every other.
	        /// </summary>
	        public static string QUEST_BEAR_3_6_QUESTINFODATA_TITLE
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1625163503U, out s))
	                    return s;
	                return "QUEST_BEAR_3_6_QUESTINFODATA_TITLE";
	            }
	        }
	        /// <summary>
	        /// The QUEST_BEAR_3_7 actions start at 0, whereas the QUEST_BEAR_3_6 actions here start
	        /// at 1. The number in a name is fixed text, not an offset the getter computes, so gaps
	        /// or shifts in the numbering change nothing at run time.
	        /// </summary>
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(662944048U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2015516717U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1196611534U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        /// <summary>
	        /// Action 0 has a second outcome pair, TESTSUCCESSOUTCOME, besides DEFAULTOUTCOME,
	        /// while actions 1 to 4 have only the default pair. These getters do not choose between
	        /// the pairs: each returns its own entry, and the choice is left to the caller.
	        /// </summary>
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1327753217U, out s))
	                    return s;
	                // If only this entry is missing, a caller that shows both texts would put this
	                // name next to the translated text found under key 508848034.
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(508848034U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // These are computed properties, not constants, so they cannot appear in
	                // attribute arguments or switch case labels and are always evaluated at run
	                // time.
	                if (instance.TryGetText(1484199569U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(4206778254U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3387873071U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2305455090U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // Reading the same property twice performs two lookups. A caller using the
	                // text repeatedly can keep it in a local variable.
	                if (instance.TryGetText(2103072495U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1284167312U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3126710611U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // 4294334032 is near the top of the uint range: uint.MaxValue is 4294967295,
	                // which leaves 633263 to spare. Every key in this class fits in 32 unsigned
	                // bits.
	                if (instance.TryGetText(4294334032U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3475428849U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3947966132U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2190628273U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1371723090U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_ENCOUNTERTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // The encounter text for QUEST_BEAR_3_7 uses key 2346011014, distinct from the
	                // QUEST_BEAR_3_6 encounter key 3048824325, so each quest's encounter entry is
	                // looked up separately.
	                if (instance.TryGetText(2346011014U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_ENCOUNTERTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(4018233729U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_JOURNALRUMOURTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(4231052184U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_JOURNALRUMOURTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_RUMOURTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // 23402941 is far smaller than the keys around it, yet the getter treats it
	                // exactly the same way. The size of a key plays no part in this getter.
	                if (instance.TryGetText(23402941U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_RUMOURTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_7_QUESTINFODATA_TITLE
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2984968560U, out s))
	                    return s;
	                return "QUEST_BEAR_3_7_QUESTINFODATA_TITLE";
	            }
	        }
	        /// <summary>
	        /// QUEST_BEAR_3_8 repeats the QUEST_BEAR_3_7 layout: action 0 with both outcome pairs,
	        /// actions 1 to 4 with the default pair, then the five quest-level texts. Only the keys
	        /// and literals differ.
	        /// </summary>
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(752191889U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // The value left in s by a failed call is never returned, even if TryGetText
	                // placed something in it. Only the literal below is returned for key
	                // 2879572622 when it is missing.
	                if (instance.TryGetText(2879572622U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2060667439U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1483252450U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // Trace: if TryGetText(664347267, out s) returns true, s goes to the caller.
	                // If it returns false, the property returns its name and s is discarded.
	                if (instance.TryGetText(664347267U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1573447410U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(775866863U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(4251928976U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2394702931U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2967128400U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2148223217U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3215958452U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(863422641U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // Key 44517458 sits next to much larger ones. The getter never tries another
	                // key: one failed call goes straight to the name.
	                if (instance.TryGetText(44517458U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(4037213973U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3054684178U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2235778995U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_ENCOUNTERTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1643197703U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_ENCOUNTERTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(4107481570U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_JOURNALRUMOURTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // The QUEST_BEAR_3_8 journal rumour text uses 224952217, and the plain rumour
	                // text below uses 814206174. The two lookups are separate.
	                if (instance.TryGetText(224952217U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_JOURNALRUMOURTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_RUMOURTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(814206174U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_RUMOURTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_8_QUESTINFODATA_TITLE
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(49806321U, out s))
	                    return s;
	                return "QUEST_BEAR_3_8_QUESTINFODATA_TITLE";
	            }
	        }
	        /// <summary>
	        /// QUEST_BEAR_3_9 follows the same layout, starting again at action 0 with its
	        /// DEFAULTOUTCOME and TESTSUCCESSOUTCOME pairs.
	        /// </summary>
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(841439730U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // Each quest's action 0 default journal text has its own key, here 3743628527,
	                // so it can differ from the other quests' versions.
	                if (instance.TryGetText(3743628527U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2924723344U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1638751683U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(819846500U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1662695251U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(1639922768U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(821017585U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(2483950772U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // Trace for a missing entry: TryGetText(3831184305, out s) is false, the if
	                // body is skipped, and the caller receives this property's name as a string.
	                if (instance.TryGetText(3831184305U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                if (instance.TryGetText(3012279122U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
	            }
	        }
	        public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
	        {
	            get
	            {
	                string s;
	                StringTable instance = MonoBehaviourSingleton<StringTable>.Instance;
	                // This is the last accessor in the class, for action 3 of QUEST_BEAR_3_9. Like
	                // the others, it returns the text for 3305206293 when found and its own name
	                // otherwise.
	                if (instance.TryGetText(3305206293U, out s))
	                    return s;
	                return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
	            }
	        }
	    }
    }
}
