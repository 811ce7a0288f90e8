/*
 * Holds the transforms a creature model exposes. On init it records the creature's controller and
 * attaches footstep effects to both feet.
 */
using UnityEngine;



namespace RaldeRa.ArmelloUnity
{
    public class CreatureLocators : MonoBehaviour
    {
        public CreatureController CreatureController { get; private set; }
        public Transform RootNode;
        public Transform LeftFootNode;
        public Transform RightFootNode;

        public void InitFootstepEffects(CreatureController creatureController, UnityCommon.FMODAudioEvent audio, float triggerRadius, UnityCommon.ParticleSystemController particles)
        {
            CreatureController = creatureController;

            // Effects are added only when both foot nodes exist. Each call adds another pair of
            // components instead of reusing existing ones.
            if(LeftFootNode != null && RightFootNode != null)
            {
                FootstepEffectsController leftLeaf = LeftFootNode.gameObject.AddComponent<FootstepEffectsController>();
                leftLeaf.Init(creatureController, audio, triggerRadius, particles);
                FootstepEffectsController rightLeaf = RightFootNode.gameObject.AddComponent<FootstepEffectsController>();
                rightLeaf.Init(creatureController, audio, triggerRadius, particles);
            }
        }
    }
}
