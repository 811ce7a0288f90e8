/*
 * Exposes a fixed set of text entries as read-only static string properties on
 * StringTable.Strings, so callers name an entry instead of passing a numeric key. Every getter
 * follows the same path: it reaches the StringTable instance through
 * MonoBehaviourSingleton<StringTable>.Instance, asks TryGetText for the entry stored under one
 * uint key literal, and returns the text it gets back. When the lookup reports failure, the getter
 * returns its own property name as a string literal instead. The properties hold no state of their
 * own; all text comes from the singleton, and the getters can be read in any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Every getter below has this shape: one TryGetText call with a fixed key, the found
			/// text on success, and the property's own name on failure. Nothing is cached between
			/// reads. Reading the same property twice makes two lookups on the singleton, and each
			/// read returns whatever the table holds under that key at that moment.
			/// </summary>
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
			{
				get
				{
					// The out variable matters only when TryGetText returns true. On the false
					// path the method returns the literal and never reads text, so whatever
					// TryGetText left there is discarded.
					string text;
					// Only the key literal selects the entry; the property name plays no part in
					// the lookup. Renaming the property leaves the returned text unchanged.
					// Changing 1583312416u makes the getter read a different entry, or fall back
					// if no entry exists under the new key.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1583312416u, out text))
					{
						// On a hit the getter returns the stored string exactly as TryGetText
						// produced it. This getter adds no formatting, trimming or substitution.
						return text;
					}
					// The fallback is the property name spelled out, so a missing entry shows up
					// as a readable identifier that points straight back at this getter. When
					// renaming a property, change this literal to match, or the fallback will name
					// something that no longer exists.
					return "ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// The _0, _1 and _2 in these names do not feed into the key. Element 0 uses
			/// 2588308706u, element 1 uses 3919937123u and element 2 uses 956598244u. Inserting or
			/// renumbering an element therefore needs its own key literal; shifting the index in
			/// the name does not move the lookup.
			/// </summary>
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2588308706u, out text))
					{
						return text;
					}
					// If the table lacks key 2588308706u, callers receive the literal name below.
					// Its sibling elements 1 and 2 still resolve normally, because each getter
					// succeeds or fails on its own key.
					return "ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3919937123u, out text))
					{
						return text;
					}
					return "ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(956598244u, out text))
					{
						return text;
					}
					return "ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// Properties are sorted by name in ordinal order, with digits before letters, not by
			/// key. In this group the keys run 72485292u, 2060310639u, 3391939056u, while elsewhere
			/// smaller keys follow larger ones. Where a property sits in the class has no effect on
			/// which text it returns.
			/// </summary>
			public static string ACT2_02_FIRSTPLAINSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(72485292u, out text))
					{
						return text;
					}
					return "ACT2_02_FIRSTPLAINSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_02_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2060310639u, out text))
					{
						return text;
					}
					return "ACT2_02_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_02_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3391939056u, out text))
					{
						return text;
					}
					return "ACT2_02_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// The static getter only forwards to instance data. A caller that reads this property
			/// inside a loop performs one singleton access and one TryGetText call per iteration,
			/// because nothing here keeps the result.
			/// </summary>
			public static string ACT2_03_ADJACENTTOQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2033886413u, out text))
					{
						return text;
					}
					return "ACT2_03_ADJACENTTOQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_03_ADJACENTTOQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(450960400u, out text))
					{
						return text;
					}
					return "ACT2_03_ADJACENTTOQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_03_ADJACENTTOQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1782588817u, out text))
					{
						return text;
					}
					return "ACT2_03_ADJACENTTOQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// One-element groups such as this follow the same rule as larger ones. Removing the
			/// entry under 3702233829u from the table does not raise an error here; the getter
			/// returns its own name instead.
			/// </summary>
			public static string ACT2_04_SECONDTURNSTARTTURNKINGSGUARD1_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3702233829u, out text))
					{
						return text;
					}
					return "ACT2_04_SECONDTURNSTARTTURNKINGSGUARD1_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// No two getters in this class share a key literal, so each one reads a distinct
			/// entry. When copying a block to add a new entry, change the key as well as the name
			/// and literal. Otherwise two properties return the same text.
			/// </summary>
			public static string ACT2_05_SECONDTURNENDTURNKINGSGUARD2_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4183273456u, out text))
					{
						return text;
					}
					return "ACT2_05_SECONDTURNENDTURNKINGSGUARD2_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// Groups can mix FOCUSADVICE prompts with PROLOGUEADVISOR advice, as ACT2_06 does. The
			/// _PROMPT_TEXT or _ADVICE_TEXT ending is only part of the name and does not change how
			/// the text is fetched or what the fallback looks like.
			/// </summary>
			public static string ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2073553181u, out text))
					{
						return text;
					}
					return "ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3405181598u, out text))
					{
						return text;
					}
					return "ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
			{
				get
				{
					string text;
					// Key literals are typed uint by the u suffix. Values up to 4245657174u appear
					// in this class, above int.MaxValue of 2147483647, so the suffix keeps every
					// key in one unsigned type whatever its size.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(441842719u, out text))
					{
						return text;
					}
					return "ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3622307936u, out text))
					{
						return text;
					}
					return "ACT2_06_SECONDTURNENDTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// ACT2_07 defines prompt elements 0 through 5, six getters, and advice elements 0
			/// through 6, seven getters. The counts are independent; nothing here ties a prompt
			/// index to the advice with the same index.
			/// </summary>
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1304214246u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2635842663u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3967471080u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1004132201u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2335760618u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3667389035u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// Advice element 0 here uses 4030895785u, while prompt element 0 of the same group
			/// uses 1304214246u. Sharing an index and a group prefix does not mean sharing an
			/// entry.
			/// </summary>
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4030895785u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1067556906u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2399185323u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3730813740u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(767474861u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2099103278u, out text))
					{
						return text;
					}
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT";
				}
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_6_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3430731695u, out text))
					{
						return text;
					}
					// This is the highest-numbered advice element in ACT2_07. Adding element 7
					// means writing a new property with its own key; no loop or count here
					// generates the properties.
					return "ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_6_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// The CHANGEMETAADVICE kind resolves the same way as the prompt and advice kinds. Only
			/// the key 1780342157u distinguishes it.
			/// </summary>
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1780342157u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2290089430u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3621717847u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2412630425u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3744258842u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(780919963u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// QUESTDESCRIPTION_TEXT is the only name of this form in the class, yet it uses the
			/// same lookup. Its fallback is the full literal below, which callers get when key
			/// 3245125531u has no entry.
			/// </summary>
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3245125531u, out text))
					{
						return text;
					}
					return "ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT";
				}
			}
			/// <summary>
			/// ACT2_10 pairs two prompt elements, 0 and 1, with four advice elements, 0 through 3.
			/// Each of the six getters fails or succeeds on its own key.
			/// </summary>
			public static string ACT2_10_STAGE2STARTTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2375676528u, out text))
					{
						return text;
					}
					return "ACT2_10_STAGE2STARTTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3707304945u, out text))
					{
						return text;
					}
					return "ACT2_10_STAGE2STARTTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3282338611u, out text))
					{
						return text;
					}
					return "ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(318999732u, out text))
					{
						return text;
					}
					return "ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1650628149u, out text))
					{
						return text;
					}
					return "ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
				}
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2982256566u, out text))
					{
						return text;
					}
					return "ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// With a single advice element, this group's text depends on one key, 551954173u. If
			/// that key is missing, callers get this property's name and no other text.
			/// </summary>
			public static string ACT2_11_STAGE2ENDTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(551954173u, out text))
					{
						return text;
					}
					return "ACT2_11_STAGE2ENDTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// Getters are independent, so reading this property does not require any other ACT2_12
			/// property to have been read first. Every read starts the lookup from scratch.
			/// </summary>
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4002709963u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1582400340u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2914028757u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4245657174u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// Element 3 has two entries: this CUSTOMCONTROLLERTEXT getter with 1502371030u and the
			/// TEXT getter below with 1282318295u. They are separate lookups. A missing
			/// CUSTOMCONTROLLERTEXT entry falls back to this property's own name, not to the TEXT
			/// entry, and the caller decides which of the two to read.
			/// </summary>
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_CUSTOMCONTROLLERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1502371030u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_CUSTOMCONTROLLERTEXT";
				}
			}
			/// <summary>
			/// This getter is the plain TEXT counterpart of the element-3 entry above. Its fallback
			/// literal ends in _PROMPT_TEXT, so the two fallbacks can be told apart when one key is
			/// missing.
			/// </summary>
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1282318295u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
				}
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2613946712u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
				}
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1438770711u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2770399128u, out text))
					{
						return text;
					}
					return "ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// As in every getter, the returned value comes either from TryGetText or from the
			/// non-empty literal below. This getter itself never produces an empty string of its
			/// own.
			/// </summary>
			public static string ACT2_13_LOCALPLAYERFAILPERIL_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2263789337u, out text))
					{
						return text;
					}
					return "ACT2_13_LOCALPLAYERFAILPERIL_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// This single prompt resolves through key 3626911804u. Nothing else in the class
			/// depends on this entry.
			/// </summary>
			public static string ACT2_14_CAPTURESECONDSETTLEMENT_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3626911804u, out text))
					{
						return text;
					}
					return "ACT2_14_CAPTURESECONDSETTLEMENT_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// Groups ACT2_15 and ACT2_16 keep the same pattern. A change to how lookups behave
			/// belongs in TryGetText, not in these getters, since each getter only calls it and
			/// picks between its result and the literal.
			/// </summary>
			public static string ACT2_15_COMPLETESECONDQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1323932319u, out text))
					{
						return text;
					}
					return "ACT2_15_COMPLETESECONDQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_15_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1487746155u, out text))
					{
						return text;
					}
					return "ACT2_15_COMPLETESECONDQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// ACT2_16 holds two sequences, COMPLETESEQUENCE and KINGSTRIKETHANE, each with advice
			/// elements 0 and 1. The name-based sort places them one after the other.
			/// </summary>
			public static string ACT2_16_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3210662782u, out text))
					{
						return text;
					}
					return "ACT2_16_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_16_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(247323903u, out text))
					{
						return text;
					}
					return "ACT2_16_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// Key 2625678583u is unrelated to the keys of the COMPLETESEQUENCE entries above, even
			/// though both groups share the ACT2_16 prefix.
			/// </summary>
			public static string ACT2_16_KINGSTRIKETHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2625678583u, out text))
					{
						return text;
					}
					return "ACT2_16_KINGSTRIKETHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_16_KINGSTRIKETHANE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3957307000u, out text))
					{
						return text;
					}
					return "ACT2_16_KINGSTRIKETHANE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// Names without a numbered prefix, such as ACT2_ADJACENTTOPERIL, sort after every
			/// ACT2_ name that starts with a digit, because digits come before letters in ordinal
			/// order. That is why they close the class.
			/// </summary>
			public static string ACT2_ADJACENTTOPERILSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4168127832u, out text))
					{
						return text;
					}
					return "ACT2_ADJACENTTOPERILSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// This getter and the next differ only in name, key and literal. Swapping 2757319141u
			/// and 1254780518u would make each property return the other's text while keeping its
			/// own fallback.
			/// </summary>
			public static string ACT2_ATTEMPTATTACKKINGSGUARDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2757319141u, out text))
					{
						return text;
					}
					return "ACT2_ATTEMPTATTACKKINGSGUARDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT2_ATTEMPTATTACKTHANESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
			{
				get
				{
					string text;
					// The lookup uses key 1254780518u; a true result means text holds this entry's
					// value.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1254780518u, out text))
					{
						return text;
					}
					// Reached only when no entry exists under 1254780518u, or when TryGetText
					// otherwise returns false. The caller then gets this exact name back.
					return "ACT2_ATTEMPTATTACKTHANESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
		}
	}
}
