using UnityEngine;

namespace RaldeRa.UnityCommon
{
	// NOTE: This file serves as a convenient alternative to calling StringTable.Instance.GetText(someStringId)

	/// <summary>
	/// Describes a string table, in which each string entry has been assigned a unique string ID.
	/// </summary>
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		/// <summary>
		/// Provides shortcuts for retrieving strings GetText() or by properties.
		/// </summary>
		public static partial class Strings
		{
			/// <summary>
			/// Gets the REPORT_BUG_REPRODUCTION_INSTRUCTIONS string.
			/// </summary>
			/// <returns>
			/// A reference to the REPORT_BUG_REPRODUCTION_INSTRUCTIONS string.
			/// </returns>
			public static string REPORT_BUG_REPRODUCTION_INSTRUCTIONS
			{
				// Every property in this class follows the same shape: one numeric id is looked up
				// in the live table and the key name is the fallback. Keep each id paired with its
				// own key name when adding or editing entries.
				get
				{
					// Declared without a value because the out parameter of TryGetText assigns it.
					// It is only read when TryGetText returns true.
					string __string;
					// The id is a fixed numeric literal, not computed from the property name at
					// run time. Renaming the property or its fallback text leaves the lookup
					// unchanged, and changing the id alone silently points the property at a
					// different table entry.
					if (Instance.TryGetText(1649146735u, out __string))
					{
						// A found entry is returned as is, so an entry that exists but holds empty
						// text comes back empty rather than as the key name.
						return __string;
					}
					// The fallback is the key name itself, so a missing entry shows up in the
					// interface as readable upper-case text instead of blank space. This makes
					// untranslated keys easy to spot on screen.
					return "REPORT_BUG_REPRODUCTION_INSTRUCTIONS";
				}
			}

			/// <summary>
			/// Gets the REPORT_BUG_SCREENSHOT string.
			/// </summary>
			/// <returns>
			/// A reference to the REPORT_BUG_SCREENSHOT string.
			/// </returns>
			public static string REPORT_BUG_SCREENSHOT
			{
				get
				{
					string __string;
					// Same lookup-then-fallback shape as above. This id must match the table entry
					// for REPORT_BUG_SCREENSHOT.
					if (Instance.TryGetText(1295382843u, out __string))
					{
						return __string;
					}
					// The fallback string matches the property name so a missing translation still
					// tells which key is absent.
					return "REPORT_BUG_SCREENSHOT";
				}
			}

			/// <summary>
			/// Gets the REPORT_BUG_SUBJECT_INSTRUCTIONS string.
			/// </summary>
			/// <returns>
			/// A reference to the REPORT_BUG_SUBJECT_INSTRUCTIONS string.
			/// </returns>
			public static string REPORT_BUG_SUBJECT_INSTRUCTIONS
			{
				get
				{
					string __string;
					// Ids are unsigned 32-bit literals, hence the u suffix. Values above the
					// signed int range, like this one, would not compile as a plain int literal.
					if (Instance.TryGetText(3791843681u, out __string))
					{
						return __string;
					}
					return "REPORT_BUG_SUBJECT_INSTRUCTIONS";
				}
			}

			/// <summary>
			/// Gets the REPORT_BUG_TAKE_SCREENSHOT_INSTRUCTIONS string.
			/// </summary>
			/// <returns>
			/// A reference to the REPORT_BUG_TAKE_SCREENSHOT_INSTRUCTIONS string.
			/// </returns>
			public static string REPORT_BUG_TAKE_SCREENSHOT_INSTRUCTIONS
			{
				get
				{
					string __string;
					// Each property resolves its text on every get; nothing is cached here. A
					// language change in the table is picked up on the next read.
					if (Instance.TryGetText(1833974803u, out __string))
					{
						return __string;
					}
					return "REPORT_BUG_TAKE_SCREENSHOT_INSTRUCTIONS";
				}
			}

			/// <summary>
			/// Gets the SENTENCE_COLON string.
			/// </summary>
			/// <returns>
			/// A reference to the SENTENCE_COLON string.
			/// </returns>
			public static string SENTENCE_COLON
			{
				get
				{
					string __string;
					// The SENTENCE_ entries are likely punctuation pieces joined into longer text.
					// If one is missing, its key name is inserted mid-sentence.
					if (Instance.TryGetText(1599858164u, out __string))
					{
						return __string;
					}
					// The key name, not a punctuation mark, is the fallback here. Callers building
					// sentences get the literal text SENTENCE_COLON when no translation is loaded.
					return "SENTENCE_COLON";
				}
			}

			/// <summary>
			/// Gets the SENTENCE_ENDING string.
			/// </summary>
			/// <returns>
			/// A reference to the SENTENCE_ENDING string.
			/// </returns>
			public static string SENTENCE_ENDING
			{
				get
				{
					string __string;
					// Lookup for the sentence ending piece. The same fallback caveat as the colon
					// applies.
					if (Instance.TryGetText(1332502766u, out __string))
					{
						return __string;
					}
					return "SENTENCE_ENDING";
				}
			}

			/// <summary>
			/// Gets the SENTENCE_SEPARATOR string.
			/// </summary>
			/// <returns>
			/// A reference to the SENTENCE_SEPARATOR string.
			/// </returns>
			public static string SENTENCE_SEPARATOR
			{
				get
				{
					string __string;
					// Lookup for the sentence separator piece. The fallback is the key name, not a
					// separator character.
					if (Instance.TryGetText(4142444522u, out __string))
					{
						return __string;
					}
					return "SENTENCE_SEPARATOR";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSBOUNTY_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSBOUNTY_NAME string.
			/// </returns>
			public static string SPECIALSTATUSBOUNTY_NAME
			{
				get
				{
					string __string;
					// The SPECIALSTATUS entries are display names. Each has its own id, and none
					// shares an id with another property in this class.
					if (Instance.TryGetText(245871851u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSBOUNTY_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSCORRUPTED_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSCORRUPTED_NAME string.
			/// </returns>
			public static string SPECIALSTATUSCORRUPTED_NAME
			{
				get
				{
					string __string;
					// Same pattern. Only the id literal ties this property to its table entry.
					if (Instance.TryGetText(447387714u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSCORRUPTED_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSEVADE_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSEVADE_NAME string.
			/// </returns>
			public static string SPECIALSTATUSEVADE_NAME
			{
				get
				{
					string __string;
					// Same pattern for the evade status name.
					if (Instance.TryGetText(512895631u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSEVADE_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSHIGHERGROUND_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSHIGHERGROUND_NAME string.
			/// </returns>
			public static string SPECIALSTATUSHIGHERGROUND_NAME
			{
				get
				{
					string __string;
					// Same pattern for the higher ground status name.
					if (Instance.TryGetText(1345482896u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSHIGHERGROUND_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSINFECTED_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSINFECTED_NAME string.
			/// </returns>
			public static string SPECIALSTATUSINFECTED_NAME
			{
				get
				{
					string __string;
					// Same pattern for the infected status name.
					if (Instance.TryGetText(487964972u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSINFECTED_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSPERILVISION_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSPERILVISION_NAME string.
			/// </returns>
			public static string SPECIALSTATUSPERILVISION_NAME
			{
				get
				{
					string __string;
					// Same pattern for the peril vision status name.
					if (Instance.TryGetText(1291823070u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSPERILVISION_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSPOISONED_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSPOISONED_NAME string.
			/// </returns>
			public static string SPECIALSTATUSPOISONED_NAME
			{
				get
				{
					string __string;
					// Same pattern for the poisoned status name. The overhead icon name below is a
					// separate entry with its own id.
					if (Instance.TryGetText(781631339u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSPOISONED_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSPOISONED_OVERHEAD_ICON_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSPOISONED_OVERHEAD_ICON_NAME string.
			/// </returns>
			public static string SPECIALSTATUSPOISONED_OVERHEAD_ICON_NAME
			{
				get
				{
					string __string;
					// Separate id from SPECIALSTATUSPOISONED_NAME, so the two texts can differ per
					// language.
					if (Instance.TryGetText(1569355456u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSPOISONED_OVERHEAD_ICON_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSQUESTVISION_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSQUESTVISION_NAME string.
			/// </returns>
			public static string SPECIALSTATUSQUESTVISION_NAME
			{
				get
				{
					string __string;
					// Same pattern for the quest vision status name.
					if (Instance.TryGetText(750388916u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSQUESTVISION_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSSCARCASTING_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSSCARCASTING_NAME string.
			/// </returns>
			public static string SPECIALSTATUSSCARCASTING_NAME
			{
				get
				{
					string __string;
					// Same pattern for the scarcasting status name.
					if (Instance.TryGetText(2626837564u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSSCARCASTING_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSSCOUT_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSSCOUT_NAME string.
			/// </returns>
			public static string SPECIALSTATUSSCOUT_NAME
			{
				get
				{
					string __string;
					// Same pattern for the scout status name.
					if (Instance.TryGetText(3709781464u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSSCOUT_NAME";
				}
			}

			/// <summary>
			/// Gets the SPECIALSTATUSSTEALTH_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPECIALSTATUSSTEALTH_NAME string.
			/// </returns>
			public static string SPECIALSTATUSSTEALTH_NAME
			{
				get
				{
					string __string;
					// Same pattern for the stealth status name.
					if (Instance.TryGetText(2084459359u, out __string))
					{
						return __string;
					}
					return "SPECIALSTATUSSTEALTH_NAME";
				}
			}

			/// <summary>
			/// Gets the SPELLCARDTYPE_NAME string.
			/// </summary>
			/// <returns>
			/// A reference to the SPELLCARDTYPE_NAME string.
			/// </returns>
			public static string SPELLCARDTYPE_NAME
			{
				get
				{
					string __string;
					// Same pattern for the spell card type name.
					if (Instance.TryGetText(3731930209u, out __string))
					{
						return __string;
					}
					return "SPELLCARDTYPE_NAME";
				}
			}

			/// <summary>
			/// Gets the SPELLCARDTYPE_STATUSFEEDRECEIVEDMESSAGE string.
			/// </summary>
			/// <returns>
			/// A reference to the SPELLCARDTYPE_STATUSFEEDRECEIVEDMESSAGE string.
			/// </returns>
			public static string SPELLCARDTYPE_STATUSFEEDRECEIVEDMESSAGE
			{
				get
				{
					string __string;
					// A status-feed message for this card type. Any placeholders in the translated
					// text are filled by the caller, not here.
					if (Instance.TryGetText(1432605316u, out __string))
					{
						return __string;
					}
					return "SPELLCARDTYPE_STATUSFEEDRECEIVEDMESSAGE";
				}
			}

			/// <summary>
			/// Gets the SPLASH_SPONSOR_INTRO string.
			/// </summary>
			/// <returns>
			/// A reference to the SPLASH_SPONSOR_INTRO string.
			/// </returns>
			public static string SPLASH_SPONSOR_INTRO
			{
				get
				{
					string __string;
					// Same pattern for the splash intro text.
					if (Instance.TryGetText(2470379374u, out __string))
					{
						return __string;
					}
					return "SPLASH_SPONSOR_INTRO";
				}
			}

			/// <summary>
			/// Gets the STAT_BODY string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_BODY string.
			/// </returns>
			public static string STAT_BODY
			{
				get
				{
					string __string;
					// The STAT_ entries are stat labels. Each is looked up independently, so a
					// missing one falls back to its own key name only.
					if (Instance.TryGetText(2456185774u, out __string))
					{
						return __string;
					}
					return "STAT_BODY";
				}
			}

			/// <summary>
			/// Gets the STAT_FIGHT string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_FIGHT string.
			/// </returns>
			public static string STAT_FIGHT
			{
				get
				{
					string __string;
					// Same pattern for the fight stat label.
					if (Instance.TryGetText(3749250066u, out __string))
					{
						return __string;
					}
					return "STAT_FIGHT";
				}
			}

			/// <summary>
			/// Gets the STAT_GOLD string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_GOLD string.
			/// </returns>
			public static string STAT_GOLD
			{
				get
				{
					string __string;
					// Same pattern for the gold stat label.
					if (Instance.TryGetText(2456365702u, out __string))
					{
						return __string;
					}
					return "STAT_GOLD";
				}
			}

			/// <summary>
			/// Gets the STAT_HEALTH string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_HEALTH string.
			/// </returns>
			public static string STAT_HEALTH
			{
				get
				{
					string __string;
					// Same pattern for the health stat label.
					if (Instance.TryGetText(3539483798u, out __string))
					{
						return __string;
					}
					return "STAT_HEALTH";
				}
			}

			/// <summary>
			/// Gets the STAT_MAGIC string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_MAGIC string.
			/// </returns>
			public static string STAT_MAGIC
			{
				get
				{
					string __string;
					// Same pattern for the magic stat label.
					if (Instance.TryGetText(3757264033u, out __string))
					{
						return __string;
					}
					return "STAT_MAGIC";
				}
			}

			/// <summary>
			/// Gets the STAT_NONE string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_NONE string.
			/// </returns>
			public static string STAT_NONE
			{
				get
				{
					string __string;
					// Label for the no-stat case. It is still a normal table entry with its own
					// fallback.
					if (Instance.TryGetText(2456617328u, out __string))
					{
						return __string;
					}
					return "STAT_NONE";
				}
			}

			/// <summary>
			/// Gets the STAT_PRESTIGE string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_PRESTIGE string.
			/// </returns>
			public static string STAT_PRESTIGE
			{
				get
				{
					string __string;
					// Same pattern for the prestige stat label.
					if (Instance.TryGetText(3331379875u, out __string))
					{
						return __string;
					}
					return "STAT_PRESTIGE";
				}
			}

			/// <summary>
			/// Gets the STAT_ROT string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_ROT string.
			/// </returns>
			public static string STAT_ROT
			{
				get
				{
					string __string;
					// Same pattern for the rot stat label.
					if (Instance.TryGetText(4109113557u, out __string))
					{
						return __string;
					}
					return "STAT_ROT";
				}
			}

			/// <summary>
			/// Gets the STAT_SPIRIT string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_SPIRIT string.
			/// </returns>
			public static string STAT_SPIRIT
			{
				get
				{
					string __string;
					// Same pattern for the spirit stat label.
					if (Instance.TryGetText(3983311931u, out __string))
					{
						return __string;
					}
					return "STAT_SPIRIT";
				}
			}

			/// <summary>
			/// Gets the STAT_SPIRITSTONE_SINGULAR string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_SPIRITSTONE_SINGULAR string.
			/// </returns>
			public static string STAT_SPIRITSTONE_SINGULAR
			{
				get
				{
					string __string;
					// The singular and plural forms are separate entries. Callers choose between
					// them; nothing here picks a form by count.
					if (Instance.TryGetText(129376776u, out __string))
					{
						return __string;
					}
					return "STAT_SPIRITSTONE_SINGULAR";
				}
			}

			/// <summary>
			/// Gets the STAT_SPIRITSTONES string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_SPIRITSTONES string.
			/// </returns>
			public static string STAT_SPIRITSTONES
			{
				get
				{
					string __string;
					// The plural form, with an id distinct from the singular.
					if (Instance.TryGetText(3676594679u, out __string))
					{
						return __string;
					}
					return "STAT_SPIRITSTONES";
				}
			}

			/// <summary>
			/// Gets the STAT_STARTTURNACTIONPOINTS string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_STARTTURNACTIONPOINTS string.
			/// </returns>
			public static string STAT_STARTTURNACTIONPOINTS
			{
				get
				{
					string __string;
					// Same pattern for the start-turn action points label.
					if (Instance.TryGetText(3590691602u, out __string))
					{
						return __string;
					}
					return "STAT_STARTTURNACTIONPOINTS";
				}
			}

			/// <summary>
			/// Gets the STAT_WITS string.
			/// </summary>
			/// <returns>
			/// A reference to the STAT_WITS string.
			/// </returns>
			public static string STAT_WITS
			{
				get
				{
					string __string;
					// Same pattern for the wits stat label.
					if (Instance.TryGetText(2456934439u, out __string))
					{
						return __string;
					}
					return "STAT_WITS";
				}
			}

			/// <summary>
			/// Gets the STATCHANGE_HEALTH string.
			/// </summary>
			/// <returns>
			/// A reference to the STATCHANGE_HEALTH string.
			/// </returns>
			public static string STATCHANGE_HEALTH
			{
				get
				{
					string __string;
					// The STATCHANGE_ entries are separate from the STAT_ labels.
					// STATCHANGE_HEALTH and STAT_HEALTH have different ids.
					if (Instance.TryGetText(3618707164u, out __string))
					{
						return __string;
					}
					return "STATCHANGE_HEALTH";
				}
			}

			/// <summary>
			/// Gets the STATCHANGE_WOUND string.
			/// </summary>
			/// <returns>
			/// A reference to the STATCHANGE_WOUND string.
			/// </returns>
			public static string STATCHANGE_WOUND
			{
				get
				{
					string __string;
					// Same pattern for the wound stat change text.
					if (Instance.TryGetText(1559483571u, out __string))
					{
						return __string;
					}
					return "STATCHANGE_WOUND";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_A_BANE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_A_BANE string.
			/// </returns>
			public static string STATUSFEED_A_BANE
			{
				get
				{
					string __string;
					// The STATUSFEED_ entries are event-feed messages. Any format arguments they
					// expect are supplied by callers outside this class.
					if (Instance.TryGetText(428686290u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_A_BANE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_A_KINGSGUARD string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_A_KINGSGUARD string.
			/// </returns>
			public static string STATUSFEED_A_KINGSGUARD
			{
				get
				{
					string __string;
					// Same pattern for the kingsguard article text.
					if (Instance.TryGetText(1234903179u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_A_KINGSGUARD";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_AITAKEOVERHERO string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_AITAKEOVERHERO string.
			/// </returns>
			public static string STATUSFEED_AITAKEOVERHERO
			{
				get
				{
					string __string;
					// Same pattern for the feed message used when AI takes over a hero.
					if (Instance.TryGetText(2429062357u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_AITAKEOVERHERO";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_AWOKENBANE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_AWOKENBANE string.
			/// </returns>
			public static string STATUSFEED_AWOKENBANE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2609855095u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_AWOKENBANE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_BANESPAWNED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_BANESPAWNED string.
			/// </returns>
			public static string STATUSFEED_BANESPAWNED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1983312740u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_BANESPAWNED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_BOUNTYCLAIMED_HERO string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_BOUNTYCLAIMED_HERO string.
			/// </returns>
			public static string STATUSFEED_BOUNTYCLAIMED_HERO
			{
				get
				{
					string __string;
					// The hero and kingsguard variants of the claimed-bounty message are separate
					// entries with separate ids.
					if (Instance.TryGetText(2085374873u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_BOUNTYCLAIMED_HERO";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_BOUNTYCLAIMED_KINGSGUARD string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_BOUNTYCLAIMED_KINGSGUARD string.
			/// </returns>
			public static string STATUSFEED_BOUNTYCLAIMED_KINGSGUARD
			{
				get
				{
					string __string;
					// Kingsguard variant of the claimed-bounty message.
					if (Instance.TryGetText(1655688122u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_BOUNTYCLAIMED_KINGSGUARD";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_BOUNTYCLEARED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_BOUNTYCLEARED string.
			/// </returns>
			public static string STATUSFEED_BOUNTYCLEARED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2574017741u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_BOUNTYCLEARED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_BOUNTYWANTED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_BOUNTYWANTED string.
			/// </returns>
			public static string STATUSFEED_BOUNTYWANTED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2409813248u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_BOUNTYWANTED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_CAPTUREDSETTLEMENT string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_CAPTUREDSETTLEMENT string.
			/// </returns>
			public static string STATUSFEED_CAPTUREDSETTLEMENT
			{
				get
				{
					string __string;
					// The CAPTUREDSETTLEMENT and CAPTUREDSETTLEMENTFROM entries are distinct. The
					// FROM variant has its own id.
					if (Instance.TryGetText(3218818489u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_CAPTUREDSETTLEMENT";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_CAPTUREDSETTLEMENTFROM string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_CAPTUREDSETTLEMENTFROM string.
			/// </returns>
			public static string STATUSFEED_CAPTUREDSETTLEMENTFROM
			{
				get
				{
					string __string;
					// Variant that names the previous holder. It is a separate table entry.
					if (Instance.TryGetText(590431245u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_CAPTUREDSETTLEMENTFROM";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_COMBATDRAW string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_COMBATDRAW string.
			/// </returns>
			public static string STATUSFEED_COMBATDRAW
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1770674208u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_COMBATDRAW";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_COMBATMUTUALDEATH string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_COMBATMUTUALDEATH string.
			/// </returns>
			public static string STATUSFEED_COMBATMUTUALDEATH
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(4271092976u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_COMBATMUTUALDEATH";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_CREATURECORRUPTED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_CREATURECORRUPTED string.
			/// </returns>
			public static string STATUSFEED_CREATURECORRUPTED
			{
				get
				{
					string __string;
					// The corrupted and no-longer-corrupted messages are independent entries.
					if (Instance.TryGetText(585596655u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_CREATURECORRUPTED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_CREATURENOLONGERCORRUPTED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_CREATURENOLONGERCORRUPTED string.
			/// </returns>
			public static string STATUSFEED_CREATURENOLONGERCORRUPTED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1158140659u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_CREATURENOLONGERCORRUPTED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DAWNINCOME string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DAWNINCOME string.
			/// </returns>
			public static string STATUSFEED_DAWNINCOME
			{
				get
				{
					string __string;
					// The dawn and dusk messages come in matching pairs, and each has its own id.
					if (Instance.TryGetText(4149215073u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DAWNINCOME";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DAWNKINGMESSAGE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DAWNKINGMESSAGE string.
			/// </returns>
			public static string STATUSFEED_DAWNKINGMESSAGE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(843522068u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DAWNKINGMESSAGE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DAWNROT string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DAWNROT string.
			/// </returns>
			public static string STATUSFEED_DAWNROT
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3987464091u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DAWNROT";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DRAWINGCARDS string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DRAWINGCARDS string.
			/// </returns>
			public static string STATUSFEED_DRAWINGCARDS
			{
				get
				{
					string __string;
					// The in-progress and complete messages for drawing cards are separate
					// entries.
					if (Instance.TryGetText(2925661557u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DRAWINGCARDS";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DRAWINGCARDSCOMPLETE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DRAWINGCARDSCOMPLETE string.
			/// </returns>
			public static string STATUSFEED_DRAWINGCARDSCOMPLETE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3470911246u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DRAWINGCARDSCOMPLETE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DUSKINCOME string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DUSKINCOME string.
			/// </returns>
			public static string STATUSFEED_DUSKINCOME
			{
				get
				{
					string __string;
					// Dusk counterpart of the dawn income message.
					if (Instance.TryGetText(2031274414u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DUSKINCOME";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_DUSKKINGMESSAGE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_DUSKKINGMESSAGE string.
			/// </returns>
			public static string STATUSFEED_DUSKKINGMESSAGE
			{
				get
				{
					string __string;
					// Dusk counterpart of the dawn king message.
					if (Instance.TryGetText(49635969u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_DUSKKINGMESSAGE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ENCOUNTEREDDOCTOR string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ENCOUNTEREDDOCTOR string.
			/// </returns>
			public static string STATUSFEED_ENCOUNTEREDDOCTOR
			{
				get
				{
					string __string;
					// The ENCOUNTERED messages each have their own id.
					if (Instance.TryGetText(1410919779u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ENCOUNTEREDDOCTOR";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ENCOUNTEREDDRUIDS string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ENCOUNTEREDDRUIDS string.
			/// </returns>
			public static string STATUSFEED_ENCOUNTEREDDRUIDS
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1415112067u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ENCOUNTEREDDRUIDS";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ENCOUNTEREDGOBLINS string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ENCOUNTEREDGOBLINS string.
			/// </returns>
			public static string STATUSFEED_ENCOUNTEREDGOBLINS
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3188636358u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ENCOUNTEREDGOBLINS";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ENCOUNTEREDSHADE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ENCOUNTEREDSHADE string.
			/// </returns>
			public static string STATUSFEED_ENCOUNTEREDSHADE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2923601213u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ENCOUNTEREDSHADE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ENOUGHSPIRITSTONESBANISH string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ENOUGHSPIRITSTONESBANISH string.
			/// </returns>
			public static string STATUSFEED_ENOUGHSPIRITSTONESBANISH
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(381775470u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ENOUGHSPIRITSTONESBANISH";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ENTEREDPALACE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ENTEREDPALACE string.
			/// </returns>
			public static string STATUSFEED_ENTEREDPALACE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2764639689u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ENTEREDPALACE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_EQUIPCARD string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_EQUIPCARD string.
			/// </returns>
			public static string STATUSFEED_EQUIPCARD
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2599592250u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_EQUIPCARD";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_EXPLOREFOUNDNOTHING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_EXPLOREFOUNDNOTHING string.
			/// </returns>
			public static string STATUSFEED_EXPLOREFOUNDNOTHING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(192767790u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_EXPLOREFOUNDNOTHING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_EXPLORING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_EXPLORING string.
			/// </returns>
			public static string STATUSFEED_EXPLORING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2530345012u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_EXPLORING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASDEFEATED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASDEFEATED string.
			/// </returns>
			public static string STATUSFEED_HASDEFEATED
			{
				get
				{
					string __string;
					// HASDEFEATED and WASDEFEATEDBY are separate entries, so word order can differ
					// per language.
					if (Instance.TryGetText(2747864426u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASDEFEATED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASENCOUNTEREDPERIL string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASENCOUNTEREDPERIL string.
			/// </returns>
			public static string STATUSFEED_HASENCOUNTEREDPERIL
			{
				get
				{
					string __string;
					// The peril messages for encountered, escaped, failed and triggered each have
					// their own id.
					if (Instance.TryGetText(1948963088u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASENCOUNTEREDPERIL";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASESCAPEDPERIL string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASESCAPEDPERIL string.
			/// </returns>
			public static string STATUSFEED_HASESCAPEDPERIL
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3583684073u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASESCAPEDPERIL";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASFAILEDPERIL string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASFAILEDPERIL string.
			/// </returns>
			public static string STATUSFEED_HASFAILEDPERIL
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3826764217u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASFAILEDPERIL";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASROUTED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASROUTED string.
			/// </returns>
			public static string STATUSFEED_HASROUTED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2941038539u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASROUTED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASSLAIN string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASSLAIN string.
			/// </returns>
			public static string STATUSFEED_HASSLAIN
			{
				get
				{
					string __string;
					// HASSLAIN is a separate entry from WASSLAINBY.
					if (Instance.TryGetText(1261533071u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASSLAIN";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HASTRIGGEREDPERIL string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HASTRIGGEREDPERIL string.
			/// </returns>
			public static string STATUSFEED_HASTRIGGEREDPERIL
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2353076433u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HASTRIGGEREDPERIL";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HERODEATH string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HERODEATH string.
			/// </returns>
			public static string STATUSFEED_HERODEATH
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(193604144u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HERODEATH";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_HEROSPAWNEDSPIRITSTONE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_HEROSPAWNEDSPIRITSTONE string.
			/// </returns>
			public static string STATUSFEED_HEROSPAWNEDSPIRITSTONE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3100932704u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_HEROSPAWNEDSPIRITSTONE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_ISATTACKING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_ISATTACKING string.
			/// </returns>
			public static string STATUSFEED_ISATTACKING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2082618446u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_ISATTACKING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_KINGHASCALLED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_KINGHASCALLED string.
			/// </returns>
			public static string STATUSFEED_KINGHASCALLED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2594064198u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_KINGHASCALLED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_KINGSGUARDRESCUEDSETTLEMENT string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_KINGSGUARDRESCUEDSETTLEMENT string.
			/// </returns>
			public static string STATUSFEED_KINGSGUARDRESCUEDSETTLEMENT
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2649429211u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_KINGSGUARDRESCUEDSETTLEMENT";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_NEWKINGSDECLARATION string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_NEWKINGSDECLARATION string.
			/// </returns>
			public static string STATUSFEED_NEWKINGSDECLARATION
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1807543912u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_NEWKINGSDECLARATION";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PERILVISION string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PERILVISION string.
			/// </returns>
			public static string STATUSFEED_PERILVISION
			{
				get
				{
					string __string;
					// This feed message is a separate entry from SPECIALSTATUSPERILVISION_NAME.
					if (Instance.TryGetText(1210188304u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PERILVISION";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PICKPOCKET string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PICKPOCKET string.
			/// </returns>
			public static string STATUSFEED_PICKPOCKET
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2147819529u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PICKPOCKET";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PLAYEDPERIL string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PLAYEDPERIL string.
			/// </returns>
			public static string STATUSFEED_PLAYEDPERIL
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(669541911u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PLAYEDPERIL";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PLAYERDISCONNECTED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PLAYERDISCONNECTED string.
			/// </returns>
			public static string STATUSFEED_PLAYERDISCONNECTED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(100520956u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PLAYERDISCONNECTED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_POISONED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_POISONED string.
			/// </returns>
			public static string STATUSFEED_POISONED
			{
				get
				{
					string __string;
					// This feed message is a separate entry from SPECIALSTATUSPOISONED_NAME.
					if (Instance.TryGetText(3416110781u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_POISONED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PORTAL string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PORTAL string.
			/// </returns>
			public static string STATUSFEED_PORTAL
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(997337710u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PORTAL";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PRESTIGELOSSONDEATH string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PRESTIGELOSSONDEATH string.
			/// </returns>
			public static string STATUSFEED_PRESTIGELOSSONDEATH
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1591087971u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PRESTIGELOSSONDEATH";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_PRESTIGEPENALTYFORKINGSGUARD string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_PRESTIGEPENALTYFORKINGSGUARD string.
			/// </returns>
			public static string STATUSFEED_PRESTIGEPENALTYFORKINGSGUARD
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(4092504754u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_PRESTIGEPENALTYFORKINGSGUARD";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_QUESTCOMPLETE string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_QUESTCOMPLETE string.
			/// </returns>
			public static string STATUSFEED_QUESTCOMPLETE
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1968192487u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_QUESTCOMPLETE";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_QUESTING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_QUESTING string.
			/// </returns>
			public static string STATUSFEED_QUESTING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2087386988u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_QUESTING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_RECEIVEDSOMETHING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_RECEIVEDSOMETHING string.
			/// </returns>
			public static string STATUSFEED_RECEIVEDSOMETHING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1812148721u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_RECEIVEDSOMETHING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_SPIRITSTONEDESTROYEDBYKINGSGUARD string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_SPIRITSTONEDESTROYEDBYKINGSGUARD string.
			/// </returns>
			public static string STATUSFEED_SPIRITSTONEDESTROYEDBYKINGSGUARD
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3527597661u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_SPIRITSTONEDESTROYEDBYKINGSGUARD";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_SPIRITSTONEGAINED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_SPIRITSTONEGAINED string.
			/// </returns>
			public static string STATUSFEED_SPIRITSTONEGAINED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1647777384u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_SPIRITSTONEGAINED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_SPIRITSTONESPAWNED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_SPIRITSTONESPAWNED string.
			/// </returns>
			public static string STATUSFEED_SPIRITSTONESPAWNED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1732669426u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_SPIRITSTONESPAWNED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_SQUIREACTIVATED string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_SQUIREACTIVATED string.
			/// </returns>
			public static string STATUSFEED_SQUIREACTIVATED
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(39446858u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_SQUIREACTIVATED";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_STARTGAME string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_STARTGAME string.
			/// </returns>
			public static string STATUSFEED_STARTGAME
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3494023012u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_STARTGAME";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_STOLESOMETHING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_STOLESOMETHING string.
			/// </returns>
			public static string STATUSFEED_STOLESOMETHING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2089017233u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_STOLESOMETHING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_TERRORIZEDSETTLEMENT string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_TERRORIZEDSETTLEMENT string.
			/// </returns>
			public static string STATUSFEED_TERRORIZEDSETTLEMENT
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2056119595u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_TERRORIZEDSETTLEMENT";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_THE_KING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_THE_KING string.
			/// </returns>
			public static string STATUSFEED_THE_KING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(1498390245u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_THE_KING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_TRANSFERREDSOMETHING string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_TRANSFERREDSOMETHING string.
			/// </returns>
			public static string STATUSFEED_TRANSFERREDSOMETHING
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3636952842u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_TRANSFERREDSOMETHING";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_WASDEFEATEDBY string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_WASDEFEATEDBY string.
			/// </returns>
			public static string STATUSFEED_WASDEFEATEDBY
			{
				get
				{
					string __string;
					// Passive counterpart of HASDEFEATED, with its own id.
					if (Instance.TryGetText(1626713940u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_WASDEFEATEDBY";
				}
			}

			/// <summary>
			/// Gets the STATUSFEED_WASSLAINBY string.
			/// </summary>
			/// <returns>
			/// A reference to the STATUSFEED_WASSLAINBY string.
			/// </returns>
			public static string STATUSFEED_WASSLAINBY
			{
				get
				{
					string __string;
					// Passive counterpart of HASSLAIN, with its own id.
					if (Instance.TryGetText(437002521u, out __string))
					{
						return __string;
					}
					return "STATUSFEED_WASSLAINBY";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_CLANCASTLE string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_CLANCASTLE string.
			/// </returns>
			public static string TILEEFFECT_CLANCASTLE
			{
				get
				{
					string __string;
					// The TILEEFFECT_ entries describe map tile effects. Each tile kind has its
					// own id.
					if (Instance.TryGetText(1840234137u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_CLANCASTLE";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_DUNGEON string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_DUNGEON string.
			/// </returns>
			public static string TILEEFFECT_DUNGEON
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(861509711u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_DUNGEON";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_FOREST string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_FOREST string.
			/// </returns>
			public static string TILEEFFECT_FOREST
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(618005746u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_FOREST";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_KINGSPALACEEAST string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_KINGSPALACEEAST string.
			/// </returns>
			public static string TILEEFFECT_KINGSPALACEEAST
			{
				get
				{
					string __string;
					// The four palace directions are four separate entries, so each can be
					// translated on its own.
					if (Instance.TryGetText(3069858830u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_KINGSPALACEEAST";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_KINGSPALACENORTH string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_KINGSPALACENORTH string.
			/// </returns>
			public static string TILEEFFECT_KINGSPALACENORTH
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2532268972u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_KINGSPALACENORTH";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_KINGSPALACESOUTH string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_KINGSPALACESOUTH string.
			/// </returns>
			public static string TILEEFFECT_KINGSPALACESOUTH
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(2538201844u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_KINGSPALACESOUTH";
				}
			}

			/// <summary>
			/// Gets the TILEEFFECT_KINGSPALACEWEST string.
			/// </summary>
			/// <returns>
			/// A reference to the TILEEFFECT_KINGSPALACEWEST string.
			/// </returns>
			public static string TILEEFFECT_KINGSPALACEWEST
			{
				get
				{
					string __string;
					// Same pattern.
					if (Instance.TryGetText(3070510052u, out __string))
					{
						return __string;
					}
					return "TILEEFFECT_KINGSPALACEWEST";
				}
			}
		}
	}
}
