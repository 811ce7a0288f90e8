/*
 * Exposes translated text as static read-only properties of StringTable.Strings. Each getter
 * passes one fixed numeric key to TryGetText on the scene's StringTable singleton. It returns the
 * text found, or a literal equal to its own property name when the lookup reports a miss. The
 * getters share no state and never call one another; their only common dependency is whichever
 * singleton instance is current when a property is read.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    //--------------------------------------------------------------------------
    /// <summary>
    /// This class is derived from MonoBehaviourSingleton so that it is
    /// accessible globally, but still needs to be instantiated as an Object on any Scene.
    /// </summary>
    //--------------------------------------------------------------------------
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
			/// <summary>
			/// Every getter follows this pattern: it looks up a numeric key in the scene's
			/// StringTable instance and, on a miss, returns its own property name. Nothing is
			/// cached here, so each read repeats the lookup and picks up whatever table is loaded
			/// at that moment.
			/// </summary>
			public static string ACT3_SETTLEMENTTERRORISEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				// Only a getter is defined, so callers cannot assign text through these
				// properties; displayed text changes only through the loaded table.
				get{ 
					// str has no initializer, and this compiles only because it is passed as an
					// out argument. C# requires TryGetText to assign it before returning normally,
					// so on the hit path str always holds the value that call produced.
					string str;
					// The key must match the one stored in the loaded translation data. Renaming
					// this property does not change the key, but changing the number breaks the
					// link to the translated text.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1997093029, out str)) {
						// On a hit the table's text comes back exactly as stored. This getter
						// applies no formatting, trimming or case change, so any adjustment of the
						// text must happen in the caller.
						return str;
					} else {
						// On a miss, the key name itself is returned, so untranslated entries show
						// up on screen as upper-case identifiers and never as an empty string. The
						// value left in str is ignored on this path.
						return "ACT3_SETTLEMENTTERRORISEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// This is element 1 of the same sequence as the property above, yet its key 3328721446
			/// is written out in full rather than derived from element 0's 1997093029. Each key
			/// must be copied from the translation data, never computed from the index.
			/// </summary>
			public static string ACT3_SETTLEMENTTERRORISEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					// Some keys, such as 3328721446, exceed int.MaxValue. C# types such a literal
					// as uint, so TryGetText's key parameter must accept values up to at least
					// 4294967295. Narrowing that parameter to int would stop these lines from
					// compiling.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3328721446, out str)) {
						return str;
					} else {
						// This literal differs from the one above only in the index digit. A
						// copy-and-paste edit that updates the key but not the literal would show
						// correct text on a hit but the wrong name on a miss.
						return "ACT3_SETTLEMENTTERRORISEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// Numbered variants of the same entry (ACT3_TERRORIZESETTLEMENT1 and 2) are separate
			/// entries with separate keys (3536030859 and 3536030860). They are not one entry with
			/// an index argument.
			/// </summary>
			public static string ACT3_TERRORIZESETTLEMENT1{
				get{ 
					string str;
					// The fallback string below must stay identical to the property name, so that
					// a missing translation points straight at the entry to fix.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3536030859, out str)) {
						return str;
					} else {
						// The fallback is a plain string literal, not
						// nameof(ACT3_TERRORIZESETTLEMENT1). If the property is renamed and the
						// literal is left as it was, the compiler will not flag the mismatch.
						return "ACT3_TERRORIZESETTLEMENT1";
					}
				}
			}//End Proprety

			public static string ACT3_TERRORIZESETTLEMENT2{
				get{ 
					string str;
					// This key is exactly one above the key of ACT3_TERRORIZESETTLEMENT1. Keys are
					// distinct per property, and two properties sharing a key would display the
					// same text.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3536030860, out str)) {
						return str;
					} else {
						return "ACT3_TERRORIZESETTLEMENT2";
					}
				}
			}//End Proprety

			/// <summary>
			/// The ACT4 properties that follow repeat the same lookup. Nothing in a getter ties the
			/// number after ACT4_ to a display order, and reading one entry has no effect on any
			/// other.
			/// </summary>
			public static string ACT4_01_FIRSTKINGSTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					// 1455898574 is below int.MaxValue (2147483647), so this literal is typed int,
					// while the next property's 2674978122 is typed uint. Both reach the same
					// TryGetText because an int constant within range converts implicitly to an
					// unsigned or wider parameter type.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1455898574, out str)) {
						return str;
					} else {
						return "ACT4_01_FIRSTKINGSTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_01_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2674978122, out str)) {
						return str;
					} else {
						return "ACT4_01_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// ACT4_02 has entries from several element groups: CHANGEMETAADVICESEQUENCEELEMENTS,
			/// FOCUSADVICESEQUENCEELEMENTS, PROLOGUEADVISORSEQUENCEELEMENTS and
			/// SETCUSTOMCITIZENSEQUENCEELEMENTS. The getter treats the whole name as opaque, and
			/// only the key selects the text.
			/// </summary>
			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3784245471, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3257353704, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					// Key 294014825 is smaller than element 0's 3257353704, so keys do not rise
					// with the element index. A sequence's elements cannot be found or ordered by
					// scanning a range of keys.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(294014825, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1625643242, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2957271659, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT{
				get{ 
					string str;
					// 4288900076 is close to uint.MaxValue (4294967295). Any arithmetic done on
					// keys elsewhere must allow for values near that limit.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4288900076, out str)) {
						return str;
					} else {
						// Like every fallback here, this is a compile-time literal. A miss returns
						// the same interned string instance each time, and the getter itself
						// allocates nothing.
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// The PROLOGUEADVISORSEQUENCEELEMENTS entries 0 to 2 of ACT4_02 are three separate
			/// properties. A caller that shows them in order reads each one and so performs three
			/// separate lookups.
			/// </summary>
			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1562301099, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2893929516, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4225557933, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// Quest description entries use the same lookup and fallback as the advice and prompt
			/// entries. Only the key and the fallback name differ.
			/// </summary>
			public static string ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1586995565, out str)) {
						return str;
					} else {
						return "ACT4_02_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// LOCALPLAYERQUESTSPAWNEDSEQUENCE also carries the ACT4_02 prefix but has its own key,
			/// 3503943858, separate from the FIRSTLOCALPLAYERTURNSEQUENCE entries. Sharing a prefix
			/// does not mean sharing text.
			/// </summary>
			public static string ACT4_02_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3503943858, out str)) {
						return str;
					} else {
						return "ACT4_02_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2943707768, out str)) {
						return str;
					} else {
						return "ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// Element 0 here (2057432356) and element 0 of CHANGEMETAADVICESEQUENCEELEMENTS above
			/// (2943707768) share an index but not a key. The element group in the name is needed
			/// to tell such entries apart.
			/// </summary>
			public static string ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2057432356, out str)) {
						return str;
					} else {
						return "ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3389060773, out str)) {
						return str;
					} else {
						return "ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(425721894, out str)) {
						return str;
					} else {
						return "ACT4_03_ADJACENTTOSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// COLLECTSPIRITSTONESEQUENCE has one CHANGEMETAADVICE entry and three PROLOGUEADVISOR
			/// entries. A caller that needs all three advisor texts reads keys 3652384718,
			/// 689045839 and 2020674256 through three separate getters.
			/// </summary>
			public static string ACT4_04_COLLECTSPIRITSTONESEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4037528162, out str)) {
						return str;
					} else {
						return "ACT4_04_COLLECTSPIRITSTONESEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_04_COLLECTSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3652384718, out str)) {
						return str;
					} else {
						return "ACT4_04_COLLECTSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_04_COLLECTSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(689045839, out str)) {
						return str;
					} else {
						return "ACT4_04_COLLECTSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_04_COLLECTSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2020674256, out str)) {
						return str;
					} else {
						return "ACT4_04_COLLECTSPIRITSTONESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// BURNFIRSTCARDSEQUENCE and EXPLAINCARDBURNINGSEQUENCE both number
			/// FOCUSADVICESEQUENCEELEMENTS from 0, yet their element 0 keys (1771671707 and
			/// 397100674) differ. The sequence part of the name is as much a part of an entry's
			/// identity as its index.
			/// </summary>
			public static string ACT4_05_BURNFIRSTCARDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1771671707, out str)) {
						return str;
					} else {
						return "ACT4_05_BURNFIRSTCARDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_05_BURNFIRSTCARDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3103300124, out str)) {
						return str;
					} else {
						return "ACT4_05_BURNFIRSTCARDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(397100674, out str)) {
						return str;
					} else {
						return "ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1728729091, out str)) {
						return str;
					} else {
						return "ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3060357508, out str)) {
						return str;
					} else {
						return "ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// This entry ends in CUSTOMCONTROLLERTEXT rather than TEXT. It is a separate key with
			/// its own translation, and callers must pick it explicitly; the lookup does not choose
			/// it for them.
			/// </summary>
			public static string ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_CUSTOMCONTROLLERTEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4281515012, out str)) {
						return str;
					} else {
						// This fallback also ends in CUSTOMCONTROLLERTEXT, matching the property's
						// own name. On a miss, the shown name cannot be mistaken for a PROMPT_TEXT
						// entry.
						return "ACT4_05_EXPLAINCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_CUSTOMCONTROLLERTEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// The element index in a name (5 here) is part of the key name only. No property with
			/// a lower index for this sequence is required to exist.
			/// </summary>
			public static string ACT4_05_FIRSTCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1806078078, out str)) {
						return str;
					} else {
						return "ACT4_05_FIRSTCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_06_ADJACENTTOFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3651791195, out str)) {
						return str;
					} else {
						return "ACT4_06_ADJACENTTOFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_06_ADJACENTTOFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1619137949, out str)) {
						return str;
					} else {
						return "ACT4_06_ADJACENTTOFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// FAILROTPERILSEQUENCE has a single entry here. Its getter is self-contained like the
			/// rest, so it works without any other ACT4_06 property.
			/// </summary>
			public static string ACT4_06_FAILROTPERILSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3622903571, out str)) {
						return str;
					} else {
						return "ACT4_06_FAILROTPERILSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_07_FIRSTBANEATTACKSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					// Keys are copied digit for digit from the translation data. A one-digit slip
					// in a value such as 3974450714 still compiles and yields a valid but
					// different key, which shows that key's text if one exists and the fallback
					// name otherwise.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3974450714, out str)) {
						return str;
					} else {
						return "ACT4_07_FIRSTBANEATTACKSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_07_FIRSTBANEATTACKSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1261020125, out str)) {
						return str;
					} else {
						return "ACT4_07_FIRSTBANEATTACKSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_08_FIRSTROTBATTLESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1898652926, out str)) {
						return str;
					} else {
						return "ACT4_08_FIRSTROTBATTLESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// FIRSTROTBATTLEWINSEQUENCE and FIRSTROTBATTLESEQUENCE above differ only by WIN in the
			/// name and look up keys 3642328652 and 1898652926. The lookup never matches on name
			/// prefixes, so similar names neither share text nor fall back to each other's text.
			/// </summary>
			public static string ACT4_08_FIRSTROTBATTLEWINSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3642328652, out str)) {
						return str;
					} else {
						return "ACT4_08_FIRSTROTBATTLEWINSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_09_COMBATCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1893270027, out str)) {
						return str;
					} else {
						return "ACT4_09_COMBATCARDBURNINGSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_09_POSTBANECOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3829020571, out str)) {
						return str;
					} else {
						return "ACT4_09_POSTBANECOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_10_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3792919592, out str)) {
						return str;
					} else {
						return "ACT4_10_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_10_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2473617620, out str)) {
						return str;
					} else {
						return "ACT4_10_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// This QUESTDESCRIPTION_TEXT entry has the same shape as the ACT4_02 one but its own
			/// key (3489229814 versus 1586995565). The two quest descriptions are therefore
			/// translated independently.
			/// </summary>
			public static string ACT4_10_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3489229814, out str)) {
						return str;
					} else {
						return "ACT4_10_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_10_RECEIVESECONDQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					// Small keys such as 92216870 are valid too. Key size carries no meaning in
					// this lookup beyond identity.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(92216870, out str)) {
						return str;
					} else {
						return "ACT4_10_RECEIVESECONDQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_11_ENTERPALACESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1165552899, out str)) {
						return str;
					} else {
						return "ACT4_11_ENTERPALACESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_11_ENTERPALACESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2497181316, out str)) {
						return str;
					} else {
						return "ACT4_11_ENTERPALACESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_11_ENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4040462150, out str)) {
						return str;
					} else {
						return "ACT4_11_ENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_11_ENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1077123271, out str)) {
						return str;
					} else {
						return "ACT4_11_ENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_11_ENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2408751688, out str)) {
						return str;
					} else {
						return "ACT4_11_ENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(109696510, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1716628391, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// ACT4_12's PROLOGUEADVISORSEQUENCEELEMENTS run from 0 to 5 in six getters. Shortening
			/// the sequence means deleting whole properties, and any caller that still names a
			/// removed property will fail to compile rather than show a fallback.
			/// </summary>
			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(930349034, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2261977451, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3593605868, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(630266989, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1961895406, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3293523823, out str)) {
						return str;
					} else {
						return "ACT4_12_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// The indexed prompt entries for this sequence (0 to 4) are independent properties.
			/// Adding an element means adding a new property with its own key and a matching
			/// fallback name.
			/// </summary>
			public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2508534426, out str)) {
						return str;
					} else {
						return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3840162843, out str)) {
						return str;
					} else {
						return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(876823964, out str)) {
						return str;
					} else {
						return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
					}
				}
			}//End Proprety

			public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2208452381, out str)) {
						return str;
					} else {
						return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
					}
				}
			}//End Proprety

			/// <summary>
			/// The getters never refer to one another, so the order of properties in this class has
			/// no effect on any lookup, and a new entry can go anywhere inside Strings.
			/// </summary>
			public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT{
				get{ 
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3540080798, out str)) {
						return str;
					} else {
						return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
					}
				}
			}//End Proprety

        }
    }
}
