/*
 * Gives each card text a static read-only property on the nested Strings class. A read asks the
 * StringTable singleton, through Instance.TryGetText, for the entry under one fixed uint key. If
 * the call reports success, the property returns that text. If it reports failure, the property
 * returns a literal equal to its own name, so an absent entry shows up as a recognizable key name
 * rather than an empty value. Nothing is cached or stored in this part of the class, and every
 * read goes through the singleton again. The only state involved is whatever Instance holds when
 * the property is read.
 */
using UnityEngine;
using UnityEngine.UI;
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every property below follows this exact pattern. The getter returns txt only when
            /// TryGetText returns true, and discards whatever TryGetText wrote into txt on a false
            /// result in favour of the name literal. A true result carrying a null string would be
            /// passed straight to the caller, because the getter never tests txt itself. The key
            /// 3789895530 is above int.MaxValue (2147483647), which is why the literals carry the u
            /// suffix; as plain int literals, values like this would not fit.
            /// </summary>
            public static string CARD_CON10_TARGETTEXT { get { string txt; if (Instance.TryGetText(3789895530u, out txt)) return txt; return "CARD_CON10_TARGETTEXT"; } }
            /// <summary>
            /// Lookup is by number alone, and neither the fallback string nor the property name
            /// plays any part in finding the entry. Tracing a read: if the table reports text under
            /// 4048141155, that text comes back; otherwise the caller receives the literal
            /// "CARD_FOL01_DESCRIPTION". Changing the number without a matching table entry does
            /// not make this getter throw; it only switches the result to the fallback.
            /// </summary>
            public static string CARD_FOL01_DESCRIPTION { get { string txt; if (Instance.TryGetText(4048141155u, out txt)) return txt; return "CARD_FOL01_DESCRIPTION"; } }
            /// <summary>
            /// Entries are grouped per card and sorted by name in ordinal order: DESCRIPTION,
            /// FLAVORTEXT, FLAVORTEXTAUTHOR, NAME, the two STATUSFEED entries, then TARGETTEXT.
            /// FLAVORTEXT comes before FLAVORTEXTAUTHOR because a string sorts ahead of any longer
            /// string it prefixes. Keeping this order puts a new entry in a predictable spot.
            /// </summary>
            public static string CARD_FOL01_FLAVORTEXT { get { string txt; if (Instance.TryGetText(601310862u, out txt)) return txt; return "CARD_FOL01_FLAVORTEXT"; } }
            public static string CARD_FOL01_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(642922849u, out txt)) return txt; return "CARD_FOL01_FLAVORTEXTAUTHOR"; } }
            /// <summary>
            /// Each getter repeats its own name as the fallback literal by hand. A renamed property
            /// therefore keeps returning the old literal on a failed lookup until that literal is
            /// edited too, since nothing in the code links the two.
            /// </summary>
            public static string CARD_FOL01_NAME { get { string txt; if (Instance.TryGetText(1670615616u, out txt)) return txt; return "CARD_FOL01_NAME"; } }
            /// <summary>
            /// The STATUSFEEDPLAYEDTOCREATURE and STATUSFEEDPLAYEDTOTILE entries use separate keys
            /// with separate fallbacks. A table can supply one without the other, in which case one
            /// property shows real text while its partner shows its own name.
            /// </summary>
            public static string CARD_FOL01_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(564569396u, out txt)) return txt; return "CARD_FOL01_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL01_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(256766983u, out txt)) return txt; return "CARD_FOL01_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// Nothing here ties a key to a single property. Two getters given the same number
            /// would return the same table text, so a new entry needs a number of its own to read
            /// its own text.
            /// </summary>
            public static string CARD_FOL01_TARGETTEXT { get { string txt; if (Instance.TryGetText(1905822123u, out txt)) return txt; return "CARD_FOL01_TARGETTEXT"; } }
            /// <summary>
            /// Strings is a static partial class, and C# rejects two members with the same name
            /// anywhere in one class. Adding an entry under a name the class already has fails to
            /// build rather than replacing the earlier getter.
            /// </summary>
            public static string CARD_FOL02_DESCRIPTION { get { string txt; if (Instance.TryGetText(1084802276u, out txt)) return txt; return "CARD_FOL02_DESCRIPTION"; } }
            public static string CARD_FOL02_FLAVORTEXT { get { string txt; if (Instance.TryGetText(1422566383u, out txt)) return txt; return "CARD_FOL02_FLAVORTEXT"; } }
            public static string CARD_FOL02_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(342383490u, out txt)) return txt; return "CARD_FOL02_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL02_NAME { get { string txt; if (Instance.TryGetText(1709751009u, out txt)) return txt; return "CARD_FOL02_NAME"; } }
            public static string CARD_FOL02_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(2755830933u, out txt)) return txt; return "CARD_FOL02_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL02_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(3728173800u, out txt)) return txt; return "CARD_FOL02_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL02_TARGETTEXT { get { string txt; if (Instance.TryGetText(2727077644u, out txt)) return txt; return "CARD_FOL02_TARGETTEXT"; } }
            /// <summary>
            /// In this code, reading a property has no effect beyond the TryGetText call, so
            /// callers can read the same property as often as they like. Each read repeats the
            /// lookup instead of reusing an earlier answer, so the result reflects what the table
            /// reports at that moment.
            /// </summary>
            public static string CARD_FOL03_DESCRIPTION { get { string txt; if (Instance.TryGetText(2416430693u, out txt)) return txt; return "CARD_FOL03_DESCRIPTION"; } }
            public static string CARD_FOL03_FLAVORTEXT { get { string txt; if (Instance.TryGetText(2243821904u, out txt)) return txt; return "CARD_FOL03_FLAVORTEXT"; } }
            public static string CARD_FOL03_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(41844131u, out txt)) return txt; return "CARD_FOL03_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL03_NAME { get { string txt; if (Instance.TryGetText(1748886402u, out txt)) return txt; return "CARD_FOL03_NAME"; } }
            public static string CARD_FOL03_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(652125174u, out txt)) return txt; return "CARD_FOL03_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL03_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(2904613321u, out txt)) return txt; return "CARD_FOL03_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL03_TARGETTEXT { get { string txt; if (Instance.TryGetText(3548333165u, out txt)) return txt; return "CARD_FOL03_TARGETTEXT"; } }
            /// <summary>
            /// With the pattern fixed, the two values that decide each result are the key passed to
            /// TryGetText and the fallback literal. Both sit on this one line, and each getter's
            /// pair is independent of every other getter's pair.
            /// </summary>
            public static string CARD_FOL04_DESCRIPTION { get { string txt; if (Instance.TryGetText(3748059110u, out txt)) return txt; return "CARD_FOL04_DESCRIPTION"; } }
            public static string CARD_FOL04_FLAVORTEXT { get { string txt; if (Instance.TryGetText(3065077425u, out txt)) return txt; return "CARD_FOL04_FLAVORTEXT"; } }
            public static string CARD_FOL04_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(4036272068u, out txt)) return txt; return "CARD_FOL04_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL04_NAME { get { string txt; if (Instance.TryGetText(1788021795u, out txt)) return txt; return "CARD_FOL04_NAME"; } }
            public static string CARD_FOL04_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(2843386711u, out txt)) return txt; return "CARD_FOL04_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL04_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(2081052842u, out txt)) return txt; return "CARD_FOL04_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// Keys do not rise with the names: 74621390 here follows 2081052842 and 2843386711 for
            /// the same card. A neighbouring entry's number therefore gives no guide to the right
            /// key for a new one.
            /// </summary>
            public static string CARD_FOL04_TARGETTEXT { get { string txt; if (Instance.TryGetText(74621390u, out txt)) return txt; return "CARD_FOL04_TARGETTEXT"; } }
            public static string CARD_FOL05_DESCRIPTION { get { string txt; if (Instance.TryGetText(784720231u, out txt)) return txt; return "CARD_FOL05_DESCRIPTION"; } }
            public static string CARD_FOL05_FLAVORTEXT { get { string txt; if (Instance.TryGetText(3886332946u, out txt)) return txt; return "CARD_FOL05_FLAVORTEXT"; } }
            public static string CARD_FOL05_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3735732709u, out txt)) return txt; return "CARD_FOL05_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL05_NAME { get { string txt; if (Instance.TryGetText(1827157188u, out txt)) return txt; return "CARD_FOL05_NAME"; } }
            public static string CARD_FOL05_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(739680952u, out txt)) return txt; return "CARD_FOL05_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL05_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(1257492363u, out txt)) return txt; return "CARD_FOL05_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL05_TARGETTEXT { get { string txt; if (Instance.TryGetText(895876911u, out txt)) return txt; return "CARD_FOL05_TARGETTEXT"; } }
            /// <summary>
            /// Static properties are used instead of fields so that the lookup runs at read time. A
            /// static readonly field would capture one answer when the class is first used and keep
            /// it after that.
            /// </summary>
            public static string CARD_FOL06_DESCRIPTION { get { string txt; if (Instance.TryGetText(2116348648u, out txt)) return txt; return "CARD_FOL06_DESCRIPTION"; } }
            public static string CARD_FOL06_FLAVORTEXT { get { string txt; if (Instance.TryGetText(412621171u, out txt)) return txt; return "CARD_FOL06_FLAVORTEXT"; } }
            public static string CARD_FOL06_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3435193350u, out txt)) return txt; return "CARD_FOL06_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL06_NAME { get { string txt; if (Instance.TryGetText(1866292581u, out txt)) return txt; return "CARD_FOL06_NAME"; } }
            public static string CARD_FOL06_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(2930942489u, out txt)) return txt; return "CARD_FOL06_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL06_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(433931884u, out txt)) return txt; return "CARD_FOL06_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL06_TARGETTEXT { get { string txt; if (Instance.TryGetText(1717132432u, out txt)) return txt; return "CARD_FOL06_TARGETTEXT"; } }
            /// <summary>
            /// Strings holds no reference of its own. Instance is reached through the
            /// MonoBehaviourSingleton&lt;StringTable&gt; base of the enclosing class, so every
            /// getter depends on that accessor being usable at the moment of the read.
            /// </summary>
            public static string CARD_FOL07_DESCRIPTION { get { string txt; if (Instance.TryGetText(3447977065u, out txt)) return txt; return "CARD_FOL07_DESCRIPTION"; } }
            public static string CARD_FOL07_FLAVORTEXT { get { string txt; if (Instance.TryGetText(1233876692u, out txt)) return txt; return "CARD_FOL07_FLAVORTEXT"; } }
            public static string CARD_FOL07_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3134653991u, out txt)) return txt; return "CARD_FOL07_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL07_NAME { get { string txt; if (Instance.TryGetText(1905427974u, out txt)) return txt; return "CARD_FOL07_NAME"; } }
            public static string CARD_FOL07_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(827236730u, out txt)) return txt; return "CARD_FOL07_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL07_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(3905338701u, out txt)) return txt; return "CARD_FOL07_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL07_TARGETTEXT { get { string txt; if (Instance.TryGetText(2538387953u, out txt)) return txt; return "CARD_FOL07_TARGETTEXT"; } }
            public static string CARD_FOL08_DESCRIPTION { get { string txt; if (Instance.TryGetText(484638186u, out txt)) return txt; return "CARD_FOL08_DESCRIPTION"; } }
            public static string CARD_FOL08_FLAVORTEXT { get { string txt; if (Instance.TryGetText(2055132213u, out txt)) return txt; return "CARD_FOL08_FLAVORTEXT"; } }
            public static string CARD_FOL08_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(2834114632u, out txt)) return txt; return "CARD_FOL08_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL08_NAME { get { string txt; if (Instance.TryGetText(1944563367u, out txt)) return txt; return "CARD_FOL08_NAME"; } }
            public static string CARD_FOL08_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(3018498267u, out txt)) return txt; return "CARD_FOL08_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL08_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(3081778222u, out txt)) return txt; return "CARD_FOL08_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL08_TARGETTEXT { get { string txt; if (Instance.TryGetText(3359643474u, out txt)) return txt; return "CARD_FOL08_TARGETTEXT"; } }
            /// <summary>
            /// A caller that needs the name, description and target text of one card makes three
            /// independent lookups. Each can succeed or fall back on its own, so a partly filled
            /// table yields a mix of real text and name literals for the same card.
            /// </summary>
            public static string CARD_FOL09_DESCRIPTION { get { string txt; if (Instance.TryGetText(1816266603u, out txt)) return txt; return "CARD_FOL09_DESCRIPTION"; } }
            public static string CARD_FOL09_FLAVORTEXT { get { string txt; if (Instance.TryGetText(2876387734u, out txt)) return txt; return "CARD_FOL09_FLAVORTEXT"; } }
            public static string CARD_FOL09_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(2533575273u, out txt)) return txt; return "CARD_FOL09_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL09_NAME { get { string txt; if (Instance.TryGetText(1983698760u, out txt)) return txt; return "CARD_FOL09_NAME"; } }
            public static string CARD_FOL09_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(914792508u, out txt)) return txt; return "CARD_FOL09_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL09_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(2258217743u, out txt)) return txt; return "CARD_FOL09_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL09_TARGETTEXT { get { string txt; if (Instance.TryGetText(4180898995u, out txt)) return txt; return "CARD_FOL09_TARGETTEXT"; } }
            public static string CARD_FOL10_DESCRIPTION { get { string txt; if (Instance.TryGetText(3710577539u, out txt)) return txt; return "CARD_FOL10_DESCRIPTION"; } }
            public static string CARD_FOL10_FLAVORTEXT { get { string txt; if (Instance.TryGetText(1111683758u, out txt)) return txt; return "CARD_FOL10_FLAVORTEXT"; } }
            public static string CARD_FOL10_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3910565249u, out txt)) return txt; return "CARD_FOL10_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL10_NAME { get { string txt; if (Instance.TryGetText(2922948192u, out txt)) return txt; return "CARD_FOL10_NAME"; } }
            public static string CARD_FOL10_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(1965461844u, out txt)) return txt; return "CARD_FOL10_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL10_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(3967602727u, out txt)) return txt; return "CARD_FOL10_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL10_TARGETTEXT { get { string txt; if (Instance.TryGetText(2416195019u, out txt)) return txt; return "CARD_FOL10_TARGETTEXT"; } }
            /// <summary>
            /// The out parameter is declared inside each getter. Nothing from one read carries into
            /// the next, and concurrent reads share only what Instance and TryGetText share.
            /// </summary>
            public static string CARD_FOL11_DESCRIPTION { get { string txt; if (Instance.TryGetText(747238660u, out txt)) return txt; return "CARD_FOL11_DESCRIPTION"; } }
            public static string CARD_FOL11_FLAVORTEXT { get { string txt; if (Instance.TryGetText(1932939279u, out txt)) return txt; return "CARD_FOL11_FLAVORTEXT"; } }
            public static string CARD_FOL11_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3610025890u, out txt)) return txt; return "CARD_FOL11_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL11_NAME { get { string txt; if (Instance.TryGetText(2962083585u, out txt)) return txt; return "CARD_FOL11_NAME"; } }
            public static string CARD_FOL11_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(4156723381u, out txt)) return txt; return "CARD_FOL11_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL11_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(3144042248u, out txt)) return txt; return "CARD_FOL11_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL11_TARGETTEXT { get { string txt; if (Instance.TryGetText(3237450540u, out txt)) return txt; return "CARD_FOL11_TARGETTEXT"; } }
            public static string CARD_FOL12_DESCRIPTION { get { string txt; if (Instance.TryGetText(2078867077u, out txt)) return txt; return "CARD_FOL12_DESCRIPTION"; } }
            public static string CARD_FOL12_FLAVORTEXT { get { string txt; if (Instance.TryGetText(2754194800u, out txt)) return txt; return "CARD_FOL12_FLAVORTEXT"; } }
            public static string CARD_FOL12_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3309486531u, out txt)) return txt; return "CARD_FOL12_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL12_NAME { get { string txt; if (Instance.TryGetText(3001218978u, out txt)) return txt; return "CARD_FOL12_NAME"; } }
            /// <summary>
            /// In this file, only FOL12 has SKINS_0 entries: a flavour text and author keyed apart
            /// from the card's own FLAVORTEXT pair. Reading CARD_FOL12_SKINS_0_FLAVORTEXT never
            /// falls back to CARD_FOL12_FLAVORTEXT, only to its own name literal. The index 0 is
            /// part of the name and takes no part in any computation here.
            /// </summary>
            public static string CARD_FOL12_SKINS_0_FLAVORTEXT { get { string txt; if (Instance.TryGetText(3759783622u, out txt)) return txt; return "CARD_FOL12_SKINS_0_FLAVORTEXT"; } }
            /// <summary>
            /// The skin's author and text are separate lookups, so the table must report both keys
            /// before both show real text. If only 3759783622 resolves, the author reads as
            /// "CARD_FOL12_SKINS_0_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_FOL12_SKINS_0_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(2940992409u, out txt)) return txt; return "CARD_FOL12_SKINS_0_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL12_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(2053017622u, out txt)) return txt; return "CARD_FOL12_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL12_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(2320481769u, out txt)) return txt; return "CARD_FOL12_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL12_TARGETTEXT { get { string txt; if (Instance.TryGetText(4058706061u, out txt)) return txt; return "CARD_FOL12_TARGETTEXT"; } }
            /// <summary>
            /// The getters return strings exactly as TryGetText supplies them. Any placeholders,
            /// markup or formatting inside a table entry pass through unchanged, since this code
            /// neither formats nor trims the text.
            /// </summary>
            public static string CARD_FOL13_DESCRIPTION { get { string txt; if (Instance.TryGetText(3410495494u, out txt)) return txt; return "CARD_FOL13_DESCRIPTION"; } }
            public static string CARD_FOL13_FLAVORTEXT { get { string txt; if (Instance.TryGetText(3575450321u, out txt)) return txt; return "CARD_FOL13_FLAVORTEXT"; } }
            public static string CARD_FOL13_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(3008947172u, out txt)) return txt; return "CARD_FOL13_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL13_NAME { get { string txt; if (Instance.TryGetText(3040354371u, out txt)) return txt; return "CARD_FOL13_NAME"; } }
            public static string CARD_FOL13_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(4244279159u, out txt)) return txt; return "CARD_FOL13_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL13_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(1496921290u, out txt)) return txt; return "CARD_FOL13_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL13_TARGETTEXT { get { string txt; if (Instance.TryGetText(584994286u, out txt)) return txt; return "CARD_FOL13_TARGETTEXT"; } }
            /// <summary>
            /// Reading any property triggers a lookup, including text the caller discards. Code
            /// that only tests whether an entry exists still pays for the call and cannot tell a
            /// fallback from a table entry whose text equals the name.
            /// </summary>
            public static string CARD_FOL14_DESCRIPTION { get { string txt; if (Instance.TryGetText(447156615u, out txt)) return txt; return "CARD_FOL14_DESCRIPTION"; } }
            public static string CARD_FOL14_FLAVORTEXT { get { string txt; if (Instance.TryGetText(101738546u, out txt)) return txt; return "CARD_FOL14_FLAVORTEXT"; } }
            public static string CARD_FOL14_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(2708407813u, out txt)) return txt; return "CARD_FOL14_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL14_NAME { get { string txt; if (Instance.TryGetText(3079489764u, out txt)) return txt; return "CARD_FOL14_NAME"; } }
            public static string CARD_FOL14_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(2140573400u, out txt)) return txt; return "CARD_FOL14_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_FOL14_STATUSFEEDPLAYEDTOTILE { get { string txt; if (Instance.TryGetText(673360811u, out txt)) return txt; return "CARD_FOL14_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_FOL14_TARGETTEXT { get { string txt; if (Instance.TryGetText(1406249807u, out txt)) return txt; return "CARD_FOL14_TARGETTEXT"; } }
            /// <summary>
            /// To tell a real entry from a fallback, a caller can compare the result with the
            /// property's name, since only the failure path returns exactly that literal. Example:
            /// a result of "CARD_FOL15_DESCRIPTION" means either a failed lookup or a table entry
            /// holding that same text.
            /// </summary>
            public static string CARD_FOL15_DESCRIPTION { get { string txt; if (Instance.TryGetText(1778785032u, out txt)) return txt; return "CARD_FOL15_DESCRIPTION"; } }
            public static string CARD_FOL15_FLAVORTEXT { get { string txt; if (Instance.TryGetText(922994067u, out txt)) return txt; return "CARD_FOL15_FLAVORTEXT"; } }
            public static string CARD_FOL15_FLAVORTEXTAUTHOR { get { string txt; if (Instance.TryGetText(2407868454u, out txt)) return txt; return "CARD_FOL15_FLAVORTEXTAUTHOR"; } }
            public static string CARD_FOL15_NAME { get { string txt; if (Instance.TryGetText(3118625157u, out txt)) return txt; return "CARD_FOL15_NAME"; } }
            /// <summary>
            /// Like the others, this getter returns "CARD_FOL15_STATUSFEEDPLAYEDTOCREATURE" unless
            /// the table reports an entry under 36867641. Even a small key like this is written
            /// with the u suffix, which makes it a uint like the larger keys instead of an int.
            /// </summary>
            public static string CARD_FOL15_STATUSFEEDPLAYEDTOCREATURE { get { string txt; if (Instance.TryGetText(36867641u, out txt)) return txt; return "CARD_FOL15_STATUSFEEDPLAYEDTOCREATURE"; } }
        }
    }
}
