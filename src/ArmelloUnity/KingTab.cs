/*
 * Shelf tab whose turn taker is read as the King.
 */
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class KingTab : ITurnTakerTab
    {
        public King King
        {
            get { return (King) TurnTaker; }
        }
    }
}
