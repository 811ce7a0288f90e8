/*
 * Scripted sequence step that plays or stops the ParticleSystemController found on the sequence
 * target object. It returns in the same frame.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{

    #region ParticleSequenceElement
    [System.Serializable]
        public class ParticleSequenceElement : SequenceElement
        {
            /// <summary>
            /// Only Play and Stop have an effect in Process.
            /// </summary>
            public ParticleSystemChange ParticleSystemChange;

            public ParticleSequenceElement()
            {
            }

            /// <summary>
            /// Looked up again on each access. It returns null when the target has no object or the
            /// object has no ParticleSystemController.
            /// </summary>
            public ParticleSystemController ParticleSystemController
            {
                get
                {
                    GameObject resultObject = SequenceTargetInfo.GetGameObject();
                    return (resultObject) ? resultObject.GetComponent<ParticleSystemController>() : null;
                }
            }

            public override string Name()
            {
                return string.Format("Particle: {0} {1}", ParticleSystemChange, SequenceTargetInfo);
            }


            /// <summary>
            /// Tells the sequence that this element targets a ParticleSystemController.
            /// </summary>
            public override System.Type GetSequenceTargetType()
            {
                return typeof(ParticleSystemController);
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                // Any ParticleSystemChange value other than Play or Stop leaves the particle
                // system as it is.
                if (ParticleSystemChange == ParticleSystemChange.Play)
                {
                    ParticleSystemController.Play();
                }
				else if (ParticleSystemChange == ParticleSystemChange.Stop)
                {
                    ParticleSystemController.Stop();
                }
                yield break;
            }
        }
    #endregion // Particle Sequence Element


}
