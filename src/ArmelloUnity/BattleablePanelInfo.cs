/*
 * Carries the creature, phase and side that a battle panel shows; the setters are private, so
 * values change only through a constructor, and the copy constructor shares the same creature
 * reference.
 */
using RaldeRa.ArmelloEngine;



namespace RaldeRa.ArmelloUnity

{

    public class BattleablePanelInfo

    {

        /// <summary>
        /// Records the creature shown on a panel together with its battle phase and which side the
        /// panel sits on.
        /// </summary>
        public BattleablePanelInfo(Creature creature, PhaseType phase, PanelSide side)

        {

            Creature = creature;

            Side = side;

            Phase = phase;

        }



        public BattleablePanelInfo(BattleablePanelInfo panelInfoToCopy)

        {

            Creature = panelInfoToCopy.Creature;

            Side = panelInfoToCopy.Side;

            Phase = panelInfoToCopy.Phase;

        }



        public Creature  Creature { get; private set; }

        public PhaseType Phase { get; private set; }

        public PanelSide Side { get; private set; }

    }

}
