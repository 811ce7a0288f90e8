/*
 * Holds the optional extra data needed to play a card: the card asset and deck instance, the
 * target position, and flags for playing on creatures or requiring a peril. ToString prints every
 * field for logging.
 */
using System;
using RaldeRa.Serialization;

#pragma warning disable RECS0154 // Parameter is never used
namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Class to hold any additional information to play a Card if it requires information.
    /// </summary>
    [Serializable]
    public class KingCardPlayInfo
    {
        public GameDatabaseAssetId TemporaryCardAssetId;
        public InstanceId DeckCardInstanceId;
        public Pos TargetPos;
        public bool AllowPlayOnCreature;
        public bool RequirePlayOnCreature;
        public bool RequirePeril;

        /// <summary>
        /// The fields have no initializers, so a new instance starts with every flag false and the
        /// other fields at their type defaults.
        /// </summary>
        public KingCardPlayInfo ()
        {
        }

        public override string ToString ()
        {
            return $"[KingCardPlayInfo: TemporaryCardAssetId:{TemporaryCardAssetId}, DeckCardInstanceId:{DeckCardInstanceId}, TargetPos:{TargetPos}, AllowPlayOnCreature:{AllowPlayOnCreature}, RequirePlayOnCreature:{RequirePlayOnCreature}, RequirePeril:{RequirePeril}]";
        }
    }
}
#pragma warning restore RECS0154 // Parameter is never used
