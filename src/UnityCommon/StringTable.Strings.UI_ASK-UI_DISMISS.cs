/*
 * Exposes read-only static string properties on the nested Strings class, and each one resolves a
 * single piece of UI text through the StringTable singleton. Every getter passes its own fixed
 * unsigned key to Instance.TryGetText and returns the text it receives when that call reports
 * success. When the call reports failure, the getter returns its own identifier as a string
 * literal, so a gap in the table shows as that identifier instead of null. No value is cached, so
 * every read goes to Instance again and reflects what the table holds at that moment. The getters
 * share no state other than that singleton.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>  {
        public static partial class Strings
        {
            /// <summary>
            /// Every property below has this same shape, and only the numeric key and the fallback
            /// literal differ. The key literal selects the table entry, not the property name, so
            /// editing the number points the property at another entry while its name stays the
            /// same.
            /// </summary>
            public static string UI_ASK_LEAVE_MATCHMAKING
            {
                // Only a getter is declared, so callers cannot assign text here. To change what it
                // yields, change the table behind TryGetText or the key passed below.
                get
                {
                    // Declared ahead of the call because TryGetText fills it through an out
                    // parameter. Its value is read only on the success branch and is ignored
                    // otherwise.
                    string result;
                    // Instance is read on every access, so this getter relies on the singleton
                    // being available whenever UI code asks for the string. Trace: if
                    // TryGetText(37828528u, ...) returns true, the text it wrote into result is
                    // returned; if it returns false, control falls through to the literal below.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(37828528u, out result))
                    {
                        // Whatever TryGetText placed in result is passed through unchecked. No
                        // trimming, formatting or substitution happens on this path.
                        return result;
                    }
                    // Fallback for a failed lookup is the identifier itself. Because it is a
                    // literal, renaming the property would leave this text unchanged, so the two
                    // stay equal only by hand.
                    return "UI_ASK_LEAVE_MATCHMAKING";
                }
            }

            /// <summary>
            /// Looks up key 2466907125u. On a miss the caller receives
            /// "UI_ASK_LEAVE_MATCHMAKING_CANCEL" instead of table text.
            /// </summary>
            public static string UI_ASK_LEAVE_MATCHMAKING_CANCEL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2466907125u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_MATCHMAKING_CANCEL";
                }
            }

            /// <summary>
            /// Resolves through key 2234251337u. The fallback literal matches the property name, so
            /// a missing entry is easy to spot on screen.
            /// </summary>
            public static string UI_ASK_LEAVE_MATCHMAKING_OK
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2234251337u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_MATCHMAKING_OK";
                }
            }

            /// <summary>
            /// Key 2172585055u feeds TryGetText. A false return yields
            /// "UI_ASK_LEAVE_MATCHMAKING_PARTY" unchanged.
            /// </summary>
            public static string UI_ASK_LEAVE_MATCHMAKING_PARTY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2172585055u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_MATCHMAKING_PARTY";
                }
            }

            /// <summary>
            /// Bound to key 899287190u. Each read repeats the lookup, because nothing is stored
            /// between calls.
            /// </summary>
            public static string UI_ASK_LEAVE_MULTIPLAYER_ABANDON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(899287190u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_MULTIPLAYER_ABANDON";
                }
            }

            /// <summary>
            /// Uses key 3749005897u, and a failed lookup produces the literal
            /// "UI_ASK_LEAVE_MULTIPLAYER_CANCEL".
            /// </summary>
            public static string UI_ASK_LEAVE_MULTIPLAYER_CANCEL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3749005897u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_MULTIPLAYER_CANCEL";
                }
            }

            /// <summary>
            /// Reads entry 3077125277u. Successful text is returned as delivered, with no
            /// formatting applied here.
            /// </summary>
            public static string UI_ASK_LEAVE_MULTIPLAYER_OK
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3077125277u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_MULTIPLAYER_OK";
                }
            }

            /// <summary>
            /// Key 1108150699u. On failure the getter returns "UI_ASK_LEAVE_PROLOGUE_ABANDON", its
            /// own name.
            /// </summary>
            public static string UI_ASK_LEAVE_PROLOGUE_ABANDON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1108150699u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_PROLOGUE_ABANDON";
                }
            }

            /// <summary>
            /// Lookup key is 3495034046u. Changing that number alone changes which text this
            /// property shows.
            /// </summary>
            public static string UI_ASK_LEAVE_PROLOGUE_CANCEL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3495034046u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_PROLOGUE_CANCEL";
                }
            }

            /// <summary>
            /// Fetches entry 3979146386u through the singleton and falls back to
            /// "UI_ASK_LEAVE_PROLOGUE_OK" when the entry is absent.
            /// </summary>
            public static string UI_ASK_LEAVE_PROLOGUE_OK
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3979146386u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_LEAVE_PROLOGUE_OK";
                }
            }

            /// <summary>
            /// Key 1547566783u. The fallback literal is the longest form here and is returned
            /// verbatim if the table lacks the entry.
            /// </summary>
            public static string UI_ASK_NEW_PROLOGUE_CLEAR_SESSION
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1547566783u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_NEW_PROLOGUE_CLEAR_SESSION";
                }
            }

            /// <summary>
            /// Resolves key 1623691425u. A miss gives "UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION".
            /// </summary>
            public static string UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1623691425u, out result))
                    {
                        return result;
                    }
                    return "UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION";
                }
            }

            /// <summary>
            /// Key 3382533836u selects the table text, and "UI_AT_DAWN_EFFECT" is the fallback.
            /// </summary>
            public static string UI_AT_DAWN_EFFECT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3382533836u, out result))
                    {
                        return result;
                    }
                    return "UI_AT_DAWN_EFFECT";
                }
            }

            /// <summary>
            /// Looks up 1306039811u. Both branches return a string reference, and this getter adds
            /// no null check of its own.
            /// </summary>
            public static string UI_AVAILABLE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1306039811u, out result))
                    {
                        return result;
                    }
                    return "UI_AVAILABLE";
                }
            }

            /// <summary>
            /// Key 383105127u is separate from the key in UI_AVAILABLE, so the two strings resolve
            /// independently of each other.
            /// </summary>
            public static string UI_AVAILABLE_ELLIPSIS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(383105127u, out result))
                    {
                        return result;
                    }
                    return "UI_AVAILABLE_ELLIPSIS";
                }
            }

            /// <summary>
            /// Entry 1140508083u, with fallback "UI_BACK" when TryGetText reports false.
            /// </summary>
            public static string UI_BACK
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1140508083u, out result))
                    {
                        return result;
                    }
                    return "UI_BACK";
                }
            }

            /// <summary>
            /// Bound to key 4289981682u. The returned text is whatever the table holds for that key
            /// at the time of the call.
            /// </summary>
            public static string UI_BURN_CARD
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4289981682u, out result))
                    {
                        return result;
                    }
                    return "UI_BURN_CARD";
                }
            }

            /// <summary>
            /// Key 807278184u. This getter and UI_CANCEL_PALACE_ENTRY use different keys, so their
            /// texts can differ.
            /// </summary>
            public static string UI_CANCEL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(807278184u, out result))
                    {
                        return result;
                    }
                    return "UI_CANCEL";
                }
            }

            /// <summary>
            /// Resolves 1658109022u, and a miss returns "UI_CANCEL_PALACE_ENTRY".
            /// </summary>
            public static string UI_CANCEL_PALACE_ENTRY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1658109022u, out result))
                    {
                        return result;
                    }
                    return "UI_CANCEL_PALACE_ENTRY";
                }
            }

            /// <summary>
            /// Key 1140544508u. On failure the literal "UI_CARD" is returned as is.
            /// </summary>
            public static string UI_CARD
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1140544508u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD";
                }
            }

            /// <summary>
            /// Uses key 3888532808u, so each UI_CARD_COSTTYPE_ variant has its own entry and its
            /// own fallback.
            /// </summary>
            public static string UI_CARD_COSTTYPE_CONSUMEALL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3888532808u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_COSTTYPE_CONSUMEALL";
                }
            }

            /// <summary>
            /// Key 2184308462u with fallback "UI_CARD_COSTTYPE_COST".
            /// </summary>
            public static string UI_CARD_COSTTYPE_COST
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2184308462u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_COSTTYPE_COST";
                }
            }

            /// <summary>
            /// Key 2184436628u. Although it is numerically close to the COST key, it is a separate
            /// entry looked up independently.
            /// </summary>
            public static string UI_CARD_COSTTYPE_GAIN
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2184436628u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_COSTTYPE_GAIN";
                }
            }

            /// <summary>
            /// Looks up 1909001632u and returns "UI_CARD_DRAW_DRAWING_CARDS" when the table has no
            /// match.
            /// </summary>
            public static string UI_CARD_DRAW_DRAWING_CARDS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1909001632u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_DRAW_DRAWING_CARDS";
                }
            }

            /// <summary>
            /// Key 2335062589u. The text is returned raw, so any substitution into it is left to
            /// the caller.
            /// </summary>
            public static string UI_CARD_DRAW_MANY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2335062589u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_DRAW_MANY";
                }
            }

            /// <summary>
            /// Resolves key 2543622026u. Its fallback "UI_CARD_DRAW_ONE" differs from the MANY
            /// variant above.
            /// </summary>
            public static string UI_CARD_DRAW_ONE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2543622026u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_DRAW_ONE";
                }
            }

            /// <summary>
            /// Key 1470272260u, with fallback "UI_CARD_GALLERY_CHANGE_SECTION" on a false return.
            /// </summary>
            public static string UI_CARD_GALLERY_CHANGE_SECTION
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1470272260u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_GALLERY_CHANGE_SECTION";
                }
            }

            /// <summary>
            /// Entry 855407876u. The literal below is used only when the lookup fails.
            /// </summary>
            public static string UI_CARD_GALLERY_CHANGE_SKIN
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(855407876u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_GALLERY_CHANGE_SKIN";
                }
            }

            /// <summary>
            /// Key 1904740340u. A successful lookup wins over the fallback "UI_CARD_GALLERY_NEW".
            /// </summary>
            public static string UI_CARD_GALLERY_NEW
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1904740340u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_GALLERY_NEW";
                }
            }

            /// <summary>
            /// Uses key 3752483255u. UI_CARD_TARGET_PERIL below has a different key, so the two
            /// strings are separate.
            /// </summary>
            public static string UI_CARD_PERIL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3752483255u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_PERIL";
                }
            }

            /// <summary>
            /// Key 2194751827u and fallback "UI_CARD_PLAY_TO". Raw table text comes back with
            /// nothing inserted.
            /// </summary>
            public static string UI_CARD_PLAY_TO
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2194751827u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_PLAY_TO";
                }
            }

            /// <summary>
            /// Resolves 3754706920u. The SELF and SPIRIT range variants that follow each carry
            /// their own keys.
            /// </summary>
            public static string UI_CARD_RANGE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3754706920u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RANGE";
                }
            }

            /// <summary>
            /// Key 1638089681u, with "UI_CARD_RANGE_SELF" returned if the entry is missing.
            /// </summary>
            public static string UI_CARD_RANGE_SELF
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1638089681u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RANGE_SELF";
                }
            }

            /// <summary>
            /// Lookup key 1481187650u, falling back to "UI_CARD_RANGE_SPIRIT".
            /// </summary>
            public static string UI_CARD_RANGE_SPIRIT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1481187650u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RANGE_SPIRIT";
                }
            }

            /// <summary>
            /// Key 1183224126u starts the UI_CARD_RARITY_ group of four getters, each with its own
            /// key.
            /// </summary>
            public static string UI_CARD_RARITY_COMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1183224126u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RARITY_COMMON";
                }
            }

            /// <summary>
            /// Key 3054231871u, with fallback "UI_CARD_RARITY_RARE".
            /// </summary>
            public static string UI_CARD_RARITY_RARE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3054231871u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RARITY_RARE";
                }
            }

            /// <summary>
            /// Resolves 988158977u. A miss yields "UI_CARD_RARITY_UNCOMMON".
            /// </summary>
            public static string UI_CARD_RARITY_UNCOMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(988158977u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RARITY_UNCOMMON";
                }
            }

            /// <summary>
            /// Key 1886336076u. Only a true result from TryGetText replaces the literal
            /// "UI_CARD_RARITY_UNIQUE".
            /// </summary>
            public static string UI_CARD_RARITY_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1886336076u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_RARITY_UNIQUE";
                }
            }

            /// <summary>
            /// Key 1143641887u begins the UI_CARD_TARGET_ getters, and each one is looked up
            /// independently by its own number.
            /// </summary>
            public static string UI_CARD_TARGET_ANYWORLDTILE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1143641887u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_ANYWORLDTILE";
                }
            }

            /// <summary>
            /// Entry 1508212983u, with fallback "UI_CARD_TARGET_BANE".
            /// </summary>
            public static string UI_CARD_TARGET_BANE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1508212983u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_BANE";
                }
            }

            /// <summary>
            /// Looks up 3588470460u and returns the literal name when the table lacks it.
            /// </summary>
            public static string UI_CARD_TARGET_CREATURE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3588470460u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_CREATURE";
                }
            }

            /// <summary>
            /// Key 1528488049u. Every access hits the singleton again, because no text is memoised.
            /// </summary>
            public static string UI_CARD_TARGET_DUNGEON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1528488049u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_DUNGEON";
                }
            }

            /// <summary>
            /// Resolves key 2530379952u, and "UI_CARD_TARGET_EMPTY" is the fallback.
            /// </summary>
            public static string UI_CARD_TARGET_EMPTY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2530379952u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_EMPTY";
                }
            }

            /// <summary>
            /// Key 2530528773u, close to the EMPTY key but a distinct entry, with fallback
            /// "UI_CARD_TARGET_EQUIP".
            /// </summary>
            public static string UI_CARD_TARGET_EQUIP
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2530528773u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_EQUIP";
                }
            }

            /// <summary>
            /// Entry 3302158859u. UI_CARD_TYPE_FOLLOWER uses a different key, so target and type
            /// labels are separate strings.
            /// </summary>
            public static string UI_CARD_TARGET_FOLLOWER
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3302158859u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_FOLLOWER";
                }
            }

            /// <summary>
            /// Key 1939722452u with fallback "UI_CARD_TARGET_FOREST".
            /// </summary>
            public static string UI_CARD_TARGET_FOREST
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1939722452u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_FOREST";
                }
            }

            /// <summary>
            /// Resolves 1508433103u. HERONOTSELF below is a separate entry, not derived from this
            /// one.
            /// </summary>
            public static string UI_CARD_TARGET_HERO
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1508433103u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_HERO";
                }
            }

            /// <summary>
            /// Key 4089006026u. On a miss the getter returns "UI_CARD_TARGET_HERONOTSELF"
            /// unchanged.
            /// </summary>
            public static string UI_CARD_TARGET_HERONOTSELF
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4089006026u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_HERONOTSELF";
                }
            }

            /// <summary>
            /// Looks up 4269665648u, with fallback "UI_CARD_TARGET_KINGSGUARD".
            /// </summary>
            public static string UI_CARD_TARGET_KINGSGUARD
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4269665648u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_KINGSGUARD";
                }
            }

            /// <summary>
            /// Key 1214069119u. The text is returned only when TryGetText reports success.
            /// </summary>
            public static string UI_CARD_TARGET_MOUNTAINS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1214069119u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_MOUNTAINS";
                }
            }

            /// <summary>
            /// Entry 1331000156u, with "UI_CARD_TARGET_NOTSELF" as fallback.
            /// </summary>
            public static string UI_CARD_TARGET_NOTSELF
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1331000156u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_NOTSELF";
                }
            }

            /// <summary>
            /// Key 2314252967u. This text is fetched apart from the palace-entry prompts, which use
            /// other keys.
            /// </summary>
            public static string UI_CARD_TARGET_PALACE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2314252967u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_PALACE";
                }
            }

            /// <summary>
            /// Resolves 2543139389u, which is a different key from UI_CARD_PERIL, and falls back to
            /// its own name.
            /// </summary>
            public static string UI_CARD_TARGET_PERIL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2543139389u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_PERIL";
                }
            }

            /// <summary>
            /// Key 2326911880u, with fallback "UI_CARD_TARGET_PLAINS".
            /// </summary>
            public static string UI_CARD_TARGET_PLAINS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2326911880u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_PLAINS";
                }
            }

            /// <summary>
            /// Looks up 1508828203u. A false result yields "UI_CARD_TARGET_SELF".
            /// </summary>
            public static string UI_CARD_TARGET_SELF
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1508828203u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_SELF";
                }
            }

            /// <summary>
            /// Key 2929993126u, with literal fallback "UI_CARD_TARGET_SETTLEMENT".
            /// </summary>
            public static string UI_CARD_TARGET_SETTLEMENT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2929993126u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_SETTLEMENT";
                }
            }

            /// <summary>
            /// Entry 3490364892u. The fallback is returned verbatim when no text is found.
            /// </summary>
            public static string UI_CARD_TARGET_STONECIRCLE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3490364892u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_STONECIRCLE";
                }
            }

            /// <summary>
            /// Key 2547325641u closes the target group, and "UI_CARD_TARGET_SWAMP" is used on a
            /// miss.
            /// </summary>
            public static string UI_CARD_TARGET_SWAMP
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2547325641u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TARGET_SWAMP";
                }
            }

            /// <summary>
            /// Key 516775622u opens the UI_CARD_TYPE_ getters, each with its own independent
            /// lookup.
            /// </summary>
            public static string UI_CARD_TYPE_FOLLOWER
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(516775622u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_FOLLOWER";
                }
            }

            /// <summary>
            /// Resolves 2951334883u, with fallback "UI_CARD_TYPE_INVALID", just like any other
            /// entry.
            /// </summary>
            public static string UI_CARD_TYPE_INVALID
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2951334883u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_INVALID";
                }
            }

            /// <summary>
            /// Key 2708270731u. The table text, when present, is returned exactly as TryGetText
            /// wrote it.
            /// </summary>
            public static string UI_CARD_TYPE_ITEM
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2708270731u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_ITEM";
                }
            }

            /// <summary>
            /// Entry 568861264u, with fallback "UI_CARD_TYPE_KINGTREASURE".
            /// </summary>
            public static string UI_CARD_TYPE_KINGTREASURE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(568861264u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_KINGTREASURE";
                }
            }

            /// <summary>
            /// Looks up 216387294u and returns the literal name if the lookup fails.
            /// </summary>
            public static string UI_CARD_TYPE_PALACEPERIL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(216387294u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_PALACEPERIL";
                }
            }

            /// <summary>
            /// Key 3485303708u, with "UI_CARD_TYPE_SPELL" as fallback.
            /// </summary>
            public static string UI_CARD_TYPE_SPELL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3485303708u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_SPELL";
                }
            }

            /// <summary>
            /// Key 3762076167u. Treasure and king-treasure labels use separate keys.
            /// </summary>
            public static string UI_CARD_TYPE_TREASURE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3762076167u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_TREASURE";
                }
            }

            /// <summary>
            /// Resolves 3920684681u, with fallback "UI_CARD_TYPE_TRICKERY".
            /// </summary>
            public static string UI_CARD_TYPE_TRICKERY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3920684681u, out result))
                    {
                        return result;
                    }
                    return "UI_CARD_TYPE_TRICKERY";
                }
            }

            /// <summary>
            /// Key 1788855816u. The raw text is returned, so filling in any page values is the
            /// caller's job.
            /// </summary>
            public static string UI_CARDGALLERY_PAGE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1788855816u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDGALLERY_PAGE";
                }
            }

            /// <summary>
            /// Key 4248308760u begins the UI_CARDTYPERARITY_ getters, where each combination has
            /// its own entry and is not assembled from a type and a rarity.
            /// </summary>
            public static string UI_CARDTYPERARITY_FOLLOWER_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4248308760u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_FOLLOWER_UNIQUE";
                }
            }

            /// <summary>
            /// Entry 570698543u, with fallback "UI_CARDTYPERARITY_ITEM_COMMON".
            /// </summary>
            public static string UI_CARDTYPERARITY_ITEM_COMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(570698543u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_ITEM_COMMON";
                }
            }

            /// <summary>
            /// Key 4039658224u. A miss returns "UI_CARDTYPERARITY_ITEM_RARE".
            /// </summary>
            public static string UI_CARDTYPERARITY_ITEM_RARE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4039658224u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_ITEM_RARE";
                }
            }

            /// <summary>
            /// Looks up 3962697266u and falls back to its own identifier text.
            /// </summary>
            public static string UI_CARDTYPERARITY_ITEM_UNCOMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3962697266u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_ITEM_UNCOMMON";
                }
            }

            /// <summary>
            /// Key 1273810493u, with fallback "UI_CARDTYPERARITY_ITEM_UNIQUE".
            /// </summary>
            public static string UI_CARDTYPERARITY_ITEM_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1273810493u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_ITEM_UNIQUE";
                }
            }

            /// <summary>
            /// Resolves 1535241826u. The literal is used only when TryGetText returns false.
            /// </summary>
            public static string UI_CARDTYPERARITY_KINGTREASURE_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1535241826u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_KINGTREASURE_UNIQUE";
                }
            }

            /// <summary>
            /// Key 4131510192u, with fallback "UI_CARDTYPERARITY_PALACEPERIL_UNIQUE".
            /// </summary>
            public static string UI_CARDTYPERARITY_PALACEPERIL_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4131510192u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_PALACEPERIL_UNIQUE";
                }
            }

            /// <summary>
            /// Entry 2294155936u starts the spell rarities, which are looked up one by one.
            /// </summary>
            public static string UI_CARDTYPERARITY_SPELL_COMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2294155936u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_SPELL_COMMON";
                }
            }

            /// <summary>
            /// Key 3891370529u, with fallback "UI_CARDTYPERARITY_SPELL_RARE".
            /// </summary>
            public static string UI_CARDTYPERARITY_SPELL_RARE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3891370529u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_SPELL_RARE";
                }
            }

            /// <summary>
            /// Looks up 3907089891u. A failed lookup produces "UI_CARDTYPERARITY_SPELL_UNCOMMON".
            /// </summary>
            public static string UI_CARDTYPERARITY_SPELL_UNCOMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3907089891u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_SPELL_UNCOMMON";
                }
            }

            /// <summary>
            /// Key 2997267886u, with literal fallback "UI_CARDTYPERARITY_SPELL_UNIQUE".
            /// </summary>
            public static string UI_CARDTYPERARITY_SPELL_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2997267886u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_SPELL_UNIQUE";
                }
            }

            /// <summary>
            /// Resolves 1328157753u, and the fallback matches the property name exactly.
            /// </summary>
            public static string UI_CARDTYPERARITY_TREASURE_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1328157753u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_TREASURE_UNIQUE";
                }
            }

            /// <summary>
            /// Key 3459921773u begins the trickery rarities, each with its own key.
            /// </summary>
            public static string UI_CARDTYPERARITY_TRICKERY_COMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3459921773u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_TRICKERY_COMMON";
                }
            }

            /// <summary>
            /// Entry 1794256814u, with fallback "UI_CARDTYPERARITY_TRICKERY_RARE".
            /// </summary>
            public static string UI_CARDTYPERARITY_TRICKERY_RARE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1794256814u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_TRICKERY_RARE";
                }
            }

            /// <summary>
            /// Key 2115766768u. On failure the caller sees "UI_CARDTYPERARITY_TRICKERY_UNCOMMON".
            /// </summary>
            public static string UI_CARDTYPERARITY_TRICKERY_UNCOMMON
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2115766768u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_TRICKERY_UNCOMMON";
                }
            }

            /// <summary>
            /// Looks up 4163033723u, with fallback "UI_CARDTYPERARITY_TRICKERY_UNIQUE".
            /// </summary>
            public static string UI_CARDTYPERARITY_TRICKERY_UNIQUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4163033723u, out result))
                    {
                        return result;
                    }
                    return "UI_CARDTYPERARITY_TRICKERY_UNIQUE";
                }
            }

            /// <summary>
            /// Key 1355504366u, with "UI_CLICK_TO_CONTINUE" returned when the entry is absent.
            /// </summary>
            public static string UI_CLICK_TO_CONTINUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1355504366u, out result))
                    {
                        return result;
                    }
                    return "UI_CLICK_TO_CONTINUE";
                }
            }

            /// <summary>
            /// Resolves 2605606502u. This text and UI_CANCEL_PALACE_ENTRY come from different keys.
            /// </summary>
            public static string UI_CONFIRM_PALACE_ENTRY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2605606502u, out result))
                    {
                        return result;
                    }
                    return "UI_CONFIRM_PALACE_ENTRY";
                }
            }

            /// <summary>
            /// Key 3873605831u. UI_CONTINUE and UI_CONTINUE_GAME are separate lookups.
            /// </summary>
            public static string UI_CONTINUE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3873605831u, out result))
                    {
                        return result;
                    }
                    return "UI_CONTINUE";
                }
            }

            /// <summary>
            /// Entry 2563326624u, with fallback "UI_CONTINUE_GAME".
            /// </summary>
            public static string UI_CONTINUE_GAME
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2563326624u, out result))
                    {
                        return result;
                    }
                    return "UI_CONTINUE_GAME";
                }
            }

            /// <summary>
            /// Key 2334053533u. The text comes back raw, so any day value must be supplied by the
            /// caller.
            /// </summary>
            public static string UI_CONTINUE_GAME_DAY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2334053533u, out result))
                    {
                        return result;
                    }
                    return "UI_CONTINUE_GAME_DAY";
                }
            }

            /// <summary>
            /// Looks up 2375461905u and returns "UI_CONTINUE_GAME_LAST_PLAYED" on a miss.
            /// </summary>
            public static string UI_CONTINUE_GAME_LAST_PLAYED
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2375461905u, out result))
                    {
                        return result;
                    }
                    return "UI_CONTINUE_GAME_LAST_PLAYED";
                }
            }

            /// <summary>
            /// Key 3470755065u, the night counterpart with its own entry and fallback.
            /// </summary>
            public static string UI_CONTINUE_GAME_NIGHT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3470755065u, out result))
                    {
                        return result;
                    }
                    return "UI_CONTINUE_GAME_NIGHT";
                }
            }

            /// <summary>
            /// Resolves 4081876538u, with fallback "UI_CORRUPTED".
            /// </summary>
            public static string UI_CORRUPTED
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4081876538u, out result))
                    {
                        return result;
                    }
                    return "UI_CORRUPTED";
                }
            }

            /// <summary>
            /// Key 698716586u starts the UI_CREDITS_HEADING_ getters, and each heading has its own
            /// key.
            /// </summary>
            public static string UI_CREDITS_HEADING_FRIENDS_FAMILY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(698716586u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_FRIENDS_FAMILY";
                }
            }

            /// <summary>
            /// Entry 2517562864u, with fallback "UI_CREDITS_HEADING_KS_ARMELLIAN".
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_ARMELLIAN
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2517562864u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_ARMELLIAN";
                }
            }

            /// <summary>
            /// Key 3284247149u. A false return yields the literal heading identifier.
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_ARTISAN
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3284247149u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_ARTISAN";
                }
            }

            /// <summary>
            /// Looks up 3903107968u, with fallback "UI_CREDITS_HEADING_KS_BANDITS".
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_BANDITS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3903107968u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_BANDITS";
                }
            }

            /// <summary>
            /// Key 1456944263u, close in value to the GUPPY key but a distinct entry.
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_GAMER
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1456944263u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_GAMER";
                }
            }

            /// <summary>
            /// Resolves 2159567654u, with fallback "UI_CREDITS_HEADING_KS_GUARDIAN".
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_GUARDIAN
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2159567654u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_GUARDIAN";
                }
            }

            /// <summary>
            /// Key 1457666640u. Its table text is returned unaltered when found.
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_GUPPY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1457666640u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_GUPPY";
                }
            }

            /// <summary>
            /// Entry 1475846057u, with fallback "UI_CREDITS_HEADING_KS_HERO".
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_HERO
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1475846057u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_HERO";
                }
            }

            /// <summary>
            /// Key 2892521729u. A miss gives "UI_CREDITS_HEADING_KS_LISTENER".
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_LISTENER
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2892521729u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_LISTENER";
                }
            }

            /// <summary>
            /// Looks up 1306700563u, with fallback "UI_CREDITS_HEADING_KS_SCRIBE".
            /// </summary>
            public static string UI_CREDITS_HEADING_KS_SCRIBE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1306700563u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_KS_SCRIBE";
                }
            }

            /// <summary>
            /// Key 1613842421u, with fallback "UI_CREDITS_HEADING_RALDERA".
            /// </summary>
            public static string UI_CREDITS_HEADING_RALDERA
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1613842421u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_RALDERA";
                }
            }

            /// <summary>
            /// Resolves 3926247171u. The position of a property in this list has no effect on its
            /// lookup.
            /// </summary>
            public static string UI_CREDITS_HEADING_LEGAL
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3926247171u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_LEGAL";
                }
            }

            /// <summary>
            /// Key 408607568u, with fallback "UI_CREDITS_HEADING_QA".
            /// </summary>
            public static string UI_CREDITS_HEADING_QA
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(408607568u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_QA";
                }
            }

            /// <summary>
            /// Entry 4165793255u. On a miss it returns "UI_CREDITS_HEADING_SPECIAL_THANKS".
            /// </summary>
            public static string UI_CREDITS_HEADING_SPECIAL_THANKS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4165793255u, out result))
                    {
                        return result;
                    }
                    return "UI_CREDITS_HEADING_SPECIAL_THANKS";
                }
            }

            /// <summary>
            /// Key 3673340134u, with fallback "UI_DISCONNECT_QUIT_MAIN_MENU".
            /// </summary>
            public static string UI_DISCONNECT_QUIT_MAIN_MENU
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3673340134u, out result))
                    {
                        return result;
                    }
                    return "UI_DISCONNECT_QUIT_MAIN_MENU";
                }
            }

            /// <summary>
            /// Looks up 4244031967u and returns "UI_DISCONNECTED_FROM_LOBBY" when the entry is
            /// absent.
            /// </summary>
            public static string UI_DISCONNECTED_FROM_LOBBY
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4244031967u, out result))
                    {
                        return result;
                    }
                    return "UI_DISCONNECTED_FROM_LOBBY";
                }
            }

            /// <summary>
            /// Key 2481221054u, with the same lookup-then-fallback pattern as every getter above.
            /// </summary>
            public static string UI_DISMISS
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2481221054u, out result))
                    {
                        return result;
                    }
                    // On failure the getter returns "UI_DISMISS", the last literal fallback in the
                    // class.
                    return "UI_DISMISS";
                }
            }
        }
    }
}
