/*
 * Maps each ChatMessage value to keys in the string table. There are three kinds of key: a short
 * key, a full key, and a hero-specific key made by adding a creature config's asset id to the full
 * key. The three static methods are plain lookups that share no state.
 * GetStringKeyForMessageAndHero calls GetStringKeyForMessage and adds the suffix only when that
 * lookup finds a key. An empty string means "no key" throughout, so callers must check for it
 * rather than for null.
 */
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public static class ChatMessageCenter
    {
        /// <summary>
        /// Returns the full key with the hero's asset id appended, or empty when the message has no
        /// full key. Plain Proclaim and Watch have short keys but no full key, so they give empty
        /// here.
        /// </summary>
        public static string GetStringKeyForMessageAndHero( ChatMessage message, CreatureConfig creatureConfig )
        {
            string stringKeyForMessage = GetStringKeyForMessage( message );
            // The config is read only inside this branch, so a message with no full key returns
            // empty before creatureConfig is touched.
            if( string.IsNullOrEmpty( stringKeyForMessage ) == false )
            {
                // With an asset id of "X", Laugh gives "CHATMESSAGE_LAUGH_X".
                return string.Format( "{0}_{1}", stringKeyForMessage, creatureConfig.AssetIdString );
            }

            return string.Empty;
        }

        public static string GetShortStringKeyForMessage( ChatMessage message )
        {
            // Each Proclaim and Watch variant for Combat, Rot, Prestige or SpiritStones shares one
            // short key per topic. The short key therefore drops the proclaim/watch difference
            // that the full key keeps.
            switch( message )
            {
            case ChatMessage.Laugh:                 return "CHATMESSAGE_SHORT_LAUGH";
            case ChatMessage.Threaten:              return "CHATMESSAGE_SHORT_THREATEN";
            case ChatMessage.Proclaim:              return "CHATMESSAGE_SHORT_PROCLAIM";
            case ChatMessage.Watch:                 return "CHATMESSAGE_SHORT_WATCH";
            case ChatMessage.ProclaimCombat:
            case ChatMessage.WatchCombat:           return "CHATMESSAGE_SHORT_COMBAT";
            case ChatMessage.ProclaimRot:
            case ChatMessage.WatchRot:              return "CHATMESSAGE_SHORT_ROT";
            case ChatMessage.ProclaimPrestige:
            case ChatMessage.WatchPrestige:         return "CHATMESSAGE_SHORT_PRESTIGE";
            case ChatMessage.ProclaimSpiritStones:
            case ChatMessage.WatchSpiritStones:     return "CHATMESSAGE_SHORT_SPIRITSTONES";
            case ChatMessage.BadLuck:               return "CHATMESSAGE_SHORT_BADLUCK";
            case ChatMessage.StayAway:              return "CHATMESSAGE_SHORT_STAYAWAY";
            case ChatMessage.Oops:                  return "CHATMESSAGE_SHORT_OOPS";
            case ChatMessage.HelpMe:                return "CHATMESSAGE_SHORT_HELPME";
            case ChatMessage.GoFor:                 return "CHATMESSAGE_SHORT_GOFOR";
            case ChatMessage.Sorry:                 return "CHATMESSAGE_SHORT_SORRY";
            case ChatMessage.Greetings:             return "CHATMESSAGE_SHORT_GREETINGS";
            case ChatMessage.LookOutFor:            return "CHATMESSAGE_SHORT_LOOKOUTFOR";
            case ChatMessage.Thanks:                return "CHATMESSAGE_SHORT_THANKS";
            case ChatMessage.WellPlayed:            return "CHATMESSAGE_SHORT_WELLPLAYED";
            }

            // Any enum value without a case above, such as an unknown message, falls through to
            // here.
            return string.Empty;
        }

        /// <summary>
        /// Each topic-specific Proclaim and Watch value has its own key here, but plain Proclaim
        /// and Watch have none.
        /// </summary>
        public static string GetStringKeyForMessage( ChatMessage message )
        {
            switch( message )
            {
            case ChatMessage.Laugh:                 return "CHATMESSAGE_LAUGH";
            case ChatMessage.Threaten:              return "CHATMESSAGE_THREATEN";
            case ChatMessage.ProclaimCombat:        return "CHATMESSAGE_PROCLAIM_COMBAT";
            case ChatMessage.ProclaimRot:           return "CHATMESSAGE_PROCLAIM_ROT";
            case ChatMessage.ProclaimPrestige:      return "CHATMESSAGE_PROCLAIM_PRESTIGE";
            case ChatMessage.ProclaimSpiritStones:  return "CHATMESSAGE_PROCLAIM_SPIRITSTONES";
            case ChatMessage.BadLuck:               return "CHATMESSAGE_BADLUCK";
            case ChatMessage.StayAway:              return "CHATMESSAGE_STAYAWAY";
            case ChatMessage.WatchCombat:           return "CHATMESSAGE_WATCH_COMBAT";
            case ChatMessage.WatchRot:              return "CHATMESSAGE_WATCH_ROT";
            case ChatMessage.WatchPrestige:         return "CHATMESSAGE_WATCH_PRESTIGE";
            case ChatMessage.WatchSpiritStones:     return "CHATMESSAGE_WATCH_SPIRITSTONES";
            case ChatMessage.Oops:                  return "CHATMESSAGE_OOPS";
            case ChatMessage.HelpMe:                return "CHATMESSAGE_HELPME";
            case ChatMessage.GoFor:                 return "CHATMESSAGE_GOFOR";
            case ChatMessage.Sorry:                 return "CHATMESSAGE_SORRY";
            case ChatMessage.Greetings:             return "CHATMESSAGE_GREETINGS";
            case ChatMessage.LookOutFor:            return "CHATMESSAGE_LOOKOUTFOR";
            case ChatMessage.Thanks:                return "CHATMESSAGE_THANKS";
            case ChatMessage.WellPlayed:            return "CHATMESSAGE_WELLPLAYED";
            }

            // Unlisted values, plain Proclaim and Watch among them, return empty, which
            // GetStringKeyForMessageAndHero treats as no key.
            return string.Empty;
        }
    }
}
