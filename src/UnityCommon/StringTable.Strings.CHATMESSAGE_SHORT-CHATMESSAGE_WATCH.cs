/*
 * Exposes a run of chat-message strings as static read-only properties on the nested Strings
 * class, each resolved through the shared StringTable singleton. Every getter passes one fixed
 * numeric id to Instance.TryGetText and, when that call reports success, returns the text it
 * produced. When the lookup reports failure, the getter returns a literal equal to its own
 * property name, so a caller always gets a non-null string even for an id the table lacks. Nothing
 * is cached here: each read repeats the lookup against whatever object Instance yields at that
 * moment. Properties are listed alphabetically by name, and the numbered variants of one message
 * family carry consecutive ids.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		#region Public classes

		public static partial class Strings
		{
			#region Public properties

			/// <summary>
			/// Only the number 1033245785 decides which text is found. The name appears solely in
			/// the fallback literal, so renaming this property leaves the lookup unchanged, while
			/// editing the number changes what every caller sees.
			/// </summary>
			public static string CHATMESSAGE_SHORT_OOPS { get { string text; if ( Instance.TryGetText( 1033245785, out text ) ) return text; else return "CHATMESSAGE_SHORT_OOPS"; } }
			public static string CHATMESSAGE_SHORT_PRESTIGE { get { string text; if ( Instance.TryGetText( 1115796699, out text ) ) return text; else return "CHATMESSAGE_SHORT_PRESTIGE"; } }
			/// <summary>
			/// Each getter repeats the same three steps: declare text, ask TryGetText to fill it
			/// for the id, then choose between that text and the name literal on the returned bool.
			/// A new entry should copy the pattern exactly, including a literal that matches the
			/// property name.
			/// </summary>
			public static string CHATMESSAGE_SHORT_PROCLAIM { get { string text; if ( Instance.TryGetText( 1487879759, out text ) ) return text; else return "CHATMESSAGE_SHORT_PROCLAIM"; } }
			public static string CHATMESSAGE_SHORT_ROT { get { string text; if ( Instance.TryGetText( 2374023181, out text ) ) return text; else return "CHATMESSAGE_SHORT_ROT"; } }
			/// <summary>
			/// Trace: reading CHATMESSAGE_SHORT_SORRY calls TryGetText(4037085751, out text); on
			/// true the caller gets text, on false the string "CHATMESSAGE_SHORT_SORRY". This id is
			/// above int.MaxValue (2147483647), so TryGetText's id parameter has to accept values
			/// that large.
			/// </summary>
			public static string CHATMESSAGE_SHORT_SORRY { get { string text; if ( Instance.TryGetText( 4037085751, out text ) ) return text; else return "CHATMESSAGE_SHORT_SORRY"; } }
			public static string CHATMESSAGE_SHORT_SPIRITSTONES { get { string text; if ( Instance.TryGetText( 3433799727, out text ) ) return text; else return "CHATMESSAGE_SHORT_SPIRITSTONES"; } }
			public static string CHATMESSAGE_SHORT_STAYAWAY { get { string text; if ( Instance.TryGetText( 2554948907, out text ) ) return text; else return "CHATMESSAGE_SHORT_STAYAWAY"; } }
			/// <summary>
			/// The SHORT entries each stand alone, so their ids follow no sequence: SHORT_THANKS
			/// uses 110061889 and SHORT_THREATEN below uses 252585299. Nothing in the ordering lets
			/// one of these ids be worked out from another.
			/// </summary>
			public static string CHATMESSAGE_SHORT_THANKS { get { string text; if ( Instance.TryGetText( 110061889, out text ) ) return text; else return "CHATMESSAGE_SHORT_THANKS"; } }
			public static string CHATMESSAGE_SHORT_THREATEN { get { string text; if ( Instance.TryGetText( 252585299, out text ) ) return text; else return "CHATMESSAGE_SHORT_THREATEN"; } }
			/// <summary>
			/// The fallback is taken only when TryGetText returns false. If it returns true with a
			/// null or empty text, that value reaches the caller unchanged, because the getter
			/// never inspects text itself.
			/// </summary>
			public static string CHATMESSAGE_SHORT_WATCH { get { string text; if ( Instance.TryGetText( 4041327983, out text ) ) return text; else return "CHATMESSAGE_SHORT_WATCH"; } }
			public static string CHATMESSAGE_SHORT_WELLPLAYED { get { string text; if ( Instance.TryGetText( 1838052939, out text ) ) return text; else return "CHATMESSAGE_SHORT_WELLPLAYED"; } }
			/// <summary>
			/// SORRY_BANDIT01 through SORRY_BANDIT04 use 551246266 to 551246269, one step per
			/// suffix. A further variant added to this family needs its own id present where
			/// TryGetText resolves ids; otherwise its getter just returns its name.
			/// </summary>
			public static string CHATMESSAGE_SORRY_BANDIT01 { get { string text; if ( Instance.TryGetText( 551246266, out text ) ) return text; else return "CHATMESSAGE_SORRY_BANDIT01"; } }
			public static string CHATMESSAGE_SORRY_BANDIT02 { get { string text; if ( Instance.TryGetText( 551246267, out text ) ) return text; else return "CHATMESSAGE_SORRY_BANDIT02"; } }
			/// <summary>
			/// text is a fresh local in every getter, so no value carries over between reads or
			/// between properties; whatever TryGetText leaves in it on failure is thrown away.
			/// </summary>
			public static string CHATMESSAGE_SORRY_BANDIT03 { get { string text; if ( Instance.TryGetText( 551246268, out text ) ) return text; else return "CHATMESSAGE_SORRY_BANDIT03"; } }
			public static string CHATMESSAGE_SORRY_BANDIT04 { get { string text; if ( Instance.TryGetText( 551246269, out text ) ) return text; else return "CHATMESSAGE_SORRY_BANDIT04"; } }
			/// <summary>
			/// BEAR variants come in pairs here: 726540898 for 01 and 726540899 for 02. The BANDIT
			/// families run to four variants, while BEAR, RABBIT, RAT and WOLF run to two.
			/// </summary>
			public static string CHATMESSAGE_SORRY_BEAR01 { get { string text; if ( Instance.TryGetText( 726540898, out text ) ) return text; else return "CHATMESSAGE_SORRY_BEAR01"; } }
			public static string CHATMESSAGE_SORRY_BEAR02 { get { string text; if ( Instance.TryGetText( 726540899, out text ) ) return text; else return "CHATMESSAGE_SORRY_BEAR02"; } }
			/// <summary>
			/// Example: RABBIT01 asks for 3369504572 and RABBIT02 for 3369504573. If only the first
			/// id has an entry, RABBIT01 returns the table text while RABBIT02 returns
			/// "CHATMESSAGE_SORRY_RABBIT02", so the two variants can differ in kind.
			/// </summary>
			public static string CHATMESSAGE_SORRY_RABBIT01 { get { string text; if ( Instance.TryGetText( 3369504572, out text ) ) return text; else return "CHATMESSAGE_SORRY_RABBIT01"; } }
			public static string CHATMESSAGE_SORRY_RABBIT02 { get { string text; if ( Instance.TryGetText( 3369504573, out text ) ) return text; else return "CHATMESSAGE_SORRY_RABBIT02"; } }
			/// <summary>
			/// SORRY_RAT01 and SORRY_RAT02 use 3945382671 and 3945382672. Since each read goes
			/// through Instance again, a caller reading the same property many times in a loop
			/// repeats the lookup each time; keeping the result in a local avoids that.
			/// </summary>
			public static string CHATMESSAGE_SORRY_RAT01 { get { string text; if ( Instance.TryGetText( 3945382671, out text ) ) return text; else return "CHATMESSAGE_SORRY_RAT01"; } }
			public static string CHATMESSAGE_SORRY_RAT02 { get { string text; if ( Instance.TryGetText( 3945382672, out text ) ) return text; else return "CHATMESSAGE_SORRY_RAT02"; } }
			/// <summary>
			/// SORRY_WOLF01 and SORRY_WOLF02 use 1560625600 and 1560625601, closing the SORRY block
			/// before the STAYAWAY entries begin in alphabetical order.
			/// </summary>
			public static string CHATMESSAGE_SORRY_WOLF01 { get { string text; if ( Instance.TryGetText( 1560625600, out text ) ) return text; else return "CHATMESSAGE_SORRY_WOLF01"; } }
			public static string CHATMESSAGE_SORRY_WOLF02 { get { string text; if ( Instance.TryGetText( 1560625601, out text ) ) return text; else return "CHATMESSAGE_SORRY_WOLF02"; } }
			/// <summary>
			/// STAYAWAY_BANDIT01 to 04 use 3200274830 to 3200274833. Swapping two of these numbers
			/// would swap the texts the properties return without any compile error, since both are
			/// plain literals.
			/// </summary>
			public static string CHATMESSAGE_STAYAWAY_BANDIT01 { get { string text; if ( Instance.TryGetText( 3200274830, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_BANDIT01"; } }
			public static string CHATMESSAGE_STAYAWAY_BANDIT02 { get { string text; if ( Instance.TryGetText( 3200274831, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_BANDIT02"; } }
			public static string CHATMESSAGE_STAYAWAY_BANDIT03 { get { string text; if ( Instance.TryGetText( 3200274832, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_BANDIT03"; } }
			public static string CHATMESSAGE_STAYAWAY_BANDIT04 { get { string text; if ( Instance.TryGetText( 3200274833, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_BANDIT04"; } }
			/// <summary>
			/// STAYAWAY_BEAR01 and 02 use 2653623606 and 2653623607; the name literal is used only
			/// on a miss.
			/// </summary>
			public static string CHATMESSAGE_STAYAWAY_BEAR01 { get { string text; if ( Instance.TryGetText( 2653623606, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_BEAR01"; } }
			public static string CHATMESSAGE_STAYAWAY_BEAR02 { get { string text; if ( Instance.TryGetText( 2653623607, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_BEAR02"; } }
			/// <summary>
			/// STAYAWAY_RABBIT01 and 02 use 1723565840 and 1723565841. Ids are not ordered across
			/// families: this pair is lower than the BEAR pair above even though RABBIT sorts
			/// later.
			/// </summary>
			public static string CHATMESSAGE_STAYAWAY_RABBIT01 { get { string text; if ( Instance.TryGetText( 1723565840, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_RABBIT01"; } }
			public static string CHATMESSAGE_STAYAWAY_RABBIT02 { get { string text; if ( Instance.TryGetText( 1723565841, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_RABBIT02"; } }
			/// <summary>
			/// STAYAWAY_RAT01 and 02 use 2181671779 and 2181671780; both exceed int.MaxValue, like
			/// many ids in this file.
			/// </summary>
			public static string CHATMESSAGE_STAYAWAY_RAT01 { get { string text; if ( Instance.TryGetText( 2181671779, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_RAT01"; } }
			public static string CHATMESSAGE_STAYAWAY_RAT02 { get { string text; if ( Instance.TryGetText( 2181671780, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_RAT02"; } }
			/// <summary>
			/// STAYAWAY_WOLF01 and 02 use 3487708308 and 3487708309.
			/// </summary>
			public static string CHATMESSAGE_STAYAWAY_WOLF01 { get { string text; if ( Instance.TryGetText( 3487708308, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_WOLF01"; } }
			public static string CHATMESSAGE_STAYAWAY_WOLF02 { get { string text; if ( Instance.TryGetText( 3487708309, out text ) ) return text; else return "CHATMESSAGE_STAYAWAY_WOLF02"; } }
			/// <summary>
			/// THANKS_BANDIT01 to 04 use 146265636 to 146265639. A caller can't tell a found text
			/// from a missing one by null checks, because both paths return a non-null string;
			/// comparing the result with the property name is the only way the shown code leaves.
			/// </summary>
			public static string CHATMESSAGE_THANKS_BANDIT01 { get { string text; if ( Instance.TryGetText( 146265636, out text ) ) return text; else return "CHATMESSAGE_THANKS_BANDIT01"; } }
			public static string CHATMESSAGE_THANKS_BANDIT02 { get { string text; if ( Instance.TryGetText( 146265637, out text ) ) return text; else return "CHATMESSAGE_THANKS_BANDIT02"; } }
			public static string CHATMESSAGE_THANKS_BANDIT03 { get { string text; if ( Instance.TryGetText( 146265638, out text ) ) return text; else return "CHATMESSAGE_THANKS_BANDIT03"; } }
			public static string CHATMESSAGE_THANKS_BANDIT04 { get { string text; if ( Instance.TryGetText( 146265639, out text ) ) return text; else return "CHATMESSAGE_THANKS_BANDIT04"; } }
			/// <summary>
			/// THANKS_BEAR01 and 02 use 3794566220 and 3794566221.
			/// </summary>
			public static string CHATMESSAGE_THANKS_BEAR01 { get { string text; if ( Instance.TryGetText( 3794566220, out text ) ) return text; else return "CHATMESSAGE_THANKS_BEAR01"; } }
			public static string CHATMESSAGE_THANKS_BEAR02 { get { string text; if ( Instance.TryGetText( 3794566221, out text ) ) return text; else return "CHATMESSAGE_THANKS_BEAR02"; } }
			/// <summary>
			/// THANKS_RABBIT01 and 02 use 2964523942 and 2964523943.
			/// </summary>
			public static string CHATMESSAGE_THANKS_RABBIT01 { get { string text; if ( Instance.TryGetText( 2964523942, out text ) ) return text; else return "CHATMESSAGE_THANKS_RABBIT01"; } }
			public static string CHATMESSAGE_THANKS_RABBIT02 { get { string text; if ( Instance.TryGetText( 2964523943, out text ) ) return text; else return "CHATMESSAGE_THANKS_RABBIT02"; } }
			/// <summary>
			/// THANKS_RAT01 and 02 use 1565493177 and 1565493178; as elsewhere, the two getters
			/// differ only in id and literal.
			/// </summary>
			public static string CHATMESSAGE_THANKS_RAT01 { get { string text; if ( Instance.TryGetText( 1565493177, out text ) ) return text; else return "CHATMESSAGE_THANKS_RAT01"; } }
			public static string CHATMESSAGE_THANKS_RAT02 { get { string text; if ( Instance.TryGetText( 1565493178, out text ) ) return text; else return "CHATMESSAGE_THANKS_RAT02"; } }
			/// <summary>
			/// THANKS_WOLF01 and 02 use 333683626 and 333683627.
			/// </summary>
			public static string CHATMESSAGE_THANKS_WOLF01 { get { string text; if ( Instance.TryGetText( 333683626, out text ) ) return text; else return "CHATMESSAGE_THANKS_WOLF01"; } }
			public static string CHATMESSAGE_THANKS_WOLF02 { get { string text; if ( Instance.TryGetText( 333683627, out text ) ) return text; else return "CHATMESSAGE_THANKS_WOLF02"; } }
			/// <summary>
			/// THREATEN_BANDIT01 to 04 use 1274721974 to 1274721977, again one per suffix.
			/// </summary>
			public static string CHATMESSAGE_THREATEN_BANDIT01 { get { string text; if ( Instance.TryGetText( 1274721974, out text ) ) return text; else return "CHATMESSAGE_THREATEN_BANDIT01"; } }
			public static string CHATMESSAGE_THREATEN_BANDIT02 { get { string text; if ( Instance.TryGetText( 1274721975, out text ) ) return text; else return "CHATMESSAGE_THREATEN_BANDIT02"; } }
			public static string CHATMESSAGE_THREATEN_BANDIT03 { get { string text; if ( Instance.TryGetText( 1274721976, out text ) ) return text; else return "CHATMESSAGE_THREATEN_BANDIT03"; } }
			public static string CHATMESSAGE_THREATEN_BANDIT04 { get { string text; if ( Instance.TryGetText( 1274721977, out text ) ) return text; else return "CHATMESSAGE_THREATEN_BANDIT04"; } }
			/// <summary>
			/// THREATEN_BEAR01 and 02 use 2344226910 and 2344226911.
			/// </summary>
			public static string CHATMESSAGE_THREATEN_BEAR01 { get { string text; if ( Instance.TryGetText( 2344226910, out text ) ) return text; else return "CHATMESSAGE_THREATEN_BEAR01"; } }
			public static string CHATMESSAGE_THREATEN_BEAR02 { get { string text; if ( Instance.TryGetText( 2344226911, out text ) ) return text; else return "CHATMESSAGE_THREATEN_BEAR02"; } }
			/// <summary>
			/// THREATEN_RABBIT01 and 02 use 4092980280 and 4092980281, among the largest ids in
			/// this file.
			/// </summary>
			public static string CHATMESSAGE_THREATEN_RABBIT01 { get { string text; if ( Instance.TryGetText( 4092980280, out text ) ) return text; else return "CHATMESSAGE_THREATEN_RABBIT01"; } }
			public static string CHATMESSAGE_THREATEN_RABBIT02 { get { string text; if ( Instance.TryGetText( 4092980281, out text ) ) return text; else return "CHATMESSAGE_THREATEN_RABBIT02"; } }
			/// <summary>
			/// THREATEN_RAT01 and 02 use 3734102411 and 3734102412.
			/// </summary>
			public static string CHATMESSAGE_THREATEN_RAT01 { get { string text; if ( Instance.TryGetText( 3734102411, out text ) ) return text; else return "CHATMESSAGE_THREATEN_RAT01"; } }
			public static string CHATMESSAGE_THREATEN_RAT02 { get { string text; if ( Instance.TryGetText( 3734102412, out text ) ) return text; else return "CHATMESSAGE_THREATEN_RAT02"; } }
			/// <summary>
			/// THREATEN_WOLF01 and 02 use 3178311612 and 3178311613.
			/// </summary>
			public static string CHATMESSAGE_THREATEN_WOLF01 { get { string text; if ( Instance.TryGetText( 3178311612, out text ) ) return text; else return "CHATMESSAGE_THREATEN_WOLF01"; } }
			public static string CHATMESSAGE_THREATEN_WOLF02 { get { string text; if ( Instance.TryGetText( 3178311613, out text ) ) return text; else return "CHATMESSAGE_THREATEN_WOLF02"; } }
			/// <summary>
			/// The WATCH block adds a middle part to the name (COMBAT, PRESTIGE, ROT,
			/// SPIRITSTONES), and each middle part has its own id run: WATCH_COMBAT_BANDIT01 to 04
			/// use 3986480071 to 3986480074.
			/// </summary>
			public static string CHATMESSAGE_WATCH_COMBAT_BANDIT01 { get { string text; if ( Instance.TryGetText( 3986480071, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_BANDIT01"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_BANDIT02 { get { string text; if ( Instance.TryGetText( 3986480072, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_BANDIT02"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_BANDIT03 { get { string text; if ( Instance.TryGetText( 3986480073, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_BANDIT03"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_BANDIT04 { get { string text; if ( Instance.TryGetText( 3986480074, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_BANDIT04"; } }
			/// <summary>
			/// WATCH_COMBAT_BEAR01 and 02 use 2646457647 and 2646457648.
			/// </summary>
			public static string CHATMESSAGE_WATCH_COMBAT_BEAR01 { get { string text; if ( Instance.TryGetText( 2646457647, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_BEAR01"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_BEAR02 { get { string text; if ( Instance.TryGetText( 2646457648, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_BEAR02"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_RABBIT01 { get { string text; if ( Instance.TryGetText( 2509771081, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_RABBIT01"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_RABBIT02 { get { string text; if ( Instance.TryGetText( 2509771082, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_RABBIT02"; } }
			/// <summary>
			/// WATCH_COMBAT_RAT01 and 02 use 1400551484 and 1400551485; the WOLF pair below uses
			/// 3480542349 and 3480542350.
			/// </summary>
			public static string CHATMESSAGE_WATCH_COMBAT_RAT01 { get { string text; if ( Instance.TryGetText( 1400551484, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_RAT01"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_RAT02 { get { string text; if ( Instance.TryGetText( 1400551485, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_RAT02"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_WOLF01 { get { string text; if ( Instance.TryGetText( 3480542349, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_WOLF01"; } }
			public static string CHATMESSAGE_WATCH_COMBAT_WOLF02 { get { string text; if ( Instance.TryGetText( 3480542350, out text ) ) return text; else return "CHATMESSAGE_WATCH_COMBAT_WOLF02"; } }
			/// <summary>
			/// WATCH_PRESTIGE_BANDIT01 to 04 use 1126810292 to 1126810295. The PRESTIGE run shares
			/// no ids with the COMBAT run, so the middle part of the name matters to the lookup
			/// only through these numbers.
			/// </summary>
			public static string CHATMESSAGE_WATCH_PRESTIGE_BANDIT01 { get { string text; if ( Instance.TryGetText( 1126810292, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_BANDIT01"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_BANDIT02 { get { string text; if ( Instance.TryGetText( 1126810293, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_BANDIT02"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_BANDIT03 { get { string text; if ( Instance.TryGetText( 1126810294, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_BANDIT03"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_BANDIT04 { get { string text; if ( Instance.TryGetText( 1126810295, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_BANDIT04"; } }
			/// <summary>
			/// WATCH_PRESTIGE_BEAR01 and 02 use 723125468 and 723125469.
			/// </summary>
			public static string CHATMESSAGE_WATCH_PRESTIGE_BEAR01 { get { string text; if ( Instance.TryGetText( 723125468, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_BEAR01"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_BEAR02 { get { string text; if ( Instance.TryGetText( 723125469, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_BEAR02"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_RABBIT01 { get { string text; if ( Instance.TryGetText( 3945068598, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_RABBIT01"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_RABBIT02 { get { string text; if ( Instance.TryGetText( 3945068599, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_RABBIT02"; } }
			/// <summary>
			/// WATCH_PRESTIGE_RAT01 and 02 use 3815128649 and 3815128650; the WOLF pair below uses
			/// 1557210170 and 1557210171.
			/// </summary>
			public static string CHATMESSAGE_WATCH_PRESTIGE_RAT01 { get { string text; if ( Instance.TryGetText( 3815128649, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_RAT01"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_RAT02 { get { string text; if ( Instance.TryGetText( 3815128650, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_RAT02"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_WOLF01 { get { string text; if ( Instance.TryGetText( 1557210170, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_WOLF01"; } }
			public static string CHATMESSAGE_WATCH_PRESTIGE_WOLF02 { get { string text; if ( Instance.TryGetText( 1557210171, out text ) ) return text; else return "CHATMESSAGE_WATCH_PRESTIGE_WOLF02"; } }
			/// <summary>
			/// WATCH_ROT_BANDIT01 to 04 use 2368643526 to 2368643529.
			/// </summary>
			public static string CHATMESSAGE_WATCH_ROT_BANDIT01 { get { string text; if ( Instance.TryGetText( 2368643526, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_BANDIT01"; } }
			public static string CHATMESSAGE_WATCH_ROT_BANDIT02 { get { string text; if ( Instance.TryGetText( 2368643527, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_BANDIT02"; } }
			public static string CHATMESSAGE_WATCH_ROT_BANDIT03 { get { string text; if ( Instance.TryGetText( 2368643528, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_BANDIT03"; } }
			public static string CHATMESSAGE_WATCH_ROT_BANDIT04 { get { string text; if ( Instance.TryGetText( 2368643529, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_BANDIT04"; } }
			/// <summary>
			/// WATCH_ROT_BEAR01 and 02 use 3453482862 and 3453482863; the RABBIT pair below uses
			/// 891934536 and 891934537.
			/// </summary>
			public static string CHATMESSAGE_WATCH_ROT_BEAR01 { get { string text; if ( Instance.TryGetText( 3453482862, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_BEAR01"; } }
			public static string CHATMESSAGE_WATCH_ROT_BEAR02 { get { string text; if ( Instance.TryGetText( 3453482863, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_BEAR02"; } }
			public static string CHATMESSAGE_WATCH_ROT_RABBIT01 { get { string text; if ( Instance.TryGetText( 891934536, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_RABBIT01"; } }
			public static string CHATMESSAGE_WATCH_ROT_RABBIT02 { get { string text; if ( Instance.TryGetText( 891934537, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_RABBIT02"; } }
			public static string CHATMESSAGE_WATCH_ROT_RAT01 { get { string text; if ( Instance.TryGetText( 2986813083, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_RAT01"; } }
			public static string CHATMESSAGE_WATCH_ROT_RAT02 { get { string text; if ( Instance.TryGetText( 2986813084, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_RAT02"; } }
			/// <summary>
			/// WATCH_ROT_WOLF01 and 02 use 4287567564 and 4287567565, the highest ids here.
			/// </summary>
			public static string CHATMESSAGE_WATCH_ROT_WOLF01 { get { string text; if ( Instance.TryGetText( 4287567564, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_WOLF01"; } }
			public static string CHATMESSAGE_WATCH_ROT_WOLF02 { get { string text; if ( Instance.TryGetText( 4287567565, out text ) ) return text; else return "CHATMESSAGE_WATCH_ROT_WOLF02"; } }
			/// <summary>
			/// WATCH_SPIRITSTONES_BANDIT01 to 04 use 3716450312 to 3716450315.
			/// </summary>
			public static string CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT01 { get { string text; if ( Instance.TryGetText( 3716450312, out text ) ) return text; else return "CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT01"; } }
			public static string CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT02 { get { string text; if ( Instance.TryGetText( 3716450313, out text ) ) return text; else return "CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT02"; } }
			public static string CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT03 { get { string text; if ( Instance.TryGetText( 3716450314, out text ) ) return text; else return "CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT03"; } }
			public static string CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT04 { get { string text; if ( Instance.TryGetText( 3716450315, out text ) ) return text; else return "CHATMESSAGE_WATCH_SPIRITSTONES_BANDIT04"; } }
			/// <summary>
			/// WATCH_SPIRITSTONES_BEAR01 and 02 use 2677761328 and 2677761329 and end this
			/// alphabetical run; like every getter above, each falls back to its own name when
			/// TryGetText reports no match.
			/// </summary>
			public static string CHATMESSAGE_WATCH_SPIRITSTONES_BEAR01 { get { string text; if ( Instance.TryGetText( 2677761328, out text ) ) return text; else return "CHATMESSAGE_WATCH_SPIRITSTONES_BEAR01"; } }
			public static string CHATMESSAGE_WATCH_SPIRITSTONES_BEAR02 { get { string text; if ( Instance.TryGetText( 2677761329, out text ) ) return text; else return "CHATMESSAGE_WATCH_SPIRITSTONES_BEAR02"; } }
			#endregion
		}
		#endregion
	}
}
