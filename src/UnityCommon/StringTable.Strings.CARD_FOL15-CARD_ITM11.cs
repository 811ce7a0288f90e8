/*
 * Supplies read-only static string properties on the nested Strings class, each of which asks the
 * StringTable singleton for text under a fixed numeric key. When that lookup fails, the property
 * returns its own name as a literal instead. Every getter follows the same three steps: declare an
 * out variable, call StringTable.Instance.TryGetText with the key, and let the returned bool
 * choose between the looked-up text and the fallback literal. Nothing is cached here, so each read
 * uses whatever TryGetText returns at that moment. The properties run in ordinal name order from
 * CARD_FOL15_STATUSFEEDPLAYEDTOTILE to CARD_ITM11_NAME, grouped first by card and then by text
 * slot.
 */
namespace RaldeRa.UnityCommon
{
	using System;
	using UnityEngine;

	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{

		public static partial class Strings
		{
			/// <summary>
			/// This getter sets the pattern every property below repeats. No shared helper is
			/// called, so a change to the lookup or fallback rule has to be copied into each getter
			/// by hand, or the properties will start to behave differently from one another.
			/// </summary>
			public static String CARD_FOL15_STATUSFEEDPLAYEDTOTILE
			{
				// There is no setter, so callers cannot replace a string through this property.
				// Changing the text means changing what TryGetText returns for this key.
				get
				{
					// Needs no initial value: C# requires TryGetText to assign its out argument
					// before returning, so result is definitely assigned by the time the if tests
					// the call's bool.
					string result;
					// 4144767628 is above int.MaxValue (2147483647), so C# types this literal as
					// uint. The key parameter of TryGetText therefore cannot be int. Whatever text
					// comes back with a true result is passed through untouched, with no check on
					// its content.
					if (StringTable.Instance.TryGetText(4144767628, out result))
						return result;
					// Used only when TryGetText returns false. This literal equals the property
					// name, so a missing entry reaches the caller as its identifier rather than as
					// null. Renaming the property without editing this literal breaks that match.
					return "CARD_FOL15_STATUSFEEDPLAYEDTOTILE";
				}
			}

			/// <summary>
			/// 2227505328 is also above int.MaxValue. Keys on both sides of that limit appear
			/// throughout the file and compile alike, because an int constant within range converts
			/// implicitly to the wider key type.
			/// </summary>
			public static String CARD_FOL15_TARGETTEXT
			{
				get
				{
					string result;
					// This getter, like every other one here, has no guard of its own around
					// StringTable.Instance. It relies on the singleton being reachable whenever
					// the property is read.
					if (StringTable.Instance.TryGetText(2227505328, out result))
						return result;
					return "CARD_FOL15_TARGETTEXT";
				}
			}

			/// <summary>
			/// From here on, a card's slots appear in ordinal order: DESCRIPTION, FLAVORTEXT,
			/// FLAVORTEXTAUTHOR, NAME, the STATUSFEED entries, then TARGETTEXT. Adding new
			/// properties in that position keeps the file sorted.
			/// </summary>
			public static String CARD_FOL16_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3110413449, out result))
						return result;
					return "CARD_FOL16_DESCRIPTION";
				}
			}

			/// <summary>
			/// The return type String is System.String, brought in by the using System directive.
			/// It is the same type as the string keyword used for result.
			/// </summary>
			public static String CARD_FOL16_FLAVORTEXT
			{
				get
				{
					string result;
					// This key is independent of the FLAVORTEXTAUTHOR key below. One lookup can
					// succeed while the other falls back, so a caller may get real flavour text
					// next to the literal CARD_FOL16_FLAVORTEXTAUTHOR.
					if (StringTable.Instance.TryGetText(1744249588, out result))
						return result;
					return "CARD_FOL16_FLAVORTEXT";
				}
			}

			/// <summary>
			/// The author line is a separate property. Nothing here joins it to the flavour text;
			/// combining the two, and any punctuation between them, is done by whoever reads both.
			/// </summary>
			public static String CARD_FOL16_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2107329095, out result))
						return result;
					return "CARD_FOL16_FLAVORTEXTAUTHOR";
				}
			}

			/// <summary>
			/// Each access makes a fresh TryGetText call. A caller that reads this name many times
			/// per frame pays for a lookup each time, unless it keeps the returned string itself.
			/// </summary>
			public static String CARD_FOL16_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3157760550, out result))
						return result;
					return "CARD_FOL16_NAME";
				}
			}

			/// <summary>
			/// This slot and the PLAYEDTOTILE slot below have their own keys and fallbacks.
			/// Choosing which one to read for a given play is left to the caller; nothing here
			/// picks one automatically.
			/// </summary>
			public static String CARD_FOL16_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2228129178, out result))
						return result;
					return "CARD_FOL16_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_FOL16_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					// Two properties given the same key would return the same table text but
					// different fallback literals. Each key therefore has to be matched to its
					// property name by hand whenever entries are added or copied.
					if (StringTable.Instance.TryGetText(3321207149, out result))
						return result;
					return "CARD_FOL16_STATUSFEEDPLAYEDTOTILE";
				}
			}

			/// <summary>
			/// This is the last FOL16 slot in ordinal order. TARGETTEXT sorts after STATUSFEED
			/// because T follows S.
			/// </summary>
			public static String CARD_FOL16_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3048760849, out result))
						return result;
					return "CARD_FOL16_TARGETTEXT";
				}
			}

			/// <summary>
			/// FOL17 repeats FOL16's slots and adds one more, STATUSFEEDRECURRINGEFFECT. That slot
			/// sorts after the two PLAYEDTO entries and before TARGETTEXT.
			/// </summary>
			public static String CARD_FOL17_DESCRIPTION
			{
				get
				{
					string result;
					// 147074570 has nine digits and fits in int. Keys are not padded or normalised
					// anywhere here, so the literal must be exactly the value TryGetText is
					// expected to match.
					if (StringTable.Instance.TryGetText(147074570, out result))
						return result;
					return "CARD_FOL17_DESCRIPTION";
				}
			}

			public static String CARD_FOL17_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2565505109, out result))
						return result;
					return "CARD_FOL17_FLAVORTEXT";
				}
			}

			public static String CARD_FOL17_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1806789736, out result))
						return result;
					return "CARD_FOL17_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_FOL17_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3196895943, out result))
						return result;
					return "CARD_FOL17_NAME";
				}
			}

			public static String CARD_FOL17_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(124423419, out result))
						return result;
					return "CARD_FOL17_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_FOL17_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2497646670, out result))
						return result;
					return "CARD_FOL17_STATUSFEEDPLAYEDTOTILE";
				}
			}

			/// <summary>
			/// Among the cards in this file, only FOL17, FOL18 and ITM03 have a
			/// STATUSFEEDRECURRINGEFFECT property. For the other cards, this class offers no such
			/// property to read.
			/// </summary>
			public static String CARD_FOL17_STATUSFEEDRECURRINGEFFECT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(107454172, out result))
						return result;
					return "CARD_FOL17_STATUSFEEDRECURRINGEFFECT";
				}
			}

			public static String CARD_FOL17_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3870016370, out result))
						return result;
					return "CARD_FOL17_TARGETTEXT";
				}
			}

			/// <summary>
			/// FOL18 uses the same seven slots as FOL17, recurring-effect entry included, each with
			/// its own key.
			/// </summary>
			public static String CARD_FOL18_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1478702987, out result))
						return result;
					return "CARD_FOL18_DESCRIPTION";
				}
			}

			public static String CARD_FOL18_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3386760630, out result))
						return result;
					return "CARD_FOL18_FLAVORTEXT";
				}
			}

			public static String CARD_FOL18_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1506250377, out result))
						return result;
					return "CARD_FOL18_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_FOL18_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3236031336, out result))
						return result;
					return "CARD_FOL18_NAME";
				}
			}

			public static String CARD_FOL18_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2315684956, out result))
						return result;
					return "CARD_FOL18_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_FOL18_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1674086191, out result))
						return result;
					return "CARD_FOL18_STATUSFEEDPLAYEDTOTILE";
				}
			}

			/// <summary>
			/// Like CARD_FOL17_STATUSFEEDRECURRINGEFFECT above, this getter is reached only through
			/// its own name, so callers must know which cards define the slot.
			/// </summary>
			public static String CARD_FOL18_STATUSFEEDRECURRINGEFFECT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(434157085, out result))
						return result;
					return "CARD_FOL18_STATUSFEEDRECURRINGEFFECT";
				}
			}

			public static String CARD_FOL18_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(396304595, out result))
						return result;
					return "CARD_FOL18_TARGETTEXT";
				}
			}

			public static String CARD_GALLERY_FOLLOWERS
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3335928682, out result))
						return result;
					return "CARD_GALLERY_FOLLOWERS";
				}
			}

			/// <summary>
			/// The gallery strings use the same lookup and fallback as the card strings, so a
			/// missing gallery label also shows up as its identifier.
			/// </summary>
			public static String CARD_GALLERY_ITEMS
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(821732175, out result))
						return result;
					return "CARD_GALLERY_ITEMS";
				}
			}

			/// <summary>
			/// Returned exactly as TryGetText supplies it. No formatting or placeholder filling is
			/// applied in this getter.
			/// </summary>
			public static String CARD_GALLERY_PAGE_FOOTER
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3201454648, out result))
						return result;
					return "CARD_GALLERY_PAGE_FOOTER";
				}
			}

			public static String CARD_GALLERY_SPELLS
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1733967008, out result))
						return result;
					return "CARD_GALLERY_SPELLS";
				}
			}

			public static String CARD_GALLERY_TREASURES
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3056664267, out result))
						return result;
					return "CARD_GALLERY_TREASURES";
				}
			}

			public static String CARD_GALLERY_TRICKERY
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(901987322, out result))
						return result;
					return "CARD_GALLERY_TRICKERY";
				}
			}

			/// <summary>
			/// Item cards begin here and use the FOL16 slot set: six entries, with no
			/// recurring-effect slot for ITM01.
			/// </summary>
			public static String CARD_ITM01_DESCRIPTION
			{
				get
				{
					string result;
					// Ten-digit keys here, such as 2317913228, again exceed int.MaxValue and are
					// typed uint, like the first key in the file.
					if (StringTable.Instance.TryGetText(2317913228, out result))
						return result;
					return "CARD_ITM01_DESCRIPTION";
				}
			}

			public static String CARD_ITM01_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3021739671, out result))
						return result;
					return "CARD_ITM01_FLAVORTEXT";
				}
			}

			public static String CARD_ITM01_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3753847850, out result))
						return result;
					return "CARD_ITM01_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM01_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2724417417, out result))
						return result;
					return "CARD_ITM01_NAME";
				}
			}

			public static String CARD_ITM01_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3946080061, out result))
						return result;
					return "CARD_ITM01_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM01_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(664934800, out result))
						return result;
					return "CARD_ITM01_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM01_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(31283636, out result))
						return result;
					return "CARD_ITM01_TARGETTEXT";
				}
			}

			public static String CARD_ITM02_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3649541645, out result))
						return result;
					return "CARD_ITM02_DESCRIPTION";
				}
			}

			public static String CARD_ITM02_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3842995192, out result))
						return result;
					return "CARD_ITM02_FLAVORTEXT";
				}
			}

			public static String CARD_ITM02_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3453308491, out result))
						return result;
					return "CARD_ITM02_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM02_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2763552810, out result))
						return result;
					return "CARD_ITM02_NAME";
				}
			}

			public static String CARD_ITM02_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1842374302, out result))
						return result;
					return "CARD_ITM02_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM02_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(4136341617, out result))
						return result;
					return "CARD_ITM02_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM02_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(852539157, out result))
						return result;
					return "CARD_ITM02_TARGETTEXT";
				}
			}

			public static String CARD_ITM03_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(686202766, out result))
						return result;
					return "CARD_ITM03_DESCRIPTION";
				}
			}

			public static String CARD_ITM03_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(369283417, out result))
						return result;
					return "CARD_ITM03_FLAVORTEXT";
				}
			}

			public static String CARD_ITM03_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3152769132, out result))
						return result;
					return "CARD_ITM03_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM03_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2802688203, out result))
						return result;
					return "CARD_ITM03_NAME";
				}
			}

			public static String CARD_ITM03_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(4033635839, out result))
						return result;
					return "CARD_ITM03_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM03_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3312781138, out result))
						return result;
					return "CARD_ITM03_STATUSFEEDPLAYEDTOTILE";
				}
			}

			/// <summary>
			/// ITM03 is the only item card here with a recurring-effect slot. That gives it seven
			/// properties, against six for ITM01, ITM02 and ITM04 through ITM10.
			/// </summary>
			public static String CARD_ITM03_STATUSFEEDRECURRINGEFFECT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1917871968, out result))
						return result;
					return "CARD_ITM03_STATUSFEEDRECURRINGEFFECT";
				}
			}

			public static String CARD_ITM03_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1673794678, out result))
						return result;
					return "CARD_ITM03_TARGETTEXT";
				}
			}

			public static String CARD_ITM04_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2017831183, out result))
						return result;
					return "CARD_ITM04_DESCRIPTION";
				}
			}

			public static String CARD_ITM04_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1190538938, out result))
						return result;
					return "CARD_ITM04_FLAVORTEXT";
				}
			}

			public static String CARD_ITM04_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2852229773, out result))
						return result;
					return "CARD_ITM04_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM04_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2841823596, out result))
						return result;
					return "CARD_ITM04_NAME";
				}
			}

			public static String CARD_ITM04_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1929930080, out result))
						return result;
					return "CARD_ITM04_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM04_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2489220659, out result))
						return result;
					return "CARD_ITM04_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM04_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2495050199, out result))
						return result;
					return "CARD_ITM04_TARGETTEXT";
				}
			}

			/// <summary>
			/// ITM05 follows the six-slot item pattern. When adding a slot to one card, the others
			/// are not changed with it, so each card's set has to be checked on its own.
			/// </summary>
			public static String CARD_ITM05_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3349459600, out result))
						return result;
					return "CARD_ITM05_DESCRIPTION";
				}
			}

			public static String CARD_ITM05_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2011794459, out result))
						return result;
					return "CARD_ITM05_FLAVORTEXT";
				}
			}

			public static String CARD_ITM05_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2551690414, out result))
						return result;
					return "CARD_ITM05_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM05_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2880958989, out result))
						return result;
					return "CARD_ITM05_NAME";
				}
			}

			public static String CARD_ITM05_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(4121191617, out result))
						return result;
					return "CARD_ITM05_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM05_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1665660180, out result))
						return result;
					return "CARD_ITM05_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM05_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3316305720, out result))
						return result;
					return "CARD_ITM05_TARGETTEXT";
				}
			}

			public static String CARD_ITM06_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(386120721, out result))
						return result;
					return "CARD_ITM06_DESCRIPTION";
				}
			}

			public static String CARD_ITM06_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2833049980, out result))
						return result;
					return "CARD_ITM06_FLAVORTEXT";
				}
			}

			public static String CARD_ITM06_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2251151055, out result))
						return result;
					return "CARD_ITM06_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM06_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2920094382, out result))
						return result;
					return "CARD_ITM06_NAME";
				}
			}

			public static String CARD_ITM06_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2017485858, out result))
						return result;
					return "CARD_ITM06_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM06_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(842099701, out result))
						return result;
					return "CARD_ITM06_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM06_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(4137561241, out result))
						return result;
					return "CARD_ITM06_TARGETTEXT";
				}
			}

			public static String CARD_ITM07_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1717749138, out result))
						return result;
					return "CARD_ITM07_DESCRIPTION";
				}
			}

			public static String CARD_ITM07_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3654305501, out result))
						return result;
					return "CARD_ITM07_FLAVORTEXT";
				}
			}

			public static String CARD_ITM07_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1950611696, out result))
						return result;
					return "CARD_ITM07_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM07_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2959229775, out result))
						return result;
					return "CARD_ITM07_NAME";
				}
			}

			public static String CARD_ITM07_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(4208747395, out result))
						return result;
					return "CARD_ITM07_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM07_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					// 18539222 has eight digits. As an int constant within range, it converts
					// implicitly to TryGetText's key type, just as the ten-digit uint keys are
					// accepted.
					if (StringTable.Instance.TryGetText(18539222, out result))
						return result;
					return "CARD_ITM07_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM07_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(663849466, out result))
						return result;
					return "CARD_ITM07_TARGETTEXT";
				}
			}

			public static String CARD_ITM08_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3049377555, out result))
						return result;
					return "CARD_ITM08_DESCRIPTION";
				}
			}

			public static String CARD_ITM08_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(180593726, out result))
						return result;
					return "CARD_ITM08_FLAVORTEXT";
				}
			}

			public static String CARD_ITM08_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1650072337, out result))
						return result;
					return "CARD_ITM08_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM08_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2998365168, out result))
						return result;
					return "CARD_ITM08_NAME";
				}
			}

			public static String CARD_ITM08_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2105041636, out result))
						return result;
					return "CARD_ITM08_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM08_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3489946039, out result))
						return result;
					return "CARD_ITM08_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM08_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1485104987, out result))
						return result;
					return "CARD_ITM08_TARGETTEXT";
				}
			}

			public static String CARD_ITM09_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(86038676, out result))
						return result;
					return "CARD_ITM09_DESCRIPTION";
				}
			}

			public static String CARD_ITM09_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1001849247, out result))
						return result;
					return "CARD_ITM09_FLAVORTEXT";
				}
			}

			public static String CARD_ITM09_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1349532978, out result))
						return result;
					return "CARD_ITM09_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM09_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3037500561, out result))
						return result;
					return "CARD_ITM09_NAME";
				}
			}

			public static String CARD_ITM09_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					// 1335877 has only seven digits. Key length varies freely across the file, so
					// digit count gives no hint about which property or card a key belongs to.
					if (StringTable.Instance.TryGetText(1335877, out result))
						return result;
					return "CARD_ITM09_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM09_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2666385560, out result))
						return result;
					return "CARD_ITM09_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM09_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2306360508, out result))
						return result;
					return "CARD_ITM09_TARGETTEXT";
				}
			}

			/// <summary>
			/// The card numbers are zero-padded to two digits. That keeps ITM10 after ITM09 in
			/// ordinal order, where an unpadded ITM10 would sort between ITM1 and ITM2.
			/// </summary>
			public static String CARD_ITM10_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1980349612, out result))
						return result;
					return "CARD_ITM10_DESCRIPTION";
				}
			}

			public static String CARD_ITM10_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3532112567, out result))
						return result;
					return "CARD_ITM10_FLAVORTEXT";
				}
			}

			public static String CARD_ITM10_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2726522954, out result))
						return result;
					return "CARD_ITM10_FLAVORTEXTAUTHOR";
				}
			}

			public static String CARD_ITM10_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3976749993, out result))
						return result;
					return "CARD_ITM10_NAME";
				}
			}

			public static String CARD_ITM10_STATUSFEEDPLAYEDTOCREATURE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(1052005213, out result))
						return result;
					return "CARD_ITM10_STATUSFEEDPLAYEDTOCREATURE";
				}
			}

			public static String CARD_ITM10_STATUSFEEDPLAYEDTOTILE
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(80803248, out result))
						return result;
					return "CARD_ITM10_STATUSFEEDPLAYEDTOTILE";
				}
			}

			public static String CARD_ITM10_TARGETTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(541656532, out result))
						return result;
					return "CARD_ITM10_TARGETTEXT";
				}
			}

			/// <summary>
			/// ITM11 starts with the same DESCRIPTION slot as the earlier items and follows the
			/// identical getter shape.
			/// </summary>
			public static String CARD_ITM11_DESCRIPTION
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(3311978029, out result))
						return result;
					return "CARD_ITM11_DESCRIPTION";
				}
			}

			public static String CARD_ITM11_FLAVORTEXT
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(58400792, out result))
						return result;
					return "CARD_ITM11_FLAVORTEXT";
				}
			}

			public static String CARD_ITM11_FLAVORTEXTAUTHOR
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(2425983595, out result))
						return result;
					return "CARD_ITM11_FLAVORTEXTAUTHOR";
				}
			}

			/// <summary>
			/// This is the final entry of the sequence. A new property that sorts after
			/// CARD_ITM11_NAME goes below it, using the same key, lookup and fallback shape.
			/// </summary>
			public static String CARD_ITM11_NAME
			{
				get
				{
					string result;
					if (StringTable.Instance.TryGetText(4015885386, out result))
						return result;
					return "CARD_ITM11_NAME";
				}
			}

		}

	}
}
