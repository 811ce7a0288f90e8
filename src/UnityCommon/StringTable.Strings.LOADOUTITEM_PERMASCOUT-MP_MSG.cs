/*
 * Exposes read-only static string properties that each return display text from the StringTable
 * singleton, looked up by a fixed numeric key. Every getter follows one pattern. It reads
 * StringTable.Instance and calls TryGetText with its key and an out variable. If that call reports
 * success it returns the looked-up text; otherwise it returns a literal equal to the property's
 * own name. Nothing is cached, so each read repeats the lookup against whatever table the
 * singleton holds at that moment. Strings is a static partial class nested in the partial
 * StringTable, so these properties share the Strings name with any declared elsewhere.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Each key is fixed at compile time and is separate from the property name. Renaming
			/// the property leaves the lookup unchanged but breaks callers that use the old name.
			/// Editing the hex literal points the property at a different table entry.
			/// </summary>
			public static string LOADOUTITEM_PERMASCOUT_NAME
			{
				// Worked case: if TryGetText reports false for 0xF5F38C8E, the out value is
				// ignored and the caller gets "LOADOUTITEM_PERMASCOUT_NAME". A missing entry
				// therefore shows up as its identifier instead of as a blank label. C# types a hex
				// literal above 0x7FFFFFFF, like this one, as uint, and a smaller one, like
				// 0x6B4F0321 below, as int.
				get { string result; if(StringTable.Instance.TryGetText( 0xF5F38C8E, out result ) ) { return result; } else { return "LOADOUTITEM_PERMASCOUT_NAME"; } }
			}
			public static string LOADOUTITEM_POW00_NAME
			{
				// Instance is read again on every get instead of being kept in a field, so the
				// getter always uses whichever object the singleton property returns at the time
				// of the read.
				get { string result; if(StringTable.Instance.TryGetText( 0x6B4F0321, out result ) ) { return result; } else { return "LOADOUTITEM_POW00_NAME"; } }
			}
			public static string LOADOUTITEM_POW01_NAME
			{
				// TryGetText assigns result as an out argument, so the compiler treats it as set
				// on both branches. Only the success branch returns it, and the fallback branch
				// discards it.
				get { string result; if(StringTable.Instance.TryGetText( 0x6DA42BC2, out result ) ) { return result; } else { return "LOADOUTITEM_POW01_NAME"; } }
			}
			public static string LOADOUTITEM_POW02_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x6FF95463, out result ) ) { return result; } else { return "LOADOUTITEM_POW02_NAME"; } }
			}
			public static string LOADOUTITEM_POW03_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x724E7D04, out result ) ) { return result; } else { return "LOADOUTITEM_POW03_NAME"; } }
			}
			public static string LOADOUTITEM_POW03_OLD_NAME
			{
				// Properties whose names share a stem, such as this one and
				// LOADOUTITEM_POW03_NAME, still carry different keys and different fallback
				// literals. Either can be missing from the table while the other resolves.
				get { string result; if(StringTable.Instance.TryGetText( 0xE793C3E2, out result ) ) { return result; } else { return "LOADOUTITEM_POW03_OLD_NAME"; } }
			}
			public static string LOADOUTITEM_POW04_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x74A3A5A5, out result ) ) { return result; } else { return "LOADOUTITEM_POW04_NAME"; } }
			}
			public static string LOADOUTITEM_POW05_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x76F8CE46, out result ) ) { return result; } else { return "LOADOUTITEM_POW05_NAME"; } }
			}
			public static string LOADOUTITEM_POW06_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x794DF6E7, out result ) ) { return result; } else { return "LOADOUTITEM_POW06_NAME"; } }
			}
			public static string LOADOUTITEM_POW07_ALT_NAME
			{
				// Only the boolean from TryGetText chooses the branch. If the table reports
				// success with an empty string for this key, the getter returns that empty string
				// rather than the fallback name. A null result on a successful call is likewise
				// passed straight through.
				get { string result; if(StringTable.Instance.TryGetText( 0x3176EE28, out result ) ) { return result; } else { return "LOADOUTITEM_POW07_ALT_NAME"; } }
			}
			public static string LOADOUTITEM_POW07_ALT2_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xF8971E9A, out result ) ) { return result; } else { return "LOADOUTITEM_POW07_ALT2_NAME"; } }
			}
			public static string LOADOUTITEM_POW07_NAME
			{
				// The fallback literal is written out by hand rather than produced with nameof. If
				// the property is renamed without editing the literal, the text shown for a
				// missing entry stops matching the property name.
				get { string result; if(StringTable.Instance.TryGetText( 0x7BA31F88, out result ) ) { return result; } else { return "LOADOUTITEM_POW07_NAME"; } }
			}
			public static string LOADOUTITEM_POW08_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x7DF84829, out result ) ) { return result; } else { return "LOADOUTITEM_POW08_NAME"; } }
			}
			public static string LOADOUTITEM_POW09_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x804D70CA, out result ) ) { return result; } else { return "LOADOUTITEM_POW09_NAME"; } }
			}
			public static string LOADOUTITEM_POW10_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB8493FE2, out result ) ) { return result; } else { return "LOADOUTITEM_POW10_NAME"; } }
			}
			public static string LOADOUTITEM_POW11_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xBA9E6883, out result ) ) { return result; } else { return "LOADOUTITEM_POW11_NAME"; } }
			}
			public static string LOADOUTITEM_POW12_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xBCF39124, out result ) ) { return result; } else { return "LOADOUTITEM_POW12_NAME"; } }
			}
			public static string LOADOUTITEM_SIG01_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xFABBEB0F, out result ) ) { return result; } else { return "LOADOUTITEM_SIG01_NAME"; } }
			}
			public static string LOADOUTITEM_SIG02_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xFD1113B0, out result ) ) { return result; } else { return "LOADOUTITEM_SIG02_NAME"; } }
			}
			public static string LOADOUTITEM_SIG03_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xFF663C51, out result ) ) { return result; } else { return "LOADOUTITEM_SIG03_NAME"; } }
			}
			public static string LOADOUTITEM_SIG04_NAME
			{
				// 0x1BB64F2 has fewer than eight hex digits only because its leading zero is not
				// written. It is the same constant as 0x01BB64F2, so no padding is needed when
				// copying such keys.
				get { string result; if(StringTable.Instance.TryGetText( 0x1BB64F2, out result ) ) { return result; } else { return "LOADOUTITEM_SIG04_NAME"; } }
			}
			public static string LOADOUTITEM_SIG05_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4108D93, out result ) ) { return result; } else { return "LOADOUTITEM_SIG05_NAME"; } }
			}
			public static string LOADOUTITEM_SIG06_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x665B634, out result ) ) { return result; } else { return "LOADOUTITEM_SIG06_NAME"; } }
			}
			public static string LOADOUTITEM_SIG07_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x8BADED5, out result ) ) { return result; } else { return "LOADOUTITEM_SIG07_NAME"; } }
			}
			public static string LOADOUTITEM_SIG08_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB100776, out result ) ) { return result; } else { return "LOADOUTITEM_SIG08_NAME"; } }
			}
			public static string LOADOUTITEM_SIG09_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xD653017, out result ) ) { return result; } else { return "LOADOUTITEM_SIG09_NAME"; } }
			}
			public static string LOADOUTITEM_SIG10_NAME
			{
				// The property has only a getter, so callers cannot assign replacement text
				// through it. Different text can reach callers only through what TryGetText finds
				// in the table.
				get { string result; if(StringTable.Instance.TryGetText( 0x4560FF2F, out result ) ) { return result; } else { return "LOADOUTITEM_SIG10_NAME"; } }
			}
			public static string LOADOUTITEM_SIG11_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x47B627D0, out result ) ) { return result; } else { return "LOADOUTITEM_SIG11_NAME"; } }
			}
			public static string LOADOUTITEM_SIG12_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4A0B5071, out result ) ) { return result; } else { return "LOADOUTITEM_SIG12_NAME"; } }
			}
			public static string LOADOUTITEM_SIG13_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4C607912, out result ) ) { return result; } else { return "LOADOUTITEM_SIG13_NAME"; } }
			}
			public static string LOADOUTITEM_SIG14_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4EB5A1B3, out result ) ) { return result; } else { return "LOADOUTITEM_SIG14_NAME"; } }
			}
			public static string LOADOUTITEM_SIG15_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x510ACA54, out result ) ) { return result; } else { return "LOADOUTITEM_SIG15_NAME"; } }
			}
			public static string LOADOUTITEM_SIG16_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x535FF2F5, out result ) ) { return result; } else { return "LOADOUTITEM_SIG16_NAME"; } }
			}
			public static string LOADOUTITEM_TRK_DISCOUNT_NAME
			{
				// A new property added here should copy this exact shape, with its own key and a
				// fallback literal matching the property name, as every getter in this file does.
				// A missing entry then stays identifiable by name wherever the text is displayed.
				get { string result; if(StringTable.Instance.TryGetText( 0x2D72E544, out result ) ) { return result; } else { return "LOADOUTITEM_TRK_DISCOUNT_NAME"; } }
			}
			public static string LOADOUTITEM_UNIQUEHEROGAMESCOMPLETED
			{
				// This property and the LOADOUTITEM_WINSWITH group below lack the _NAME suffix
				// used above. The getter pattern is identical, though, and the fallback literal
				// still equals the property name exactly.
				get { string result; if(StringTable.Instance.TryGetText( 0x98B191BA, out result ) ) { return result; } else { return "LOADOUTITEM_UNIQUEHEROGAMESCOMPLETED"; } }
			}
			public static string LOADOUTITEM_WINSWITHCLAN
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xE93A7626, out result ) ) { return result; } else { return "LOADOUTITEM_WINSWITHCLAN"; } }
			}
			public static string LOADOUTITEM_WINSWITHCOMBAT
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x21ED4B5E, out result ) ) { return result; } else { return "LOADOUTITEM_WINSWITHCOMBAT"; } }
			}
			public static string LOADOUTITEM_WINSWITHPRESTIGE
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x2748C1EB, out result ) ) { return result; } else { return "LOADOUTITEM_WINSWITHPRESTIGE"; } }
			}
			public static string LOADOUTITEM_WINSWITHROT
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x1E575B1D, out result ) ) { return result; } else { return "LOADOUTITEM_WINSWITHROT"; } }
			}
			public static string LOADOUTITEM_WINSWITHSPIRITSTONES
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xA952B53F, out result ) ) { return result; } else { return "LOADOUTITEM_WINSWITHSPIRITSTONES"; } }
			}
			/// <summary>
			/// Properties are grouped by name prefix: LOADOUTITEM_, MAINMENU_, MAPDEFAULT/MAPWINTER
			/// and MP_MSG_. The prefix affects only the name and fallback text; the lookup uses the
			/// key alone.
			/// </summary>
			public static string MAINMENU_CARD_GALLERY
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x713DE667, out result ) ) { return result; } else { return "MAINMENU_CARD_GALLERY"; } }
			}
			/// <summary>
			/// The getter itself stores nothing. Code that reads it often, such as once per frame,
			/// pays for one TryGetText call on every read. Callers that need the value repeatedly
			/// can hold the returned string themselves.
			/// </summary>
			public static string MAINMENU_CONTINUELABEL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xD7D15283, out result ) ) { return result; } else { return "MAINMENU_CONTINUELABEL"; } }
			}
			public static string MAINMENU_CREDITS
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x1D23D3CC, out result ) ) { return result; } else { return "MAINMENU_CREDITS"; } }
			}
			public static string MAINMENU_MULTIPLAYER
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x1AD5E136, out result ) ) { return result; } else { return "MAINMENU_MULTIPLAYER"; } }
			}
			public static string MAINMENU_MULTIPLAYER_LOCAL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x35E94360, out result ) ) { return result; } else { return "MAINMENU_MULTIPLAYER_LOCAL"; } }
			}
			public static string MAINMENU_MULTIPLAYER_RANKED
			{
				// 0x197E2A is a short literal for the same reason as 0x1BB64F2 above: its leading
				// zeros are not written. It equals 0x00197E2A.
				get { string result; if(StringTable.Instance.TryGetText( 0x197E2A, out result ) ) { return result; } else { return "MAINMENU_MULTIPLAYER_RANKED"; } }
			}
			public static string MAINMENU_MULTIPLAYER_SKIRMISH
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4F5348BF, out result ) ) { return result; } else { return "MAINMENU_MULTIPLAYER_SKIRMISH"; } }
			}
			public static string MAINMENU_OPTIONS
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB546A1CA, out result ) ) { return result; } else { return "MAINMENU_OPTIONS"; } }
			}
			public static string MAINMENU_PROLOGUE
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xD8DD8A8B, out result ) ) { return result; } else { return "MAINMENU_PROLOGUE"; } }
			}
			public static string MAINMENU_QUIT
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xF59A2241, out result ) ) { return result; } else { return "MAINMENU_QUIT"; } }
			}
			public static string MAINMENU_REPORT_BUG
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x7F4E7C57, out result ) ) { return result; } else { return "MAINMENU_REPORT_BUG"; } }
			}
			public static string MAINMENU_SINGLEPLAYER
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xF8C4DB6D, out result ) ) { return result; } else { return "MAINMENU_SINGLEPLAYER"; } }
			}
			public static string MAINMENU_SINGLEPLAYER_CUSTOM_GAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x86194880, out result ) ) { return result; } else { return "MAINMENU_SINGLEPLAYER_CUSTOM_GAME"; } }
			}
			public static string MAINMENU_SINGLEPLAYER_NEW_GAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x9F6A262F, out result ) ) { return result; } else { return "MAINMENU_SINGLEPLAYER_NEW_GAME"; } }
			}
			/// <summary>
			/// Because Strings is a static class, these properties are reached as
			/// StringTable.Strings.MAINMENU_TOOLTIP_CARDGALLERY with no object to create. That is
			/// the only way code outside this class reads them.
			/// </summary>
			public static string MAINMENU_TOOLTIP_CARDGALLERY
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x3AFB6A12, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_CARDGALLERY"; } }
			}
			public static string MAINMENU_TOOLTIP_CHECKOUTYOURCONTROLSCHEME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xF7E9ED43, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_CHECKOUTYOURCONTROLSCHEME"; } }
			}
			public static string MAINMENU_TOOLTIP_CONTINUE
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x13BF562D, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_CONTINUE"; } }
			}
			public static string MAINMENU_TOOLTIP_CREDITS
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x830C10F6, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_CREDITS"; } }
			}
			public static string MAINMENU_TOOLTIP_CUSTOMGAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x67068AFD, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_CUSTOMGAME"; } }
			}
			public static string MAINMENU_TOOLTIP_GAMEGUIDE
			{
				// 0x1EA1010 is another key written without its leading zero. The getter treats it
				// exactly like the full-width keys around it.
				get { string result; if(StringTable.Instance.TryGetText( 0x1EA1010, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_GAMEGUIDE"; } }
			}
			public static string MAINMENU_TOOLTIP_MULTIPLAYER
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x878CA360, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_MULTIPLAYER"; } }
			}
			public static string MAINMENU_TOOLTIP_NEWGAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB4C0D84C, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_NEWGAME"; } }
			}
			public static string MAINMENU_TOOLTIP_OPTIONS
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x1B2EDEF4, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_OPTIONS"; } }
			}
			public static string MAINMENU_TOOLTIP_OPTIONS_GAMEPLAY
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x977F55C3, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_OPTIONS_GAMEPLAY"; } }
			}
			public static string MAINMENU_TOOLTIP_PROLOGUE
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xFBCD6CF5, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_PROLOGUE"; } }
			}
			public static string MAINMENU_TOOLTIP_QUIT
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x2BB55FAB, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_QUIT"; } }
			}
			public static string MAINMENU_TOOLTIP_SINGLEPLAYER
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xFC53E2D7, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_SINGLEPLAYER"; } }
			}
			public static string MAINMENU_TOOLTIP_SKIRMISH
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x9827D112, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_SKIRMISH"; } }
			}
			public static string MAINMENU_TOOLTIP_TWEAKYOURSETTINGS
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4876E344, out result ) ) { return result; } else { return "MAINMENU_TOOLTIP_TWEAKYOURSETTINGS"; } }
			}
			public static string MAINMENU_TUTORIAL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x7CB55412, out result ) ) { return result; } else { return "MAINMENU_TUTORIAL"; } }
			}
			public static string MAINMENU_VISIT_FORUMS
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xA5317388, out result ) ) { return result; } else { return "MAINMENU_VISIT_FORUMS"; } }
			}
			public static string MAINMENU_VISIT_WIKI
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x5DBFAF40, out result ) ) { return result; } else { return "MAINMENU_VISIT_WIKI"; } }
			}
			/// <summary>
			/// Worked case: with no table entry for 0x46BAE128, a caller receives "MAPDEFAULT_NAME"
			/// verbatim. With an entry, it receives that entry's text and never sees the
			/// identifier.
			/// </summary>
			public static string MAPDEFAULT_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x46BAE128, out result ) ) { return result; } else { return "MAPDEFAULT_NAME"; } }
			}
			public static string MAPWINTER_NAME
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x548B8A9C, out result ) ) { return result; } else { return "MAPWINTER_NAME"; } }
			}
			public static string MP_MSG_CONNECT_FAIL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x18BDDE4C, out result ) ) { return result; } else { return "MP_MSG_CONNECT_FAIL"; } }
			}
			public static string MP_MSG_DISCONNECTED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB5DD1E1A, out result ) ) { return result; } else { return "MP_MSG_DISCONNECTED"; } }
			}
			public static string MP_MSG_INVALID_VERSION
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x1C2D6013, out result ) ) { return result; } else { return "MP_MSG_INVALID_VERSION"; } }
			}
			public static string MP_MSG_INVALID_VERSION_ERROR
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x39F0EF3C, out result ) ) { return result; } else { return "MP_MSG_INVALID_VERSION_ERROR"; } }
			}
			public static string MP_MSG_JERK
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x37357153, out result ) ) { return result; } else { return "MP_MSG_JERK"; } }
			}
			public static string MP_MSG_JERK_ABANDON
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x251F2465, out result ) ) { return result; } else { return "MP_MSG_JERK_ABANDON"; } }
			}
			public static string MP_MSG_JERK_KICKED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x5702CB1D, out result ) ) { return result; } else { return "MP_MSG_JERK_KICKED"; } }
			}
			/// <summary>
			/// The getter does no formatting, trimming or substitution. Whatever text the table
			/// returns for this key reaches the caller unchanged, so any further processing of
			/// message text belongs to the code that reads it.
			/// </summary>
			public static string MP_MSG_LOBBY_ENTERED_THE_ROOM
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xDB361FA1, out result ) ) { return result; } else { return "MP_MSG_LOBBY_ENTERED_THE_ROOM"; } }
			}
			public static string MP_MSG_LOBBY_PLAYER_GAINED_ROOM_CONTROL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x141C5B8E, out result ) ) { return result; } else { return "MP_MSG_LOBBY_PLAYER_GAINED_ROOM_CONTROL"; } }
			}
			public static string MP_MSG_LOBBY_PLAYER_JOINED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x5D4BD7A3, out result ) ) { return result; } else { return "MP_MSG_LOBBY_PLAYER_JOINED"; } }
			}
			public static string MP_MSG_LOBBY_PLAYER_LEFT
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x4932D5D5, out result ) ) { return result; } else { return "MP_MSG_LOBBY_PLAYER_LEFT"; } }
			}
			public static string MP_MSG_PS4_AGE_NOT_AVAILABLE
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x733FE4BA, out result ) ) { return result; } else { return "MP_MSG_PS4_AGE_NOT_AVAILABLE"; } }
			}
			public static string MP_MSG_PS4_DISCONNECTED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xC25F6110, out result ) ) { return result; } else { return "MP_MSG_PS4_DISCONNECTED"; } }
			}
			public static string MP_MSG_PS4_GAME_UPDATE_REQUIRED
			{
				// 0x70FB559 is written without its leading zero and is the same constant as
				// 0x070FB559. It follows the same lookup and fallback path as every other getter
				// here.
				get { string result; if(StringTable.Instance.TryGetText( 0x70FB559, out result ) ) { return result; } else { return "MP_MSG_PS4_GAME_UPDATE_REQUIRED"; } }
			}
			public static string MP_MSG_PS4_MATCHMAKING_ERROR
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xF019B2CA, out result ) ) { return result; } else { return "MP_MSG_PS4_MATCHMAKING_ERROR"; } }
			}
			public static string MP_MSG_PS4_NOT_INITIALIZED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x50D0C923, out result ) ) { return result; } else { return "MP_MSG_PS4_NOT_INITIALIZED"; } }
			}
			public static string MP_MSG_PS4_NOT_REGISTERED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xA2BE38DB, out result ) ) { return result; } else { return "MP_MSG_PS4_NOT_REGISTERED"; } }
			}
			public static string MP_MSG_PS4_NOT_SIGNED_IN
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x7325E1BD, out result ) ) { return result; } else { return "MP_MSG_PS4_NOT_SIGNED_IN"; } }
			}
			public static string MP_MSG_PS4_SESSION_CREATE_ERROR
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xA9ADBA9D, out result ) ) { return result; } else { return "MP_MSG_PS4_SESSION_CREATE_ERROR"; } }
			}
			public static string MP_MSG_PS4_SESSION_ERROR
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x9FD94EAA, out result ) ) { return result; } else { return "MP_MSG_PS4_SESSION_ERROR"; } }
			}
			public static string MP_MSG_PS4_SESSION_JOIN_DOESNT_EXIST
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xC4567788, out result ) ) { return result; } else { return "MP_MSG_PS4_SESSION_JOIN_DOESNT_EXIST"; } }
			}
			public static string MP_MSG_PS4_SESSION_JOIN_ERROR
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x2D3DDC39, out result ) ) { return result; } else { return "MP_MSG_PS4_SESSION_JOIN_ERROR"; } }
			}
			public static string MP_MSG_PS4_SESSION_JOIN_NOT_SET
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x221F7BEB, out result ) ) { return result; } else { return "MP_MSG_PS4_SESSION_JOIN_NOT_SET"; } }
			}
			public static string MP_MSG_PS4_SESSION_KICKED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xA856EF0B, out result ) ) { return result; } else { return "MP_MSG_PS4_SESSION_KICKED"; } }
			}
			public static string MP_MSG_PS4_SIGNED_OUT
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x375448CE, out result ) ) { return result; } else { return "MP_MSG_PS4_SIGNED_OUT"; } }
			}
			public static string MP_MSG_PS4_SIGNIN_FAIL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x6D14A640, out result ) ) { return result; } else { return "MP_MSG_PS4_SIGNIN_FAIL"; } }
			}
			public static string MP_MSG_PS4_SYSTEM_UPDATE_REQUIRED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xC6452C04, out result ) ) { return result; } else { return "MP_MSG_PS4_SYSTEM_UPDATE_REQUIRED"; } }
			}
			public static string MP_MSG_ROOM_CREATE_FAIL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB64D75D2, out result ) ) { return result; } else { return "MP_MSG_ROOM_CREATE_FAIL"; } }
			}
			/// <summary>
			/// This property and MP_MSG_ROOM_CREATE_FAIL above have separate keys and separate
			/// fallback literals. The table can hold text for one, both or neither, and each getter
			/// resolves independently.
			/// </summary>
			public static string MP_MSG_ROOM_CREATE_FAILED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x7F823B7B, out result ) ) { return result; } else { return "MP_MSG_ROOM_CREATE_FAILED"; } }
			}
			public static string MP_MSG_ROOM_JOIN_FAIL
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xD67E772E, out result ) ) { return result; } else { return "MP_MSG_ROOM_JOIN_FAIL"; } }
			}
			public static string MP_MSG_ROOM_JOIN_FAILED
			{
				get { string result; if(StringTable.Instance.TryGetText( 0x6FF903D7, out result ) ) { return result; } else { return "MP_MSG_ROOM_JOIN_FAILED"; } }
			}
			public static string MP_MSG_STATUS_MATCHMAKING
			{
				get { string result; if(StringTable.Instance.TryGetText( 0xB1EB7FCE, out result ) ) { return result; } else { return "MP_MSG_STATUS_MATCHMAKING"; } }
			}
			public static string MP_MSG_STATUS_OTHER
			{
				// The last getter follows the same rule as the rest: it returns the table text
				// when TryGetText reports success, and otherwise returns the literal
				// "MP_MSG_STATUS_OTHER".
				get { string result; if(StringTable.Instance.TryGetText( 0xF574A18C, out result ) ) { return result; } else { return "MP_MSG_STATUS_OTHER"; } }
			}
		}
	}
}
