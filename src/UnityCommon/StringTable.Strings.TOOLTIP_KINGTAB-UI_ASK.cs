/*
 * Serves localized text through static read-only properties of the nested Strings class, each tied
 * to one fixed unsigned key and one fallback literal. Every getter takes the StringTable
 * singleton's Instance, asks TryGetText for its key, and returns the text it gets back, or, when
 * the lookup returns false, a literal that here matches the property's own name. Nothing is
 * cached, so each read runs a fresh lookup against whatever the singleton holds at that moment.
 * The only shared state is the singleton itself, which must be reachable through Instance before
 * any property is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Heading text for the king tab tooltip; like every property in Strings it has only a
			/// getter and no backing field, so its value is worked out anew on each read.
			/// </summary>
			public static string TOOLTIP_KINGTAB_HEADINGTEXT
			{
				// The getter does nothing but fetch the singleton, run one lookup and return, so
				// reading it many times costs one TryGetText call per read.
				get
				{
					// The local starts as null and is handed over as the out argument; the
					// conditional below reads it only after TryGetText has written to it.
					string text = null;
					// Example: if TryGetText(4262495171u, out text) returns true, the getter
					// returns text unchanged; if it returns false, it returns the literal
					// "TOOLTIP_KINGTAB_HEADINGTEXT", so a missing entry appears in the interface
					// as its own identifier rather than as blank space.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4262495171u, out text) ? text : "TOOLTIP_KINGTAB_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Body half of the loadout item tooltip; its key 1412738664u differs from the heading
			/// key 3041468970u, so one half can resolve while the other falls back.
			/// </summary>
			public static string TOOLTIP_LOADOUTITEM_BODYTEXT
			{
				get
				{
					string text = null;
					// Only the boolean result picks the branch; the text itself is not inspected,
					// so a found entry whose text is empty or null is returned as it is.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1412738664u, out text) ? text : "TOOLTIP_LOADOUTITEM_BODYTEXT";
				}
			}

			public static string TOOLTIP_LOADOUTITEM_HEADINGTEXT
			{
				get
				{
					string text = null;
					// The fallback literal is a separate string, not taken from the property name,
					// so renaming this property without editing the literal would keep the old
					// name as its fallback.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3041468970u, out text) ? text : "TOOLTIP_LOADOUTITEM_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Amulet and signet loadout tooltips follow the same body and heading split as the
			/// plain loadout item, each half with its own key.
			/// </summary>
			public static string TOOLTIP_LOADOUTITEMAMULET_BODYTEXT
			{
				get
				{
					string text = null;
					// If TryGetText throws rather than returning false, the exception passes
					// straight to the caller; the fallback branch covers only a false result.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(324207696u, out text) ? text : "TOOLTIP_LOADOUTITEMAMULET_BODYTEXT";
				}
			}

			public static string TOOLTIP_LOADOUTITEMAMULET_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3066203922u, out text) ? text : "TOOLTIP_LOADOUTITEMAMULET_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_LOADOUTITEMSIGNET_BODYTEXT
			{
				get
				{
					string text = null;
					// Key 2886470418u is the sole link between this property and its entry;
					// changing the number points the property at a different entry with no
					// compile-time check.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2886470418u, out text) ? text : "TOOLTIP_LOADOUTITEMSIGNET_BODYTEXT";
				}
			}

			public static string TOOLTIP_LOADOUTITEMSIGNET_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3297785492u, out text) ? text : "TOOLTIP_LOADOUTITEMSIGNET_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Body text shown for the low graphics memory tooltip; like the other properties, it
			/// reports a failed lookup only through the fallback literal and never logs or throws
			/// here.
			/// </summary>
			public static string TOOLTIP_LOWGRAPHICSMEMORY_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4249426909u, out text) ? text : "TOOLTIP_LOWGRAPHICSMEMORY_BODYTEXT";
				}
			}

			public static string TOOLTIP_LOWGRAPHICSMEMORY_HEADINGTEXT
			{
				get
				{
					string text = null;
					// Example: with no entry for 4058158975u, the returned text is
					// "TOOLTIP_LOWGRAPHICSMEMORY_HEADINGTEXT", which makes the untranslated
					// heading easy to spot on screen.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4058158975u, out text) ? text : "TOOLTIP_LOWGRAPHICSMEMORY_HEADINGTEXT";
				}
			}

			/// <summary>
			/// The multiplayer queue tooltip pair uses keys 401218814u and 360845568u; the two
			/// lookups are independent, so one half cannot change what the other returns.
			/// </summary>
			public static string TOOLTIP_MULTIPLAYERQUEUE_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(401218814u, out text) ? text : "TOOLTIP_MULTIPLAYERQUEUE_BODYTEXT";
				}
			}

			public static string TOOLTIP_MULTIPLAYERQUEUE_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(360845568u, out text) ? text : "TOOLTIP_MULTIPLAYERQUEUE_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_OFFTURNTIMESCALEENGAGED_BODYTEXT
			{
				get
				{
					string text = null;
					// This key, 687207u, is much shorter than its neighbours, but the getter
					// treats it like any other uint; only its exact value matters.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(687207u, out text) ? text : "TOOLTIP_OFFTURNTIMESCALEENGAGED_BODYTEXT";
				}
			}

			public static string TOOLTIP_OFFTURNTIMESCALEENGAGED_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3186861001u, out text) ? text : "TOOLTIP_OFFTURNTIMESCALEENGAGED_HEADINGTEXT";
				}
			}

			/// <summary>
			/// TOOLTIP_QUEST1 and TOOLTIP_QUEST2 stand alone, with no body and heading pair, and
			/// each one returns a single string.
			/// </summary>
			public static string TOOLTIP_QUEST1
			{
				get
				{
					string text = null;
					// Keys 1642765234u here and 1642765235u below are adjacent values yet separate
					// entries; swapping them would silently exchange the two texts with no error.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1642765234u, out text) ? text : "TOOLTIP_QUEST1";
				}
			}

			public static string TOOLTIP_QUEST2
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1642765235u, out text) ? text : "TOOLTIP_QUEST2";
				}
			}

			/// <summary>
			/// The quick gameplay mode tooltip pair is read the same way as the tutorial strings
			/// for that mode further down, but through different keys, so changes to one do not
			/// affect the other.
			/// </summary>
			public static string TOOLTIP_QUICKGAMEPLAYMODE_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2257039923u, out text) ? text : "TOOLTIP_QUICKGAMEPLAYMODE_BODYTEXT";
				}
			}

			public static string TOOLTIP_QUICKGAMEPLAYMODE_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(751867413u, out text) ? text : "TOOLTIP_QUICKGAMEPLAYMODE_HEADINGTEXT";
				}
			}

			/// <summary>
			/// The bug report tooltips cover the button, category, description, reproduction steps
			/// and subject, each as a heading and body with its own pair of keys.
			/// </summary>
			public static string TOOLTIP_REPORTBUG_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4157415195u, out text) ? text : "TOOLTIP_REPORTBUG_BODYTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUG_HEADINGTEXT
			{
				get
				{
					string text = null;
					// Example: when 263043581u resolves, the heading is the stored text; when it
					// does not, callers receive "TOOLTIP_REPORTBUG_HEADINGTEXT" and must not rely
					// on it being translated.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(263043581u, out text) ? text : "TOOLTIP_REPORTBUG_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGCATEGORY_BODYTEXT
			{
				get
				{
					string text = null;
					// Properties are laid out in alphabetical order of name; a new entry placed in
					// that order keeps related keys easy to find, though the lookup itself does
					// not depend on order.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2955599673u, out text) ? text : "TOOLTIP_REPORTBUGCATEGORY_BODYTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGCATEGORY_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(809758043u, out text) ? text : "TOOLTIP_REPORTBUGCATEGORY_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGDESCRIPTION_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1982490175u, out text) ? text : "TOOLTIP_REPORTBUGDESCRIPTION_BODYTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGDESCRIPTION_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4092419745u, out text) ? text : "TOOLTIP_REPORTBUGDESCRIPTION_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGREPROSTEPS_BODYTEXT
			{
				get
				{
					string text = null;
					// Reading this property during early startup needs the singleton's Instance to
					// be reachable already, since the getter dereferences it before it can fall
					// back.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1604165042u, out text) ? text : "TOOLTIP_REPORTBUGREPROSTEPS_BODYTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGREPROSTEPS_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1793606964u, out text) ? text : "TOOLTIP_REPORTBUGREPROSTEPS_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGSUBJECT_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1614215371u, out text) ? text : "TOOLTIP_REPORTBUGSUBJECT_BODYTEXT";
				}
			}

			public static string TOOLTIP_REPORTBUGSUBJECT_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2195027373u, out text) ? text : "TOOLTIP_REPORTBUGSUBJECT_HEADINGTEXT";
				}
			}

			/// <summary>
			/// The rot battle pair resolves through keys 1678062450u and 3154969332u, and behaves
			/// exactly like the other tooltip pairs.
			/// </summary>
			public static string TOOLTIP_ROTBATTLE_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1678062450u, out text) ? text : "TOOLTIP_ROTBATTLE_BODYTEXT";
				}
			}

			public static string TOOLTIP_ROTBATTLE_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3154969332u, out text) ? text : "TOOLTIP_ROTBATTLE_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Rumours button tooltip body; the returned string is whatever TryGetText provides,
			/// with no trimming, formatting or casing applied here.
			/// </summary>
			public static string TOOLTIP_RUMOURSBUTTON_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2872502682u, out text) ? text : "TOOLTIP_RUMOURSBUTTON_BODYTEXT";
				}
			}

			public static string TOOLTIP_RUMOURSBUTTON_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3850430492u, out text) ? text : "TOOLTIP_RUMOURSBUTTON_HEADINGTEXT";
				}
			}

			/// <summary>
			/// TOOLTIP_SETTLEMENT_CLAIMED_BY has no heading and body split, and returns a single
			/// text for key 819830684u.
			/// </summary>
			public static string TOOLTIP_SETTLEMENT_CLAIMED_BY
			{
				get
				{
					string text = null;
					// Any placeholders inside the stored text pass through untouched; filling them
					// in is up to the code that reads this property.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(819830684u, out text) ? text : "TOOLTIP_SETTLEMENT_CLAIMED_BY";
				}
			}

			/// <summary>
			/// The shelf buttons for character, inventory and journal each get a heading and body
			/// pair, six lookups in all.
			/// </summary>
			public static string TOOLTIP_SHELFCHARACTERBUTTON_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4069902012u, out text) ? text : "TOOLTIP_SHELFCHARACTERBUTTON_BODYTEXT";
				}
			}

			public static string TOOLTIP_SHELFCHARACTERBUTTON_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3512814078u, out text) ? text : "TOOLTIP_SHELFCHARACTERBUTTON_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SHELFINVENTORYBUTTON_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(140356861u, out text) ? text : "TOOLTIP_SHELFINVENTORYBUTTON_BODYTEXT";
				}
			}

			public static string TOOLTIP_SHELFINVENTORYBUTTON_HEADINGTEXT
			{
				get
				{
					string text = null;
					// Each read of this heading calls TryGetText again, so text changed in the
					// singleton between two reads shows up on the second read.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1678447775u, out text) ? text : "TOOLTIP_SHELFINVENTORYBUTTON_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SHELFJOURNALBUTTON_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1354417354u, out text) ? text : "TOOLTIP_SHELFJOURNALBUTTON_BODYTEXT";
				}
			}

			public static string TOOLTIP_SHELFJOURNALBUTTON_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3092591948u, out text) ? text : "TOOLTIP_SHELFJOURNALBUTTON_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Signets 01 to 16 are separate named properties rather than an indexed lookup, so
			/// callers choose one by name and a seventeenth would need two new properties with two
			/// new keys.
			/// </summary>
			public static string TOOLTIP_SIGNET01_BODYTEXT
			{
				get
				{
					string text = null;
					// Example: for TOOLTIP_SIGNET01_BODYTEXT, a true result for 2340584460u
					// returns the stored body text, and a false result returns
					// "TOOLTIP_SIGNET01_BODYTEXT".
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2340584460u, out text) ? text : "TOOLTIP_SIGNET01_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET01_HEADINGTEXT
			{
				get
				{
					string text = null;
					// Heading and body of the same signet use unrelated keys, here 909753678u
					// against 2340584460u, so neither key can be worked out from the other.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(909753678u, out text) ? text : "TOOLTIP_SIGNET01_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET02_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2408385837u, out text) ? text : "TOOLTIP_SIGNET02_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET02_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2241382095u, out text) ? text : "TOOLTIP_SIGNET02_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET03_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2476187214u, out text) ? text : "TOOLTIP_SIGNET03_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET03_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3573010512u, out text) ? text : "TOOLTIP_SIGNET03_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET04_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2543988591u, out text) ? text : "TOOLTIP_SIGNET04_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET04_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(609671633u, out text) ? text : "TOOLTIP_SIGNET04_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET05_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2611789968u, out text) ? text : "TOOLTIP_SIGNET05_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET05_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1941300050u, out text) ? text : "TOOLTIP_SIGNET05_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET06_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2679591345u, out text) ? text : "TOOLTIP_SIGNET06_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET06_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3272928467u, out text) ? text : "TOOLTIP_SIGNET06_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET07_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2747392722u, out text) ? text : "TOOLTIP_SIGNET07_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET07_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(309589588u, out text) ? text : "TOOLTIP_SIGNET07_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET08_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2815194099u, out text) ? text : "TOOLTIP_SIGNET08_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET08_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1641218005u, out text) ? text : "TOOLTIP_SIGNET08_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET09_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2882995476u, out text) ? text : "TOOLTIP_SIGNET09_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET09_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2972846422u, out text) ? text : "TOOLTIP_SIGNET09_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET10_BODYTEXT
			{
				get
				{
					string text = null;
					// Signet 10 body uses key 215261228u; each signet key is written out in full
					// and no key is computed from the signet number.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(215261228u, out text) ? text : "TOOLTIP_SIGNET10_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET10_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(572190062u, out text) ? text : "TOOLTIP_SIGNET10_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET11_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(283062605u, out text) ? text : "TOOLTIP_SIGNET11_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET11_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1903818479u, out text) ? text : "TOOLTIP_SIGNET11_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET12_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(350863982u, out text) ? text : "TOOLTIP_SIGNET12_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET12_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3235446896u, out text) ? text : "TOOLTIP_SIGNET12_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET13_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(418665359u, out text) ? text : "TOOLTIP_SIGNET13_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET13_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(272108017u, out text) ? text : "TOOLTIP_SIGNET13_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET14_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(486466736u, out text) ? text : "TOOLTIP_SIGNET14_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET14_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1603736434u, out text) ? text : "TOOLTIP_SIGNET14_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET15_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(554268113u, out text) ? text : "TOOLTIP_SIGNET15_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET15_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2935364851u, out text) ? text : "TOOLTIP_SIGNET15_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_SIGNET16_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(622069490u, out text) ? text : "TOOLTIP_SIGNET16_BODYTEXT";
				}
			}

			public static string TOOLTIP_SIGNET16_HEADINGTEXT
			{
				get
				{
					string text = null;
					// Last signet heading; nothing here sets a count of signets, so the sixteen
					// are as many as this code exposes.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4266993268u, out text) ? text : "TOOLTIP_SIGNET16_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Starting gold and starting hand size tooltips follow the shared heading and body
			/// layout with four independent keys.
			/// </summary>
			public static string TOOLTIP_STARTINGGOLD_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1439795155u, out text) ? text : "TOOLTIP_STARTINGGOLD_BODYTEXT";
				}
			}

			public static string TOOLTIP_STARTINGGOLD_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(413009845u, out text) ? text : "TOOLTIP_STARTINGGOLD_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_STARTINGHANDSIZE_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3990091715u, out text) ? text : "TOOLTIP_STARTINGHANDSIZE_BODYTEXT";
				}
			}

			public static string TOOLTIP_STARTINGHANDSIZE_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(113357221u, out text) ? text : "TOOLTIP_STARTINGHANDSIZE_HEADINGTEXT";
				}
			}

			/// <summary>
			/// The status feed tooltip pair is separate from the per-card status feed messages
			/// further down; each resolves through its own key.
			/// </summary>
			public static string TOOLTIP_STATUSFEED_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3989452697u, out text) ? text : "TOOLTIP_STATUSFEED_BODYTEXT";
				}
			}

			public static string TOOLTIP_STATUSFEED_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2918771131u, out text) ? text : "TOOLTIP_STATUSFEED_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Tile and tile defense bonus tooltips are two separate pairs; a missing tile entry
			/// does not affect the defense bonus text.
			/// </summary>
			public static string TOOLTIP_TILE_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(537349775u, out text) ? text : "TOOLTIP_TILE_BODYTEXT";
				}
			}

			public static string TOOLTIP_TILE_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(531440881u, out text) ? text : "TOOLTIP_TILE_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_TILEDEFENSEBONUS_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1189353616u, out text) ? text : "TOOLTIP_TILEDEFENSEBONUS_BODYTEXT";
				}
			}

			public static string TOOLTIP_TILEDEFENSEBONUS_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2546875218u, out text) ? text : "TOOLTIP_TILEDEFENSEBONUS_HEADINGTEXT";
				}
			}

			/// <summary>
			/// TOOLTIP_TITLE is a single string under key 2005181233u with no paired body text.
			/// </summary>
			public static string TOOLTIP_TITLE
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2005181233u, out text) ? text : "TOOLTIP_TITLE";
				}
			}

			/// <summary>
			/// Tutorials button tooltip pair, looked up through 413123400u and 2974190346u.
			/// </summary>
			public static string TOOLTIP_TUTORIALS_BODYTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(413123400u, out text) ? text : "TOOLTIP_TUTORIALS_BODYTEXT";
				}
			}

			public static string TOOLTIP_TUTORIALS_HEADINGTEXT
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2974190346u, out text) ? text : "TOOLTIP_TUTORIALS_HEADINGTEXT";
				}
			}

			/// <summary>
			/// Card type strings come in pairs of a name and a status feed received message, for
			/// treasure and for trickery cards.
			/// </summary>
			public static string TREASURECARDTYPE_NAME
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2049920012u, out text) ? text : "TREASURECARDTYPE_NAME";
				}
			}

			public static string TREASURECARDTYPE_STATUSFEEDRECEIVEDMESSAGE
			{
				get
				{
					string text = null;
					// Example: if 178756367u is missing, the status feed receives the literal
					// "TREASURECARDTYPE_STATUSFEEDRECEIVEDMESSAGE" instead of a message.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(178756367u, out text) ? text : "TREASURECARDTYPE_STATUSFEEDRECEIVEDMESSAGE";
				}
			}

			public static string TRICKERYCARDTYPE_NAME
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1621638094u, out text) ? text : "TRICKERYCARDTYPE_NAME";
				}
			}

			public static string TRICKERYCARDTYPE_STATUSFEEDRECEIVEDMESSAGE
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1817999377u, out text) ? text : "TRICKERYCARDTYPE_STATUSFEEDRECEIVEDMESSAGE";
				}
			}

			/// <summary>
			/// The quick gameplay mode and speed-up input tutorials each have a plain entry and an
			/// _UNLOCKED entry, four keys in all; which one is shown is decided by the caller.
			/// </summary>
			public static string TUTORIAL_QUICK_GAMEPLAY_MODE_INFO
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1265006611u, out text) ? text : "TUTORIAL_QUICK_GAMEPLAY_MODE_INFO";
				}
			}

			public static string TUTORIAL_QUICK_GAMEPLAY_MODE_INFO_UNLOCKED
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2520908679u, out text) ? text : "TUTORIAL_QUICK_GAMEPLAY_MODE_INFO_UNLOCKED";
				}
			}

			public static string TUTORIAL_SPEED_UP_INPUT_INFO
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2623297671u, out text) ? text : "TUTORIAL_SPEED_UP_INPUT_INFO";
				}
			}

			public static string TUTORIAL_SPEED_UP_INPUT_INFO_UNLOCKED
			{
				get
				{
					string text = null;
					// Fallback for a missing unlocked speed-up tutorial entry is
					// "TUTORIAL_SPEED_UP_INPUT_INFO_UNLOCKED", which is distinct from the locked
					// variant's fallback.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3734873723u, out text) ? text : "TUTORIAL_SPEED_UP_INPUT_INFO_UNLOCKED";
				}
			}

			/// <summary>
			/// From here on the properties carry a UI_ prefix and are read in exactly the same way
			/// as the tooltip entries above.
			/// </summary>
			public static string UI_ACTIVE_HOUSE_RULES
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3053429675u, out text) ? text : "UI_ACTIVE_HOUSE_RULES";
				}
			}

			/// <summary>
			/// UI_AI and UI_AP have close key values, 237684588u and 237684595u, yet they are
			/// separate entries that must not be confused when a key is edited.
			/// </summary>
			public static string UI_AI
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(237684588u, out text) ? text : "UI_AI";
				}
			}

			public static string UI_AI_PLAYER
			{
				get
				{
					string text = null;
					// UI_AI_PLAYER uses its own key, 1680368280u, separate from UI_AI, so the two
					// can carry different text.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1680368280u, out text) ? text : "UI_AI_PLAYER";
				}
			}

			public static string UI_AP
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(237684595u, out text) ? text : "UI_AP";
				}
			}

			/// <summary>
			/// The prompt, cancel and OK strings for asking for AI sit under three separate keys,
			/// so a dialog built from them can end up with some labels translated and others
			/// falling back.
			/// </summary>
			public static string UI_ASK_FOR_AI
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1989215920u, out text) ? text : "UI_ASK_FOR_AI";
				}
			}

			public static string UI_ASK_FOR_AI_CANCEL
			{
				get
				{
					string text = null;
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1939534581u, out text) ? text : "UI_ASK_FOR_AI_CANCEL";
				}
			}

			public static string UI_ASK_FOR_AI_OK
			{
				get
				{
					string text = null;
					// Example: with 1016948553u present, the OK label is the stored text; if it is
					// absent, the button shows "UI_ASK_FOR_AI_OK".
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1016948553u, out text) ? text : "UI_ASK_FOR_AI_OK";
				}
			}

			/// <summary>
			/// UI_ASK_LEAVE_GAME is the last property in Strings and follows the same lookup and
			/// fallback as all the rest.
			/// </summary>
			public static string UI_ASK_LEAVE_GAME
			{
				get
				{
					string text = null;
					// Key 22503654u and the literal "UI_ASK_LEAVE_GAME" must be kept as a pair
					// when this entry is copied to make a new one, or the new property will read
					// the wrong text or fall back to the wrong name.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(22503654u, out text) ? text : "UI_ASK_LEAVE_GAME";
				}
			}
		}
	}
}
