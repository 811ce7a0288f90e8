/*
 * Exposes a group of text entries as read-only static properties. Each getter hands a fixed
 * numeric key to TryGetText on the StringTable singleton and returns the text found, or its own
 * property name when the lookup fails. Nothing is kept between reads, and the properties share
 * only that singleton.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
        
		public static partial class Strings {
			public static string HERO_SHELF_SETTLEMENTS_DESC {
				get {
					string text;
					// Strings is nested in StringTable, so the inherited static Instance is in
					// scope by its simple name. The QUEST_BANDIT file writes StringTable.Instance
					// instead, and both forms reach the same singleton.
					if (Instance.TryGetText(2018231961, out text)) {
						return text;
					}
					
					// Reached only when the lookup fails. Each key must belong to one property
					// alone: two properties sharing a key would show the same text while still
					// falling back to different names.
					return "HERO_SHELF_SETTLEMENTS_DESC";
				}
			}
			public static string HERO_SHELF_SPIRIT_STONES_REQUIRED_DESC {
				get {
					string text;
					if (Instance.TryGetText(1842992087, out text)) {
						return text;
					}
					
					return "HERO_SHELF_SPIRIT_STONES_REQUIRED_DESC";
				}
			}
			public static string HERO_SHELF_SPIRIT_STONES_SPIRITWALKER_DESC {
				get {
					string text;
					if (Instance.TryGetText(2139915223, out text)) {
						return text;
					}
					
					return "HERO_SHELF_SPIRIT_STONES_SPIRITWALKER_DESC";
				}
			}
			public static string PERIL_STAT_VERSUS_PERIL {
				get {
					string text;
					if (Instance.TryGetText(1766961790, out text)) {
						return text;
					}
					
					return "PERIL_STAT_VERSUS_PERIL";
				}
			}
			public static string PRESTIGELEADER_ANNOUNCE {
				get {
					string text;
					if (Instance.TryGetText(3031700363, out text)) {
						return text;
					}
					
					return "PRESTIGELEADER_ANNOUNCE";
				}
			}
			public static string PRESTIGELEADER_DAWN {
				get {
					string text;
					if (Instance.TryGetText(2073903518, out text)) {
						return text;
					}
					
					return "PRESTIGELEADER_DAWN";
				}
			}
			public static string PRESTIGELEADER_DESC {
				get {
					string text;
					if (Instance.TryGetText(2073907731, out text)) {
						return text;
					}
					
					return "PRESTIGELEADER_DESC";
				}
			}
			public static string PRESTIGELEADER_DESC_LEADER {
				get {
					string text;
					if (Instance.TryGetText(2402935807, out text)) {
						return text;
					}
					
					return "PRESTIGELEADER_DESC_LEADER";
				}
			}
			public static string PRESTIGELEADER_NONE_ANNOUNCE {
				get {
					string text;
					if (Instance.TryGetText(1658541402, out text)) {
						return text;
					}
					
					return "PRESTIGELEADER_NONE_ANNOUNCE";
				}
			}
			public static string PRESTIGELEADER_TITLE {
				get {
					string text;
					if (Instance.TryGetText(4033565622, out text)) {
						return text;
					}
					
					// Example: with no table entry for 4033565622, this returns the string
					// PRESTIGELEADER_TITLE.
					return "PRESTIGELEADER_TITLE";
				}
			}
			public static string PRESTIGELEADER_TITLE_LEADER {
				get {
					string text;
					if (Instance.TryGetText(2147962946, out text)) {
						return text;
					}
					
					return "PRESTIGELEADER_TITLE_LEADER";
				}
			}
		}
	}
}
