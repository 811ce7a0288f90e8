/*
 * Maps named card text entries to strings held by the StringTable singleton. Each static property
 * of the nested Strings class pairs one fixed uint key with StringTable.Instance.TryGetText. When
 * that lookup reports success, the found text is returned. Otherwise the property returns its own
 * name as a literal. Nothing is cached, so every read repeats the lookup against the singleton,
 * and the properties share no state beyond that instance, so they can be read in any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>  
	{

        /// <summary>
        /// This class allows us to prevent typos with our string keys throughout our application.
        /// </summary>
        public static partial class Strings
	    {

		    /// <summary>
		    /// Every property below follows the same three steps: declare retVal, ask
		    /// StringTable.Instance for the text stored under a fixed uint key, and return the
		    /// property's own name when the lookup fails. For this one, a table holding text under
		    /// 2021104223 makes the getter return that text; without it, the caller receives
		    /// "CARD_MAG32_STATUSFEEDPLAYEDTOTILE".
		    /// </summary>
		    public static string CARD_MAG32_STATUSFEEDPLAYEDTOTILE
            {
                // Getter only, with no setter and no backing field, so the value can't be assigned
                // through Strings and is worked out again on every read.
                get 
                {
					// Left unassigned here because the out parameter of TryGetText must assign it
					// before the call returns, which lets the compiler accept the later return of
					// retVal.
					string retVal;
					// The u suffix types the literal as uint to match the key parameter. The key
					// and the fallback name are separate literals, so editing one never updates
					// the other. StringTable.Instance is evaluated on every read rather than
					// captured once.
					if(StringTable.Instance.TryGetText(2021104223u, out retVal)) return retVal;
					// Reached only when TryGetText returns false, and whatever it wrote into
					// retVal is then ignored. Returning the name keeps the result non-null and
					// makes an absent entry show up as its key text instead of a blank.
					return "CARD_MAG32_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    /// <summary>
		    /// Same pattern with key 3488869379: a successful lookup returns the stored text, and a
		    /// failed one yields "CARD_MAG32_TARGETTEXT".
		    /// </summary>
		    public static string CARD_MAG32_TARGETTEXT
            {
                get 
                {
					string retVal;
					// A successful lookup returns retVal unchanged. This code runs no null or
					// empty check on it, so callers receive whatever the table holds under the
					// key.
					if(StringTable.Instance.TryGetText(3488869379u, out retVal)) return retVal;
					return "CARD_MAG32_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// Start of the seven MAG33 properties: DESCRIPTION, FLAVORTEXT, FLAVORTEXTAUTHOR,
		    /// NAME, the two STATUSFEED variants and TARGETTEXT. Each has its own key, so one entry
		    /// absent from the table falls back alone while the other six still resolve.
		    /// </summary>
		    public static string CARD_MAG33_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1785754172u, out retVal)) return retVal;
					return "CARD_MAG33_DESCRIPTION";
				}
            }

		    public static string CARD_MAG33_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3005613639u, out retVal)) return retVal;
					return "CARD_MAG33_FLAVORTEXT";
				}
            }

		    /// <summary>
		    /// FLAVORTEXTAUTHOR is a separate property from FLAVORTEXT with its own key, so the
		    /// quote and its author resolve and fall back independently of each other.
		    /// </summary>
		    public static string CARD_MAG33_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3427409882u, out retVal)) return retVal;
					return "CARD_MAG33_FLAVORTEXTAUTHOR";
				}
            }

		    /// <summary>
		    /// Properties run in ordinal order of their names, card by card. The keys follow no
		    /// such order, so a key can't be found from a property's position and has to be read
		    /// from its own getter.
		    /// </summary>
		    public static string CARD_MAG33_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1868512057u, out retVal)) return retVal;
					return "CARD_MAG33_NAME";
				}
            }

		    /// <summary>
		    /// The two STATUSFEED properties of a card differ only in suffix and key. A caller
		    /// choosing between the creature and tile text does so by picking the property, since
		    /// no shared lookup here takes the target kind as input.
		    /// </summary>
		    public static string CARD_MAG33_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1007138541u, out retVal)) return retVal;
					return "CARD_MAG33_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_MAG33_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1197543744u, out retVal)) return retVal;
					return "CARD_MAG33_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_MAG33_TARGETTEXT
            {
                get 
                {
					string retVal;
					// Same lookup-then-fallback shape: true from TryGetText returns the table text
					// for this key, and false returns "CARD_MAG33_TARGETTEXT".
					if(StringTable.Instance.TryGetText(15157604u, out retVal)) return retVal;
					return "CARD_MAG33_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// MAG34 contributes four properties here: DESCRIPTION, NAME and the two STATUSFEED
		    /// texts, each resolved the same way as the MAG33 ones.
		    /// </summary>
		    public static string CARD_MAG34_DESCRIPTION
            {
                get 
                {
					string retVal;
					// If StringTable.Instance evaluates to null at this point, the member call
					// throws NullReferenceException before any lookup runs. The fallback name is
					// never reached in that case, because the fallback only covers a false return.
					if(StringTable.Instance.TryGetText(3117382589u, out retVal)) return retVal;
					return "CARD_MAG34_DESCRIPTION";
				}
            }

		    public static string CARD_MAG34_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1907647450u, out retVal)) return retVal;
					return "CARD_MAG34_NAME";
				}
            }

		    public static string CARD_MAG34_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3198400078u, out retVal)) return retVal;
					return "CARD_MAG34_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_MAG34_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(373983265u, out retVal)) return retVal;
					return "CARD_MAG34_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    /// <summary>
		    /// PPE001 opens four card groups, PPE001, PPN001, PPS001 and PPW001. Each has the same
		    /// seven properties, with seven keys of its own.
		    /// </summary>
		    public static string CARD_PPE001_DESCRIPTION
            {
                get 
                {
					string retVal;
					// Returning directly inside the if means the fallback line below runs only on
					// a false result, with no else branch to keep in step.
					if(StringTable.Instance.TryGetText(2789983639u, out retVal)) return retVal;
					return "CARD_PPE001_DESCRIPTION";
				}
            }

		    public static string CARD_PPE001_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1994840642u, out retVal)) return retVal;
					return "CARD_PPE001_FLAVORTEXT";
				}
            }

		    public static string CARD_PPE001_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(427213845u, out retVal)) return retVal;
					return "CARD_PPE001_FLAVORTEXTAUTHOR";
				}
            }

		    /// <summary>
		    /// Adding a card text means copying one block and changing three things together: the
		    /// property name, the uint key and the fallback literal. The key must equal the one
		    /// used by the data StringTable reads, since nothing here checks it. A wrong key
		    /// silently shows the fallback name.
		    /// </summary>
		    public static string CARD_PPE001_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(691760884u, out retVal)) return retVal;
					return "CARD_PPE001_NAME";
				}
            }

		    public static string CARD_PPE001_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(279912680u, out retVal)) return retVal;
					return "CARD_PPE001_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_PPE001_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					// Should two properties share the same key, both would return identical text
					// on success while still falling back to different names; nothing in this
					// class prevents that.
					if(StringTable.Instance.TryGetText(3525621179u, out retVal)) return retVal;
					return "CARD_PPE001_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_PPE001_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3299351903u, out retVal)) return retVal;
					return "CARD_PPE001_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// PPN001 group, with the same seven properties as PPE001 but different keys.
		    /// </summary>
		    public static string CARD_PPN001_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(338303616u, out retVal)) return retVal;
					return "CARD_PPN001_DESCRIPTION";
				}
            }

		    public static string CARD_PPN001_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(879343115u, out retVal)) return retVal;
					return "CARD_PPN001_FLAVORTEXT";
				}
            }

		    public static string CARD_PPN001_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					// Because the fallback is the property's own name, a missing PPN001 author
					// entry displays "CARD_PPN001_FLAVORTEXTAUTHOR". That points straight at the
					// property whose key needs an entry.
					if(StringTable.Instance.TryGetText(4075524766u, out retVal)) return retVal;
					return "CARD_PPN001_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_PPN001_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1100703741u, out retVal)) return retVal;
					return "CARD_PPN001_NAME";
				}
            }

		    public static string CARD_PPN001_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1134194353u, out retVal)) return retVal;
					return "CARD_PPN001_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_PPN001_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2170980100u, out retVal)) return retVal;
					return "CARD_PPN001_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_PPN001_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2183854376u, out retVal)) return retVal;
					return "CARD_PPN001_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// PPS001 group of seven, built the same way.
		    /// </summary>
		    public static string CARD_PPS001_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1362352101u, out retVal)) return retVal;
					return "CARD_PPS001_DESCRIPTION";
				}
            }

		    public static string CARD_PPS001_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1691278032u, out retVal)) return retVal;
					return "CARD_PPS001_FLAVORTEXT";
				}
            }

		    public static string CARD_PPS001_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2284615459u, out retVal)) return retVal;
					return "CARD_PPS001_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_PPS001_NAME
            {
                get 
                {
					string retVal;
					// Tracing CARD_PPS001_NAME: TryGetText(2282331394u, out retVal) returning true
					// hands back the table's text. Returning false gives "CARD_PPS001_NAME",
					// whatever retVal was set to.
					if(StringTable.Instance.TryGetText(2282331394u, out retVal)) return retVal;
					return "CARD_PPS001_NAME";
				}
            }

		    public static string CARD_PPS001_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1131576694u, out retVal)) return retVal;
					return "CARD_PPS001_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_PPS001_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3804494665u, out retVal)) return retVal;
					return "CARD_PPS001_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_PPS001_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2995789293u, out retVal)) return retVal;
					return "CARD_PPS001_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// PPW001 group of seven, the last of the four PP card groups.
		    /// </summary>
		    public static string CARD_PPW001_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2181590889u, out retVal)) return retVal;
					return "CARD_PPW001_DESCRIPTION";
				}
            }

		    public static string CARD_PPW001_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(4058812884u, out retVal)) return retVal;
					return "CARD_PPW001_FLAVORTEXT";
				}
            }

		    public static string CARD_PPW001_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3428868391u, out retVal)) return retVal;
					return "CARD_PPW001_FLAVORTEXTAUTHOR";
				}
            }

		    /// <summary>
		    /// Static members can be read as StringTable.Strings.CARD_PPW001_NAME without holding a
		    /// StringTable reference; the getter still reaches the singleton internally through
		    /// Instance.
		    /// </summary>
		    public static string CARD_PPW001_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1509646598u, out retVal)) return retVal;
					return "CARD_PPW001_NAME";
				}
            }

		    public static string CARD_PPW001_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1988476026u, out retVal)) return retVal;
					return "CARD_PPW001_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_PPW001_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(816339021u, out retVal)) return retVal;
					return "CARD_PPW001_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_PPW001_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1068356849u, out retVal)) return retVal;
					return "CARD_PPW001_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// The TRK cards run from TRK01 to TRK09 with seven properties each, followed by TRK10
		    /// with DESCRIPTION and FLAVORTEXT.
		    /// </summary>
		    public static string CARD_TRK01_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2056002387u, out retVal)) return retVal;
					return "CARD_TRK01_DESCRIPTION";
				}
            }

		    public static string CARD_TRK01_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2102749310u, out retVal)) return retVal;
					return "CARD_TRK01_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK01_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2461929297u, out retVal)) return retVal;
					return "CARD_TRK01_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK01_NAME
            {
                get 
                {
					string retVal;
					// Tracing CARD_TRK01_NAME: a true result for key 224067632 returns the table's
					// text, and a false result returns "CARD_TRK01_NAME".
					if(StringTable.Instance.TryGetText(224067632u, out retVal)) return retVal;
					return "CARD_TRK01_NAME";
				}
            }

		    public static string CARD_TRK01_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2039129892u, out retVal)) return retVal;
					return "CARD_TRK01_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK01_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1058962935u, out retVal)) return retVal;
					return "CARD_TRK01_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK01_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3407260571u, out retVal)) return retVal;
					return "CARD_TRK01_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK02 group, same seven properties with their own keys.
		    /// </summary>
		    public static string CARD_TRK02_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3387630804u, out retVal)) return retVal;
					return "CARD_TRK02_DESCRIPTION";
				}
            }

		    public static string CARD_TRK02_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2924004831u, out retVal)) return retVal;
					return "CARD_TRK02_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK02_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2161389938u, out retVal)) return retVal;
					return "CARD_TRK02_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK02_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(263203025u, out retVal)) return retVal;
					return "CARD_TRK02_NAME";
				}
            }

		    public static string CARD_TRK02_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					// 4230391429 lies above int.MaxValue but within uint range, which the uint key
					// type covers. The u suffix keeps small keys such as 22979911u the same type
					// as large ones.
					if(StringTable.Instance.TryGetText(4230391429u, out retVal)) return retVal;
					return "CARD_TRK02_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK02_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(235402456u, out retVal)) return retVal;
					return "CARD_TRK02_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK02_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(4228516092u, out retVal)) return retVal;
					return "CARD_TRK02_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK03 group of seven.
		    /// </summary>
		    public static string CARD_TRK03_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(424291925u, out retVal)) return retVal;
					return "CARD_TRK03_DESCRIPTION";
				}
            }

		    public static string CARD_TRK03_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3745260352u, out retVal)) return retVal;
					return "CARD_TRK03_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK03_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1860850579u, out retVal)) return retVal;
					return "CARD_TRK03_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK03_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(302338418u, out retVal)) return retVal;
					return "CARD_TRK03_NAME";
				}
            }

		    public static string CARD_TRK03_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					// Only the literal key ties this property to its text. The name
					// CARD_TRK03_STATUSFEEDPLAYEDTOCREATURE plays no part in the lookup and serves
					// only as the fallback value.
					if(StringTable.Instance.TryGetText(2126685670u, out retVal)) return retVal;
					return "CARD_TRK03_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK03_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3706809273u, out retVal)) return retVal;
					return "CARD_TRK03_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK03_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(754804317u, out retVal)) return retVal;
					return "CARD_TRK03_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK04 group of seven.
		    /// </summary>
		    public static string CARD_TRK04_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1755920342u, out retVal)) return retVal;
					return "CARD_TRK04_DESCRIPTION";
				}
            }

		    public static string CARD_TRK04_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(271548577u, out retVal)) return retVal;
					return "CARD_TRK04_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK04_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1560311220u, out retVal)) return retVal;
					return "CARD_TRK04_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK04_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(341473811u, out retVal)) return retVal;
					return "CARD_TRK04_NAME";
				}
            }

		    public static string CARD_TRK04_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					// Renaming this property changes what a failed lookup displays but not which
					// entry is fetched; key 22979911 stays the same until the literal itself is
					// edited.
					if(StringTable.Instance.TryGetText(22979911u, out retVal)) return retVal;
					return "CARD_TRK04_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK04_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2883248794u, out retVal)) return retVal;
					return "CARD_TRK04_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK04_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1576059838u, out retVal)) return retVal;
					return "CARD_TRK04_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK05 group of seven.
		    /// </summary>
		    public static string CARD_TRK05_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3087548759u, out retVal)) return retVal;
					return "CARD_TRK05_DESCRIPTION";
				}
            }

		    public static string CARD_TRK05_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1092804098u, out retVal)) return retVal;
					return "CARD_TRK05_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK05_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1259771861u, out retVal)) return retVal;
					return "CARD_TRK05_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK05_NAME
            {
                get 
                {
					string retVal;
					// Each read calls TryGetText again. A name read many times in a row goes
					// through the singleton each time, as no cache sits between the caller and the
					// table.
					if(StringTable.Instance.TryGetText(380609204u, out retVal)) return retVal;
					return "CARD_TRK05_NAME";
				}
            }

		    public static string CARD_TRK05_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2214241448u, out retVal)) return retVal;
					return "CARD_TRK05_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK05_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2059688315u, out retVal)) return retVal;
					return "CARD_TRK05_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK05_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2397315359u, out retVal)) return retVal;
					return "CARD_TRK05_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK06 group of seven.
		    /// </summary>
		    public static string CARD_TRK06_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(124209880u, out retVal)) return retVal;
					return "CARD_TRK06_DESCRIPTION";
				}
            }

		    public static string CARD_TRK06_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1914059619u, out retVal)) return retVal;
					return "CARD_TRK06_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK06_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(959232502u, out retVal)) return retVal;
					return "CARD_TRK06_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK06_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(419744597u, out retVal)) return retVal;
					return "CARD_TRK06_NAME";
				}
            }

		    public static string CARD_TRK06_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(110535689u, out retVal)) return retVal;
					return "CARD_TRK06_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK06_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					// The tile variant's key is unrelated to the creature variant's key just
					// above, so an entry present for one says nothing about the other.
					if(StringTable.Instance.TryGetText(1236127836u, out retVal)) return retVal;
					return "CARD_TRK06_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK06_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3218570880u, out retVal)) return retVal;
					return "CARD_TRK06_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK07 group of seven.
		    /// </summary>
		    public static string CARD_TRK07_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1455838297u, out retVal)) return retVal;
					return "CARD_TRK07_DESCRIPTION";
				}
            }

		    public static string CARD_TRK07_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2735315140u, out retVal)) return retVal;
					return "CARD_TRK07_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK07_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(658693143u, out retVal)) return retVal;
					return "CARD_TRK07_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK07_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(458879990u, out retVal)) return retVal;
					return "CARD_TRK07_NAME";
				}
            }

		    public static string CARD_TRK07_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					// The getter has no side effects beyond the TryGetText call itself, so reading
					// it twice in a row gives the same result unless the table's contents change
					// between the reads.
					if(StringTable.Instance.TryGetText(2301797226u, out retVal)) return retVal;
					return "CARD_TRK07_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK07_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(412567357u, out retVal)) return retVal;
					return "CARD_TRK07_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK07_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(4039826401u, out retVal)) return retVal;
					return "CARD_TRK07_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK08 group of seven.
		    /// </summary>
		    public static string CARD_TRK08_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2787466714u, out retVal)) return retVal;
					return "CARD_TRK08_DESCRIPTION";
				}
            }

		    public static string CARD_TRK08_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3556570661u, out retVal)) return retVal;
					return "CARD_TRK08_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK08_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(358153784u, out retVal)) return retVal;
					return "CARD_TRK08_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK08_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(498015383u, out retVal)) return retVal;
					return "CARD_TRK08_NAME";
				}
            }

		    public static string CARD_TRK08_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					// The fallback literal must stay identical to the property name if failed
					// lookups are meant to point back to this property; the compiler doesn't
					// enforce that match.
					if(StringTable.Instance.TryGetText(198091467u, out retVal)) return retVal;
					return "CARD_TRK08_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK08_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(3883974174u, out retVal)) return retVal;
					return "CARD_TRK08_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK08_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(566114626u, out retVal)) return retVal;
					return "CARD_TRK08_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK09 group of seven, the last complete TRK set.
		    /// </summary>
		    public static string CARD_TRK09_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(4119095131u, out retVal)) return retVal;
					return "CARD_TRK09_DESCRIPTION";
				}
            }

		    public static string CARD_TRK09_FLAVORTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(82858886u, out retVal)) return retVal;
					return "CARD_TRK09_FLAVORTEXT";
				}
            }

		    public static string CARD_TRK09_FLAVORTEXTAUTHOR
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(57614425u, out retVal)) return retVal;
					return "CARD_TRK09_FLAVORTEXTAUTHOR";
				}
            }

		    public static string CARD_TRK09_NAME
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(537150776u, out retVal)) return retVal;
					return "CARD_TRK09_NAME";
				}
            }

		    public static string CARD_TRK09_STATUSFEEDPLAYEDTOCREATURE
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(2389353004u, out retVal)) return retVal;
					return "CARD_TRK09_STATUSFEEDPLAYEDTOCREATURE";
				}
            }

		    public static string CARD_TRK09_STATUSFEEDPLAYEDTOTILE
            {
                get 
                {
					string retVal;
					// Same shape: success returns the stored text for key 3060413695, and failure
					// returns "CARD_TRK09_STATUSFEEDPLAYEDTOTILE".
					if(StringTable.Instance.TryGetText(3060413695u, out retVal)) return retVal;
					return "CARD_TRK09_STATUSFEEDPLAYEDTOTILE";
				}
            }

		    public static string CARD_TRK09_TARGETTEXT
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1387370147u, out retVal)) return retVal;
					return "CARD_TRK09_TARGETTEXT";
				}
            }

		    /// <summary>
		    /// TRK10 has only DESCRIPTION and FLAVORTEXT here, each resolved through its own key
		    /// like every other property.
		    /// </summary>
		    public static string CARD_TRK10_DESCRIPTION
            {
                get 
                {
					string retVal;
					if(StringTable.Instance.TryGetText(1718438771u, out retVal)) return retVal;
					return "CARD_TRK10_DESCRIPTION";
				}
            }

		    public static string CARD_TRK10_FLAVORTEXT
            {
                get 
                {
					string retVal;
					// The final lookup uses key 2613122206, with "CARD_TRK10_FLAVORTEXT" returned
					// when the table has no text under it.
					if(StringTable.Instance.TryGetText(2613122206u, out retVal)) return retVal;
					return "CARD_TRK10_FLAVORTEXT";
				}
            }
        }
    }
}
