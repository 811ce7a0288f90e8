/*
 * Exposes one read-only static string property per text entry for the cards named CARD_MAG02
 * through CARD_MAG17, and each one resolves its text through the StringTable singleton at the
 * moment it is read. Every getter passes its own fixed numeric key to Instance.TryGetText. On
 * success it returns the string that call wrote to the out parameter; on failure it returns a
 * literal equal to the property's own name. Nothing is cached or stored in these getters, so each
 * read repeats the lookup and shows what the table holds at that time. No getter depends on
 * another, so they can be read in any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings{
			/// <summary>
			/// Within each getter, only the key number and the fallback literal differ from the
			/// others, so both must be edited together. If the key is changed but the literal is
			/// not, a failed lookup still shows the old identifier. If the literal is changed but
			/// the key is not, a successful lookup still returns the old entry's text.
			/// </summary>
			public static string CARD_MAG02_FLAVORTEXTAUTHOR {
				get {
					// Declared without an initial value because passing it as an out argument
					// below guarantees it is assigned before the if test reads the result. The
					// value is only returned when TryGetText reported success.
					string value;
					// Because the lookup goes through Instance on every read, reading this
					// property needs the singleton to be reachable at that moment. A static
					// property does not remove that dependency.
					if (Instance.TryGetText(3416574710, out value)) {
						return value;
					}
					// Reached only when the lookup reports failure. Returning the property's own
					// name means the fallback branch never yields null, and any missing entry
					// shows up on screen as its identifier.
					return "CARD_MAG02_FLAVORTEXTAUTHOR";
				}
			}
			/// <summary>
			/// Has the same lookup-then-fallback shape as the author getter above. A caller cannot
			/// tell from the result alone whether the table supplied it, except by comparing the
			/// text with "CARD_MAG02_NAME".
			/// </summary>
			public static string CARD_MAG02_NAME {
				get {
					string value;
					// Trace: if TryGetText(2249940053, out value) returns true, that value is
					// returned as is. If it returns false, the next statement returns
					// "CARD_MAG02_NAME".
					if (Instance.TryGetText(2249940053, out value)) {
						return value;
					}
					return "CARD_MAG02_NAME";
				}
			}
			/// <summary>
			/// The two STATUSFEEDPLAYEDTO getters of a card use distinct keys (924316937 and
			/// 1949213020 here). Each can therefore be present or absent in the table independently
			/// of the other and of the card's name.
			/// </summary>
			public static string CARD_MAG02_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(924316937, out value)) {
						return value;
					}
					// The fallback literal matches the property name exactly, so searching the
					// code for a displayed identifier leads straight back to the getter that
					// produced it.
					return "CARD_MAG02_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG02_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(1949213020, out value)) {
						return value;
					}
					return "CARD_MAG02_STATUSFEEDPLAYEDTOTILE";
				}
			}
			/// <summary>
			/// TARGETTEXT closes the CARD_MAG02 group. That group declares no DESCRIPTION or
			/// FLAVORTEXT property, so callers wanting those texts for CARD_MAG02 have no getter
			/// for them in this list.
			/// </summary>
			public static string CARD_MAG02_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(3788951424, out value)) {
						return value;
					}
					return "CARD_MAG02_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG03 group holds eight getters, one more than most cards in this list,
			/// because it adds STATUSFEEDRECURRINGEFFECT further down.
			/// </summary>
			public static string CARD_MAG03_DESCRIPTION {
				get {
					string value;
					// Example: reading CARD_MAG03_DESCRIPTION calls TryGetText(3098527065, out
					// value). True returns value; false falls through to return
					// "CARD_MAG03_DESCRIPTION".
					if (Instance.TryGetText(3098527065, out value)) {
						return value;
					}
					return "CARD_MAG03_DESCRIPTION";
				}
			}
			public static string CARD_MAG03_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(3305695684, out value)) {
						return value;
					}
					return "CARD_MAG03_FLAVORTEXT";
				}
			}
			/// <summary>
			/// FLAVORTEXT and FLAVORTEXTAUTHOR are separate entries with separate keys. One can
			/// resolve while the other falls back, so a caller can get table text paired with a raw
			/// identifier.
			/// </summary>
			public static string CARD_MAG03_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(3116035351, out value)) {
						return value;
					}
					return "CARD_MAG03_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG03_NAME {
				get {
					string value;
					if (Instance.TryGetText(2289075446, out value)) {
						return value;
					}
					return "CARD_MAG03_NAME";
				}
			}
			public static string CARD_MAG03_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(3115578474, out value)) {
						return value;
					}
					return "CARD_MAG03_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			/// <summary>
			/// Getters inside each card follow alphabetical order of their suffix, which is why
			/// TILE comes after CREATURE and TARGETTEXT comes last. The order has no effect on
			/// behaviour.
			/// </summary>
			public static string CARD_MAG03_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(1125652541, out value)) {
						return value;
					}
					return "CARD_MAG03_STATUSFEEDPLAYEDTOTILE";
				}
			}
			/// <summary>
			/// Only CARD_MAG03 and CARD_MAG13 in this list have a STATUSFEEDRECURRINGEFFECT getter.
			/// Nothing here builds names or keys at run time, so giving another card this text
			/// needs both a table entry and a new property written in this same pattern.
			/// </summary>
			public static string CARD_MAG03_STATUSFEEDRECURRINGEFFECT {
				get {
					string value;
					if (Instance.TryGetText(978998379, out value)) {
						return value;
					}
					return "CARD_MAG03_STATUSFEEDRECURRINGEFFECT";
				}
			}
			/// <summary>
			/// The key passed here is smaller than most in this list. Key size carries no meaning
			/// in this code: each key is only handed to TryGetText unchanged.
			/// </summary>
			public static string CARD_MAG03_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(315239649, out value)) {
						return value;
					}
					return "CARD_MAG03_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG04 group has the seven-getter set shared by most cards: DESCRIPTION,
			/// FLAVORTEXT, FLAVORTEXTAUTHOR, NAME, both STATUSFEEDPLAYEDTO entries and TARGETTEXT.
			/// </summary>
			public static string CARD_MAG04_DESCRIPTION {
				get {
					string value;
					// Example: TryGetText(135188186, out value) returning false makes this
					// property return "CARD_MAG04_DESCRIPTION". The identifier string is then what
					// a player would see.
					if (Instance.TryGetText(135188186, out value)) {
						return value;
					}
					return "CARD_MAG04_DESCRIPTION";
				}
			}
			public static string CARD_MAG04_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(4126951205, out value)) {
						return value;
					}
					return "CARD_MAG04_FLAVORTEXT";
				}
			}
			public static string CARD_MAG04_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(2815495992, out value)) {
						return value;
					}
					return "CARD_MAG04_FLAVORTEXTAUTHOR";
				}
			}
			/// <summary>
			/// The NAME getters are independent of the other texts of the same card. A card can
			/// show a resolved name next to fallback identifiers for its other entries.
			/// </summary>
			public static string CARD_MAG04_NAME {
				get {
					string value;
					if (Instance.TryGetText(2328210839, out value)) {
						return value;
					}
					return "CARD_MAG04_NAME";
				}
			}
			public static string CARD_MAG04_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(1011872715, out value)) {
						return value;
					}
					return "CARD_MAG04_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG04_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					// Each read repeats this lookup. Code that reads the same property many times
					// in a loop can hold the result in a local, at the cost of missing any table
					// change made during that loop.
					if (Instance.TryGetText(302092062, out value)) {
						return value;
					}
					return "CARD_MAG04_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG04_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(1136495170, out value)) {
						return value;
					}
					return "CARD_MAG04_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG05 group repeats the seven-getter set. Apart from the card number, its
			/// getters differ only in their keys.
			/// </summary>
			public static string CARD_MAG05_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(1466816603, out value)) {
						return value;
					}
					return "CARD_MAG05_DESCRIPTION";
				}
			}
			public static string CARD_MAG05_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(653239430, out value)) {
						return value;
					}
					return "CARD_MAG05_FLAVORTEXT";
				}
			}
			public static string CARD_MAG05_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(2514956633, out value)) {
						return value;
					}
					return "CARD_MAG05_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG05_NAME {
				get {
					string value;
					if (Instance.TryGetText(2367346232, out value)) {
						return value;
					}
					return "CARD_MAG05_NAME";
				}
			}
			public static string CARD_MAG05_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					// The out parameter is overwritten by TryGetText whatever its outcome. Its
					// content is only used on the true branch, so the false case never leaks a
					// partial value.
					if (Instance.TryGetText(3203134252, out value)) {
						return value;
					}
					return "CARD_MAG05_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG05_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(3773498879, out value)) {
						return value;
					}
					return "CARD_MAG05_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG05_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(1957750691, out value)) {
						return value;
					}
					return "CARD_MAG05_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG06 group has only three getters: DESCRIPTION, NAME and
			/// STATUSFEEDPLAYEDTOCREATURE. No flavour, author, tile or target property exists for
			/// it in this list.
			/// </summary>
			public static string CARD_MAG06_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(2798445020, out value)) {
						return value;
					}
					return "CARD_MAG06_DESCRIPTION";
				}
			}
			public static string CARD_MAG06_NAME {
				get {
					string value;
					if (Instance.TryGetText(2406481625, out value)) {
						return value;
					}
					return "CARD_MAG06_NAME";
				}
			}
			/// <summary>
			/// This is the last CARD_MAG06 getter. The next property moves on to CARD_MAG07 without
			/// any tile or target getter for CARD_MAG06 in between.
			/// </summary>
			public static string CARD_MAG06_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(1099428493, out value)) {
						return value;
					}
					return "CARD_MAG06_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			/// <summary>
			/// The CARD_MAG07 group returns to the full seven-getter set, in the same alphabetical
			/// suffix order as the others.
			/// </summary>
			public static string CARD_MAG07_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(4130073437, out value)) {
						return value;
					}
					return "CARD_MAG07_DESCRIPTION";
				}
			}
			public static string CARD_MAG07_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(2295750472, out value)) {
						return value;
					}
					return "CARD_MAG07_FLAVORTEXT";
				}
			}
			public static string CARD_MAG07_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(1913877915, out value)) {
						return value;
					}
					return "CARD_MAG07_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG07_NAME {
				get {
					string value;
					if (Instance.TryGetText(2445617018, out value)) {
						return value;
					}
					return "CARD_MAG07_NAME";
				}
			}
			public static string CARD_MAG07_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					// Trace: TryGetText(3290690030, out value) true returns value; false returns
					// "CARD_MAG07_STATUSFEEDPLAYEDTOCREATURE".
					if (Instance.TryGetText(3290690030, out value)) {
						return value;
					}
					return "CARD_MAG07_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG07_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(2126377921, out value)) {
						return value;
					}
					return "CARD_MAG07_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG07_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(3600261733, out value)) {
						return value;
					}
					return "CARD_MAG07_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG08 group uses the seven-getter set. Renaming one of these properties
			/// changes every caller's reference but not the fallback literal unless that literal is
			/// also edited.
			/// </summary>
			public static string CARD_MAG08_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(1166734558, out value)) {
						return value;
					}
					return "CARD_MAG08_DESCRIPTION";
				}
			}
			public static string CARD_MAG08_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(3117005993, out value)) {
						return value;
					}
					return "CARD_MAG08_FLAVORTEXT";
				}
			}
			public static string CARD_MAG08_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(1613338556, out value)) {
						return value;
					}
					return "CARD_MAG08_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG08_NAME {
				get {
					string value;
					if (Instance.TryGetText(2484752411, out value)) {
						return value;
					}
					return "CARD_MAG08_NAME";
				}
			}
			public static string CARD_MAG08_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(1186984271, out value)) {
						return value;
					}
					return "CARD_MAG08_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG08_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(1302817442, out value)) {
						return value;
					}
					return "CARD_MAG08_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG08_TARGETTEXT {
				get {
					string value;
					// Reading CARD_MAG08_TARGETTEXT passes 126549958 to the lookup. If it fails,
					// the caller receives "CARD_MAG08_TARGETTEXT".
					if (Instance.TryGetText(126549958, out value)) {
						return value;
					}
					return "CARD_MAG08_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG09 group uses the same seven-getter set and pattern as CARD_MAG08 above.
			/// </summary>
			public static string CARD_MAG09_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(2498362975, out value)) {
						return value;
					}
					return "CARD_MAG09_DESCRIPTION";
				}
			}
			public static string CARD_MAG09_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(3938261514, out value)) {
						return value;
					}
					return "CARD_MAG09_FLAVORTEXT";
				}
			}
			public static string CARD_MAG09_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(1312799197, out value)) {
						return value;
					}
					return "CARD_MAG09_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG09_NAME {
				get {
					string value;
					if (Instance.TryGetText(2523887804, out value)) {
						return value;
					}
					return "CARD_MAG09_NAME";
				}
			}
			public static string CARD_MAG09_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(3378245808, out value)) {
						return value;
					}
					return "CARD_MAG09_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG09_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(479256963, out value)) {
						return value;
					}
					return "CARD_MAG09_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG09_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(947805479, out value)) {
						return value;
					}
					return "CARD_MAG09_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG10 group starts here. Its getters follow the same alphabetical suffix
			/// order, with DESCRIPTION first and TARGETTEXT last.
			/// </summary>
			public static string CARD_MAG10_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(97706615, out value)) {
						return value;
					}
					return "CARD_MAG10_DESCRIPTION";
				}
			}
			public static string CARD_MAG10_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(2173557538, out value)) {
						return value;
					}
					return "CARD_MAG10_FLAVORTEXT";
				}
			}
			public static string CARD_MAG10_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(2689789173, out value)) {
						return value;
					}
					return "CARD_MAG10_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG10_NAME {
				get {
					string value;
					if (Instance.TryGetText(3463137236, out value)) {
						return value;
					}
					return "CARD_MAG10_NAME";
				}
			}
			public static string CARD_MAG10_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(133947848, out value)) {
						return value;
					}
					return "CARD_MAG10_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG10_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					// A missing table entry for this tile text affects only this property. The
					// creature variant above uses its own key and resolves on its own.
					if (Instance.TryGetText(2188641947, out value)) {
						return value;
					}
					return "CARD_MAG10_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG10_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(3478068799, out value)) {
						return value;
					}
					return "CARD_MAG10_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG11 group uses the seven-getter set.
			/// </summary>
			public static string CARD_MAG11_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(1429335032, out value)) {
						return value;
					}
					return "CARD_MAG11_DESCRIPTION";
				}
			}
			public static string CARD_MAG11_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(2994813059, out value)) {
						return value;
					}
					return "CARD_MAG11_FLAVORTEXT";
				}
			}
			public static string CARD_MAG11_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(2389249814, out value)) {
						return value;
					}
					return "CARD_MAG11_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG11_NAME {
				get {
					string value;
					if (Instance.TryGetText(3502272629, out value)) {
						return value;
					}
					return "CARD_MAG11_NAME";
				}
			}
			public static string CARD_MAG11_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(2325209385, out value)) {
						return value;
					}
					return "CARD_MAG11_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG11_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(1365081468, out value)) {
						return value;
					}
					return "CARD_MAG11_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG11_TARGETTEXT {
				get {
					string value;
					// This key is much smaller than its neighbours. The getter still treats it
					// like any other key and hands it to TryGetText unchanged.
					if (Instance.TryGetText(4357024, out value)) {
						return value;
					}
					return "CARD_MAG11_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG12 group uses the seven-getter set.
			/// </summary>
			public static string CARD_MAG12_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(2760963449, out value)) {
						return value;
					}
					return "CARD_MAG12_DESCRIPTION";
				}
			}
			public static string CARD_MAG12_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(3816068580, out value)) {
						return value;
					}
					return "CARD_MAG12_FLAVORTEXT";
				}
			}
			public static string CARD_MAG12_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(2088710455, out value)) {
						return value;
					}
					return "CARD_MAG12_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG12_NAME {
				get {
					string value;
					if (Instance.TryGetText(3541408022, out value)) {
						return value;
					}
					return "CARD_MAG12_NAME";
				}
			}
			public static string CARD_MAG12_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(221503626, out value)) {
						return value;
					}
					return "CARD_MAG12_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG12_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(541520989, out value)) {
						return value;
					}
					return "CARD_MAG12_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG12_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(825612545, out value)) {
						return value;
					}
					return "CARD_MAG12_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG13 group, like CARD_MAG03, has eight getters because it includes
			/// STATUSFEEDRECURRINGEFFECT.
			/// </summary>
			public static string CARD_MAG13_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(4092591866, out value)) {
						return value;
					}
					return "CARD_MAG13_DESCRIPTION";
				}
			}
			public static string CARD_MAG13_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(342356805, out value)) {
						return value;
					}
					return "CARD_MAG13_FLAVORTEXT";
				}
			}
			public static string CARD_MAG13_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(1788171096, out value)) {
						return value;
					}
					return "CARD_MAG13_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG13_NAME {
				get {
					string value;
					if (Instance.TryGetText(3580543415, out value)) {
						return value;
					}
					return "CARD_MAG13_NAME";
				}
			}
			public static string CARD_MAG13_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(2412765163, out value)) {
						return value;
					}
					return "CARD_MAG13_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG13_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(4012927806, out value)) {
						return value;
					}
					return "CARD_MAG13_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG13_STATUSFEEDRECURRINGEFFECT {
				get {
					string value;
					// Trace: TryGetText(3170259916, out value) true returns value; false returns
					// "CARD_MAG13_STATUSFEEDRECURRINGEFFECT".
					if (Instance.TryGetText(3170259916, out value)) {
						return value;
					}
					return "CARD_MAG13_STATUSFEEDRECURRINGEFFECT";
				}
			}
			public static string CARD_MAG13_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(1646868066, out value)) {
						return value;
					}
					return "CARD_MAG13_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG14 group uses the seven-getter set.
			/// </summary>
			public static string CARD_MAG14_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(1129252987, out value)) {
						return value;
					}
					return "CARD_MAG14_DESCRIPTION";
				}
			}
			public static string CARD_MAG14_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(1163612326, out value)) {
						return value;
					}
					return "CARD_MAG14_FLAVORTEXT";
				}
			}
			public static string CARD_MAG14_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(1487631737, out value)) {
						return value;
					}
					return "CARD_MAG14_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG14_NAME {
				get {
					string value;
					if (Instance.TryGetText(3619678808, out value)) {
						return value;
					}
					return "CARD_MAG14_NAME";
				}
			}
			public static string CARD_MAG14_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(309059404, out value)) {
						return value;
					}
					return "CARD_MAG14_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG14_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(3189367327, out value)) {
						return value;
					}
					return "CARD_MAG14_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG14_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(2468123587, out value)) {
						return value;
					}
					return "CARD_MAG14_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG15 group uses the seven-getter set. Every getter repeats the full lookup
			/// rather than sharing a helper, so a change to the lookup rule has to be made in each
			/// property.
			/// </summary>
			public static string CARD_MAG15_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(2460881404, out value)) {
						return value;
					}
					return "CARD_MAG15_DESCRIPTION";
				}
			}
			public static string CARD_MAG15_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(1984867847, out value)) {
						return value;
					}
					return "CARD_MAG15_FLAVORTEXT";
				}
			}
			public static string CARD_MAG15_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(1187092378, out value)) {
						return value;
					}
					return "CARD_MAG15_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG15_NAME {
				get {
					string value;
					if (Instance.TryGetText(3658814201, out value)) {
						return value;
					}
					return "CARD_MAG15_NAME";
				}
			}
			public static string CARD_MAG15_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(2500320941, out value)) {
						return value;
					}
					return "CARD_MAG15_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG15_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(2365806848, out value)) {
						return value;
					}
					return "CARD_MAG15_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG15_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(3289379108, out value)) {
						return value;
					}
					return "CARD_MAG15_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG16 group uses the seven-getter set.
			/// </summary>
			public static string CARD_MAG16_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(3792509821, out value)) {
						return value;
					}
					return "CARD_MAG16_DESCRIPTION";
				}
			}
			public static string CARD_MAG16_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(2806123368, out value)) {
						return value;
					}
					return "CARD_MAG16_FLAVORTEXT";
				}
			}
			public static string CARD_MAG16_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(886553019, out value)) {
						return value;
					}
					return "CARD_MAG16_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG16_NAME {
				get {
					string value;
					if (Instance.TryGetText(3697949594, out value)) {
						return value;
					}
					return "CARD_MAG16_NAME";
				}
			}
			public static string CARD_MAG16_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(396615182, out value)) {
						return value;
					}
					return "CARD_MAG16_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
			public static string CARD_MAG16_STATUSFEEDPLAYEDTOTILE {
				get {
					string value;
					if (Instance.TryGetText(1542246369, out value)) {
						return value;
					}
					return "CARD_MAG16_STATUSFEEDPLAYEDTOTILE";
				}
			}
			public static string CARD_MAG16_TARGETTEXT {
				get {
					string value;
					if (Instance.TryGetText(4110634629, out value)) {
						return value;
					}
					return "CARD_MAG16_TARGETTEXT";
				}
			}
			/// <summary>
			/// The CARD_MAG17 group has five getters: DESCRIPTION, FLAVORTEXT, FLAVORTEXTAUTHOR,
			/// NAME and STATUSFEEDPLAYEDTOCREATURE. It has no tile or target property.
			/// </summary>
			public static string CARD_MAG17_DESCRIPTION {
				get {
					string value;
					if (Instance.TryGetText(829170942, out value)) {
						return value;
					}
					return "CARD_MAG17_DESCRIPTION";
				}
			}
			public static string CARD_MAG17_FLAVORTEXT {
				get {
					string value;
					if (Instance.TryGetText(3627378889, out value)) {
						return value;
					}
					return "CARD_MAG17_FLAVORTEXT";
				}
			}
			public static string CARD_MAG17_FLAVORTEXTAUTHOR {
				get {
					string value;
					if (Instance.TryGetText(586013660, out value)) {
						return value;
					}
					return "CARD_MAG17_FLAVORTEXTAUTHOR";
				}
			}
			public static string CARD_MAG17_NAME {
				get {
					string value;
					if (Instance.TryGetText(3737084987, out value)) {
						return value;
					}
					return "CARD_MAG17_NAME";
				}
			}
			/// <summary>
			/// This is the last property in the class body. Adding a card after it means adding one
			/// getter per text entry, each with its own key and a fallback literal matching its
			/// name.
			/// </summary>
			public static string CARD_MAG17_STATUSFEEDPLAYEDTOCREATURE {
				get {
					string value;
					if (Instance.TryGetText(2587876719, out value)) {
						return value;
					}
					// As in every getter above, this fallback is a non-null string equal to the
					// property name, returned whenever the lookup reports failure.
					return "CARD_MAG17_STATUSFEEDPLAYEDTOCREATURE";
				}
			}
		}
    }
}
