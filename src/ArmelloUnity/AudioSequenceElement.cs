/*
 * A sequence step that plays an FMOD audio event at the running sequence's transform at full
 * volume. Any AudioChange value other than Play does nothing, and the step never waits for the
 * sound to finish.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class AudioSequenceElement : SequenceElement
    {
        public FMODAudioEvent AudioEvent;
        public AudioChange AudioChange;

        public override string Name()
        {
            // With no assigned asset the label is just "Audio".
            return string.Format(AudioEvent.Asset != null ? string.Format("Audio: {0} {1}", AudioChange, AudioEvent.Name) : "Audio");
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            switch (AudioChange)
            {
                case AudioChange.Play:
                {
                    AudioEvent.Play(customSequence.transform, 1.0f);
                } break;

                default:
                {
                } break;
            }

            yield break;
        }
    }
}
