/*
 * Scripted sequence step that opens the hero shelf as a manual open at full distance on the chosen
 * info panel. It does not wait for the shelf to finish opening.
 */
namespace RaldeRa.ArmelloUnity
{
    using System.Collections;
    using RaldeRa.UnityCommon;
    using UnityEngine;

    #region Open Hero Shelf

    [System.Serializable]
    public class OpenHeroShelfSequenceElement : SequenceElement
    {
        public HeroShelfInfoPanel PanelToOpen;

        public OpenHeroShelfSequenceElement()
        {
        }

        public override string Name()
        {
            // The label shows the panel value, e.g. "OpenShelf:" followed by the enum name.
            return string.Format("OpenShelf:{0}", this.PanelToOpen);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            HeroShelfController heroShelfController = MonoBehaviourSingleton<HeroShelfController>.Instance;
            // The last argument is passed as null, and the step ends in the same frame.
            heroShelfController.Open(HeroShelfOpenType.Manual, this.PanelToOpen, HeroShelfOpenDistance.Full, null);
            yield break;
        }
    }
    #endregion // Open Hero Shelf
}
