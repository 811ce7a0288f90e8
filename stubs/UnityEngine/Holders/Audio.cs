// Stand-in for the engine's audio components (UnityEngine.AudioSource, AudioClip): volume and play state only; no sound.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        [SerializeField] internal float m_Length;

        internal AudioClip() { }

        public float length { get { return m_Length; } }
    }

    public class AudioSource : Behaviour
    {
        [SerializeField] internal AudioClip m_Clip;
        [SerializeField] internal float m_Volume = 1f;
        [SerializeField] internal bool m_Loop;
        bool m_Playing;
        float m_Start;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }
        public float volume { get { return m_Volume; } set { m_Volume = Mathf.Clamp01(value); } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }

        // Playing lasts the clip's length (for ever when looping); without a clip nothing plays.
        public bool isPlaying
        {
            get
            {
                if (!m_Playing || m_Clip == null) return false;
                if (!m_Loop && Time.time - m_Start >= m_Clip.length) m_Playing = false;
                return m_Playing;
            }
        }

        public void Play() { m_Playing = true; m_Start = Time.time; }
        public void Stop() { m_Playing = false; }
    }
}
