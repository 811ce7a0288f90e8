/*
 * Supplies display text for the cards labelled TRK10 through TRK25 as read-only static string
 * properties on the nested Strings class. Each getter reads StringTable.Instance and calls
 * TryGetText with a fixed unsigned 32-bit key, passing a local variable as the out argument. When
 * that call returns true, the text it produced is returned unchanged. When it returns false, the
 * getter returns a literal equal to its own property name. The properties store nothing between
 * reads, so every access repeats the lookup against whatever object StringTable.Instance yields at
 * that moment.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Reading this property calls TryGetText(1434604401u, out text). If the call returns
            /// true, the caller gets that text. If it returns false, the caller gets the string
            /// "CARD_TRK10_FLAVORTEXTAUTHOR". Every other property in this class follows the same
            /// two-branch shape; only the key and the fallback literal change.
            /// </summary>
            public static string CARD_TRK10_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(1434604401u, out text)) { return text; } return "CARD_TRK10_FLAVORTEXTAUTHOR"; } }
            /// <summary>
            /// The key passed to TryGetText and the fallback literal are independent values.
            /// Renaming the property or editing the literal leaves the lookup untouched. Changing
            /// the number changes which entry is fetched, and the property name stays the same.
            /// </summary>
            public static string CARD_TRK10_NAME { get { string text; if (StringTable.Instance.TryGetText(1476400208u, out text)) { return text; } return "CARD_TRK10_NAME"; } }
            /// <summary>
            /// Only a false result from TryGetText triggers the fallback. If the lookup succeeds
            /// but supplies an empty or unexpected string, that value is returned as-is, because
            /// the getter does no check on the text itself.
            /// </summary>
            public static string CARD_TRK10_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(3440022340u, out text)) { return text; } return "CARD_TRK10_STATUSFEEDPLAYEDTOCREATURE"; } }
            /// <summary>
            /// Keys use the whole unsigned 32-bit range. 474831383 here fits below int.MaxValue
            /// (2147483647), but 3440022340 on the line above does not. A key therefore cannot be
            /// narrowed to a signed int without wrapping to a different number.
            /// </summary>
            public static string CARD_TRK10_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(474831383u, out text)) { return text; } return "CARD_TRK10_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// TRK10 has four entries in this class: FLAVORTEXTAUTHOR, NAME, both STATUSFEED
            /// variants and TARGETTEXT. Within each card the suffixes run in alphabetical order,
            /// and cards follow in ascending number.
            /// </summary>
            public static string CARD_TRK10_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(3917633467u, out text)) { return text; } return "CARD_TRK10_TARGETTEXT"; } }
            /// <summary>
            /// TRK11 has three entries here: DESCRIPTION, NAME and STATUSFEEDPLAYEDTOCREATURE.
            /// Asking for any other TRK11 suffix through this class will not compile, because no
            /// such property is declared here.
            /// </summary>
            public static string CARD_TRK11_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(3050067188u, out text)) { return text; } return "CARD_TRK11_DESCRIPTION"; } }
            /// <summary>
            /// The fallback string is a compile-time literal rather than something built from the
            /// key. A failed lookup on this property therefore always yields exactly
            /// "CARD_TRK11_NAME", whatever the key value is.
            /// </summary>
            public static string CARD_TRK11_NAME { get { string text; if (StringTable.Instance.TryGetText(1515535601u, out text)) { return text; } return "CARD_TRK11_NAME"; } }
            public static string CARD_TRK11_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(1336316581u, out text)) { return text; } return "CARD_TRK11_STATUSFEEDPLAYEDTOCREATURE"; } }
            /// <summary>
            /// TRK12 begins the full seven-entry pattern used by most later cards: DESCRIPTION,
            /// FLAVORTEXT, FLAVORTEXTAUTHOR, NAME, STATUSFEEDPLAYEDTOCREATURE,
            /// STATUSFEEDPLAYEDTOTILE and TARGETTEXT. Each of these has its own distinct key.
            /// </summary>
            public static string CARD_TRK12_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(86728309u, out text)) { return text; } return "CARD_TRK12_DESCRIPTION"; } }
            public static string CARD_TRK12_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(4255633248u, out text)) { return text; } return "CARD_TRK12_FLAVORTEXT"; } }
            public static string CARD_TRK12_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(833525683u, out text)) { return text; } return "CARD_TRK12_FLAVORTEXTAUTHOR"; } }
            /// <summary>
            /// Worked example: CARD_TRK12_NAME calls TryGetText(1554670994u, out text). On success
            /// the stored text is returned. On failure the caller sees the literal
            /// "CARD_TRK12_NAME", which shows the identifier in place of real text.
            /// </summary>
            public static string CARD_TRK12_NAME { get { string text; if (StringTable.Instance.TryGetText(1554670994u, out text)) { return text; } return "CARD_TRK12_NAME"; } }
            /// <summary>
            /// The out variable is read only on the true branch. Whatever TryGetText assigns to it
            /// on failure is discarded, and the literal is returned in its place.
            /// </summary>
            public static string CARD_TRK12_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(3527578118u, out text)) { return text; } return "CARD_TRK12_STATUSFEEDPLAYEDTOCREATURE"; } }
            /// <summary>
            /// Each getter works on its own. A failed lookup here changes no state and has no
            /// effect on any other property, so one unresolved key leaves its sibling entries for
            /// the same card unaffected.
            /// </summary>
            public static string CARD_TRK12_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(3122677721u, out text)) { return text; } return "CARD_TRK12_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK12_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(1265177213u, out text)) { return text; } return "CARD_TRK12_TARGETTEXT"; } }
            /// <summary>
            /// TRK13 has the seven standard entries plus STATUSFEEDRECURRINGEFFECT. That extra
            /// entry sorts between STATUSFEEDPLAYEDTOTILE and TARGETTEXT in the alphabetical order
            /// kept here.
            /// </summary>
            public static string CARD_TRK13_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(1418356726u, out text)) { return text; } return "CARD_TRK13_DESCRIPTION"; } }
            public static string CARD_TRK13_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(781921473u, out text)) { return text; } return "CARD_TRK13_FLAVORTEXT"; } }
            public static string CARD_TRK13_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(532986324u, out text)) { return text; } return "CARD_TRK13_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK13_NAME { get { string text; if (StringTable.Instance.TryGetText(1593806387u, out text)) { return text; } return "CARD_TRK13_NAME"; } }
            public static string CARD_TRK13_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(1423872359u, out text)) { return text; } return "CARD_TRK13_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK13_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(2299117242u, out text)) { return text; } return "CARD_TRK13_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// STATUSFEEDRECURRINGEFFECT appears only for TRK13, TRK23 and TRK24 in this class.
            /// Code that builds these names from a card id and a suffix will find this property
            /// only for those three cards.
            /// </summary>
            public static string CARD_TRK13_STATUSFEEDRECURRINGEFFECT { get { string text; if (StringTable.Instance.TryGetText(3791046088u, out text)) { return text; } return "CARD_TRK13_STATUSFEEDRECURRINGEFFECT"; } }
            public static string CARD_TRK13_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(2086432734u, out text)) { return text; } return "CARD_TRK13_TARGETTEXT"; } }
            /// <summary>
            /// The properties are static, so callers write
            /// StringTable.Strings.CARD_TRK14_DESCRIPTION without holding a StringTable reference.
            /// The getter reaches the singleton itself through StringTable.Instance on each access.
            /// </summary>
            public static string CARD_TRK14_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(2749985143u, out text)) { return text; } return "CARD_TRK14_DESCRIPTION"; } }
            public static string CARD_TRK14_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(1603176994u, out text)) { return text; } return "CARD_TRK14_FLAVORTEXT"; } }
            public static string CARD_TRK14_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(232446965u, out text)) { return text; } return "CARD_TRK14_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK14_NAME { get { string text; if (StringTable.Instance.TryGetText(1632941780u, out text)) { return text; } return "CARD_TRK14_NAME"; } }
            /// <summary>
            /// Nothing here caches a result. Two reads of this property in a row each call
            /// TryGetText again, so a second read returns whatever the lookup gives at that later
            /// time.
            /// </summary>
            public static string CARD_TRK14_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(3615133896u, out text)) { return text; } return "CARD_TRK14_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK14_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(1475556763u, out text)) { return text; } return "CARD_TRK14_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK14_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(2907688255u, out text)) { return text; } return "CARD_TRK14_TARGETTEXT"; } }
            /// <summary>
            /// To add an entry, copy one line and change both the key and the literal. If the key
            /// is left unchanged, the new property fetches the same text as the line it was copied
            /// from. If the literal is left unchanged, a failed lookup shows the wrong identifier.
            /// </summary>
            public static string CARD_TRK15_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(4081613560u, out text)) { return text; } return "CARD_TRK15_DESCRIPTION"; } }
            public static string CARD_TRK15_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(2424432515u, out text)) { return text; } return "CARD_TRK15_FLAVORTEXT"; } }
            public static string CARD_TRK15_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(4226874902u, out text)) { return text; } return "CARD_TRK15_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK15_NAME { get { string text; if (StringTable.Instance.TryGetText(1672077173u, out text)) { return text; } return "CARD_TRK15_NAME"; } }
            /// <summary>
            /// Keys are not ordered alongside the names. 1511428137 here is smaller than the TRK15
            /// DESCRIPTION key 4081613560 above, so sorting or searching these lines by key does
            /// not follow card order.
            /// </summary>
            public static string CARD_TRK15_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(1511428137u, out text)) { return text; } return "CARD_TRK15_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK15_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(651996284u, out text)) { return text; } return "CARD_TRK15_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK15_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(3728943776u, out text)) { return text; } return "CARD_TRK15_TARGETTEXT"; } }
            /// <summary>
            /// TRK16 has the standard seven entries. Its NAME key, 1711212566, is distinct from
            /// every other NAME key in this class, so each card's name is looked up separately.
            /// </summary>
            public static string CARD_TRK16_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(1118274681u, out text)) { return text; } return "CARD_TRK16_DESCRIPTION"; } }
            public static string CARD_TRK16_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(3245688036u, out text)) { return text; } return "CARD_TRK16_FLAVORTEXT"; } }
            public static string CARD_TRK16_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3926335543u, out text)) { return text; } return "CARD_TRK16_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK16_NAME { get { string text; if (StringTable.Instance.TryGetText(1711212566u, out text)) { return text; } return "CARD_TRK16_NAME"; } }
            public static string CARD_TRK16_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(3702689674u, out text)) { return text; } return "CARD_TRK16_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK16_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(4123403101u, out text)) { return text; } return "CARD_TRK16_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// A small key such as 255232001 is still passed as a uint through the u suffix. The
            /// literal's type then matches the other keys, whether or not its value would fit in an
            /// int.
            /// </summary>
            public static string CARD_TRK16_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(255232001u, out text)) { return text; } return "CARD_TRK16_TARGETTEXT"; } }
            /// <summary>
            /// TRK17 through TRK22 repeat the seven-entry layout with no extra suffixes. Any change
            /// to the lookup shape has to be made on each line separately, because every line holds
            /// its own copy of the pattern.
            /// </summary>
            public static string CARD_TRK17_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(2449903098u, out text)) { return text; } return "CARD_TRK17_DESCRIPTION"; } }
            public static string CARD_TRK17_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(4066943557u, out text)) { return text; } return "CARD_TRK17_FLAVORTEXT"; } }
            public static string CARD_TRK17_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3625796184u, out text)) { return text; } return "CARD_TRK17_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK17_NAME { get { string text; if (StringTable.Instance.TryGetText(1750347959u, out text)) { return text; } return "CARD_TRK17_NAME"; } }
            public static string CARD_TRK17_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(1598983915u, out text)) { return text; } return "CARD_TRK17_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK17_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(3299842622u, out text)) { return text; } return "CARD_TRK17_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// TARGETTEXT closes each card's group. It falls back in the same way, to
            /// "CARD_TRK17_TARGETTEXT" when TryGetText returns false.
            /// </summary>
            public static string CARD_TRK17_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(1076487522u, out text)) { return text; } return "CARD_TRK17_TARGETTEXT"; } }
            public static string CARD_TRK18_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(3781531515u, out text)) { return text; } return "CARD_TRK18_DESCRIPTION"; } }
            public static string CARD_TRK18_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(593231782u, out text)) { return text; } return "CARD_TRK18_FLAVORTEXT"; } }
            public static string CARD_TRK18_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3325256825u, out text)) { return text; } return "CARD_TRK18_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK18_NAME { get { string text; if (StringTable.Instance.TryGetText(1789483352u, out text)) { return text; } return "CARD_TRK18_NAME"; } }
            /// <summary>
            /// A key of 3790245452 exceeds int.MaxValue. Forcing it into a signed int would wrap it
            /// to a negative number and fetch a different entry, or none.
            /// </summary>
            public static string CARD_TRK18_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(3790245452u, out text)) { return text; } return "CARD_TRK18_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK18_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(2476282143u, out text)) { return text; } return "CARD_TRK18_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK18_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(1897743043u, out text)) { return text; } return "CARD_TRK18_TARGETTEXT"; } }
            public static string CARD_TRK19_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(818192636u, out text)) { return text; } return "CARD_TRK19_DESCRIPTION"; } }
            public static string CARD_TRK19_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(1414487303u, out text)) { return text; } return "CARD_TRK19_FLAVORTEXT"; } }
            public static string CARD_TRK19_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3024717466u, out text)) { return text; } return "CARD_TRK19_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK19_NAME { get { string text; if (StringTable.Instance.TryGetText(1828618745u, out text)) { return text; } return "CARD_TRK19_NAME"; } }
            public static string CARD_TRK19_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(1686539693u, out text)) { return text; } return "CARD_TRK19_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK19_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(1652721664u, out text)) { return text; } return "CARD_TRK19_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK19_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(2718998564u, out text)) { return text; } return "CARD_TRK19_TARGETTEXT"; } }
            /// <summary>
            /// From TRK20 onward the numbering moves to two digits starting with 2, and the keys
            /// follow no pattern visible in the names. Each key must be copied exactly rather than
            /// worked out from a neighbouring line.
            /// </summary>
            public static string CARD_TRK20_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(2712503572u, out text)) { return text; } return "CARD_TRK20_DESCRIPTION"; } }
            public static string CARD_TRK20_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(3944750623u, out text)) { return text; } return "CARD_TRK20_FLAVORTEXT"; } }
            public static string CARD_TRK20_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(106740146u, out text)) { return text; } return "CARD_TRK20_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK20_NAME { get { string text; if (StringTable.Instance.TryGetText(2767868177u, out text)) { return text; } return "CARD_TRK20_NAME"; } }
            public static string CARD_TRK20_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(2737209029u, out text)) { return text; } return "CARD_TRK20_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK20_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(3362106648u, out text)) { return text; } return "CARD_TRK20_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK20_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(954294588u, out text)) { return text; } return "CARD_TRK20_TARGETTEXT"; } }
            /// <summary>
            /// TRK21 keeps the seven-entry layout. Its DESCRIPTION key, 4044131989, sits near the
            /// top of the uint range, so it can only be held by an unsigned or wider integer type.
            /// </summary>
            public static string CARD_TRK21_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(4044131989u, out text)) { return text; } return "CARD_TRK21_DESCRIPTION"; } }
            public static string CARD_TRK21_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(471038848u, out text)) { return text; } return "CARD_TRK21_FLAVORTEXT"; } }
            public static string CARD_TRK21_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(4101168083u, out text)) { return text; } return "CARD_TRK21_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK21_NAME { get { string text; if (StringTable.Instance.TryGetText(2807003570u, out text)) { return text; } return "CARD_TRK21_NAME"; } }
            public static string CARD_TRK21_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(633503270u, out text)) { return text; } return "CARD_TRK21_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK21_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(2538546169u, out text)) { return text; } return "CARD_TRK21_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK21_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(1775550109u, out text)) { return text; } return "CARD_TRK21_TARGETTEXT"; } }
            /// <summary>
            /// TRK22 is the last card before the recurring-effect entries appear again. Its getters
            /// behave the same as TRK12 through TRK21.
            /// </summary>
            public static string CARD_TRK22_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(1080793110u, out text)) { return text; } return "CARD_TRK22_DESCRIPTION"; } }
            public static string CARD_TRK22_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(1292294369u, out text)) { return text; } return "CARD_TRK22_FLAVORTEXT"; } }
            public static string CARD_TRK22_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3800628724u, out text)) { return text; } return "CARD_TRK22_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK22_NAME { get { string text; if (StringTable.Instance.TryGetText(2846138963u, out text)) { return text; } return "CARD_TRK22_NAME"; } }
            public static string CARD_TRK22_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(2824764807u, out text)) { return text; } return "CARD_TRK22_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK22_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(1714985690u, out text)) { return text; } return "CARD_TRK22_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK22_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(2596805630u, out text)) { return text; } return "CARD_TRK22_TARGETTEXT"; } }
            /// <summary>
            /// TRK23 has eight entries, like TRK13: the standard seven plus
            /// STATUSFEEDRECURRINGEFFECT, which comes before TARGETTEXT.
            /// </summary>
            public static string CARD_TRK23_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(2412421527u, out text)) { return text; } return "CARD_TRK23_DESCRIPTION"; } }
            public static string CARD_TRK23_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(2113549890u, out text)) { return text; } return "CARD_TRK23_FLAVORTEXT"; } }
            public static string CARD_TRK23_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3500089365u, out text)) { return text; } return "CARD_TRK23_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK23_NAME { get { string text; if (StringTable.Instance.TryGetText(2885274356u, out text)) { return text; } return "CARD_TRK23_NAME"; } }
            public static string CARD_TRK23_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(721059048u, out text)) { return text; } return "CARD_TRK23_STATUSFEEDPLAYEDTOCREATURE"; } }
            public static string CARD_TRK23_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(891425211u, out text)) { return text; } return "CARD_TRK23_STATUSFEEDPLAYEDTOTILE"; } }
            /// <summary>
            /// Trace: reading this property calls TryGetText(1687340329u, out text). A true result
            /// returns the stored text. A false result returns
            /// "CARD_TRK23_STATUSFEEDRECURRINGEFFECT".
            /// </summary>
            public static string CARD_TRK23_STATUSFEEDRECURRINGEFFECT { get { string text; if (StringTable.Instance.TryGetText(1687340329u, out text)) { return text; } return "CARD_TRK23_STATUSFEEDRECURRINGEFFECT"; } }
            public static string CARD_TRK23_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(3418061151u, out text)) { return text; } return "CARD_TRK23_TARGETTEXT"; } }
            /// <summary>
            /// TRK24 also has eight entries, including STATUSFEEDRECURRINGEFFECT with key
            /// 2014043242. Its order matches TRK23's so the two groups line up entry by entry.
            /// </summary>
            public static string CARD_TRK24_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(3744049944u, out text)) { return text; } return "CARD_TRK24_DESCRIPTION"; } }
            public static string CARD_TRK24_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(2934805411u, out text)) { return text; } return "CARD_TRK24_FLAVORTEXT"; } }
            public static string CARD_TRK24_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(3199550006u, out text)) { return text; } return "CARD_TRK24_FLAVORTEXTAUTHOR"; } }
            public static string CARD_TRK24_NAME { get { string text; if (StringTable.Instance.TryGetText(2924409749u, out text)) { return text; } return "CARD_TRK24_NAME"; } }
            public static string CARD_TRK24_STATUSFEEDPLAYEDTOCREATURE { get { string text; if (StringTable.Instance.TryGetText(2912320585u, out text)) { return text; } return "CARD_TRK24_STATUSFEEDPLAYEDTOCREATURE"; } }
            /// <summary>
            /// 67864732 is the smallest key shown here. Its size gives no hint of its position, as
            /// keys are unrelated to the order of the properties.
            /// </summary>
            public static string CARD_TRK24_STATUSFEEDPLAYEDTOTILE { get { string text; if (StringTable.Instance.TryGetText(67864732u, out text)) { return text; } return "CARD_TRK24_STATUSFEEDPLAYEDTOTILE"; } }
            public static string CARD_TRK24_STATUSFEEDRECURRINGEFFECT { get { string text; if (StringTable.Instance.TryGetText(2014043242u, out text)) { return text; } return "CARD_TRK24_STATUSFEEDRECURRINGEFFECT"; } }
            public static string CARD_TRK24_TARGETTEXT { get { string text; if (StringTable.Instance.TryGetText(4239316672u, out text)) { return text; } return "CARD_TRK24_TARGETTEXT"; } }
            /// <summary>
            /// TRK25 has four entries in this class: DESCRIPTION, FLAVORTEXT, FLAVORTEXTAUTHOR and
            /// NAME, in that alphabetical order.
            /// </summary>
            public static string CARD_TRK25_DESCRIPTION { get { string text; if (StringTable.Instance.TryGetText(780711065u, out text)) { return text; } return "CARD_TRK25_DESCRIPTION"; } }
            public static string CARD_TRK25_FLAVORTEXT { get { string text; if (StringTable.Instance.TryGetText(3756060932u, out text)) { return text; } return "CARD_TRK25_FLAVORTEXT"; } }
            public static string CARD_TRK25_FLAVORTEXTAUTHOR { get { string text; if (StringTable.Instance.TryGetText(2899010647u, out text)) { return text; } return "CARD_TRK25_FLAVORTEXTAUTHOR"; } }
            /// <summary>
            /// The NAME entry for TRK25 is the last property in this class. Its fallback literal is
            /// "CARD_TRK25_NAME", returned whenever TryGetText(2963545142u, out text) reports
            /// false.
            /// </summary>
            public static string CARD_TRK25_NAME { get { string text; if (StringTable.Instance.TryGetText(2963545142u, out text)) { return text; } return "CARD_TRK25_NAME"; } }
        }
    }
}
