/*
 * Sequence step that sets the prologue menu's current tile to the tile at TilePos and ends in the
 * same frame.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SetPrologueTileSequenceElement : SequenceElement
    {
        public Pos TilePos = Pos.InvalidPos;

        public override string Name()
        {
            if (TilePos == Pos.InvalidPos)
            {
                return "ClearPrologueTile";
            }
            else
            {
                return string.Format("PrologueTile: {0}", TilePos);
            }
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            // Nothing here checks for InvalidPos, which Name labels as a clear: the position goes
            // to GetTile unchanged, and whatever GetTile returns becomes PrologueTile.
            Tile prologueTile = Game.Instance.TileManager.GetTile(TilePos);

            PrologueMenuController.Instance.PrologueTile = prologueTile;

            yield break;
        }
    }
}
