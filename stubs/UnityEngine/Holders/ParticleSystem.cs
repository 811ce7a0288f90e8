// Stand-in for the engine's UnityEngine.ParticleSystem: play state, settings and a list of particles that age with Time.time; nothing is simulated or drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float rotation { get; set; }
            public float size { get; set; }
            public Color32 color { get; set; }
            public float startLifetime { get; set; }
            public float lifetime { get; set; }
            internal float birthTime;
        }

        [SerializeField] internal float m_Duration = 5f;
        [SerializeField] internal bool m_Loop = true;
        [SerializeField] internal bool m_PlayOnAwake = true;
        [SerializeField] internal float m_StartLifetime = 5f;
        [SerializeField] internal float m_StartSpeed = 5f;
        [SerializeField] internal float m_StartSize = 1f;
        [SerializeField] internal bool m_EnableEmission = true;

        readonly List<Particle> m_Particles = new List<Particle>();
        bool m_Playing;
        bool m_Paused;
        float m_PlayStart;

        public float duration { get { return m_Duration; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        public bool playOnAwake { get { return m_PlayOnAwake; } set { m_PlayOnAwake = value; } }
        public float startLifetime { get { return m_StartLifetime; } set { m_StartLifetime = value; } }
        public float startSpeed { get { return m_StartSpeed; } set { m_StartSpeed = value; } }
        public float startSize { get { return m_StartSize; } set { m_StartSize = value; } }
        public bool enableEmission { get { return m_EnableEmission; } set { m_EnableEmission = value; } }
        /// <summary>
        /// Only stored: particle ageing here reads Time.time and ignores this value, while Unity
        /// scales the simulation by it.
        /// </summary>
        public float playbackSpeed { get; set; } = 1f;

        // A system that does not loop stops by itself once its duration has passed.
        public bool isPlaying
        {
            get
            {
                if (m_Playing && !m_Paused && !m_Loop && Time.time - m_PlayStart >= m_Duration) m_Playing = false;
                return m_Playing && !m_Paused;
            }
        }

        public bool isPaused { get { return m_Paused; } }
        public bool isStopped { get { return !m_Playing && !m_Paused; } }

        public void Play()
        {
            if (!m_Paused) m_PlayStart = Time.time;
            m_Playing = true;
            m_Paused = false;
        }

        public void Stop() { m_Playing = false; m_Paused = false; }
        public void Pause() { if (m_Playing) m_Paused = true; }
        public void Clear() { m_Particles.Clear(); }

        // No simulation: restarts the system's clock at the given time.
        public void Simulate(float t) { m_PlayStart = Time.time - t; Prune(); }

        public bool IsAlive() { return isPlaying || particleCount > 0; }

        void Prune()
        {
            float now = Time.time;
            // Particles age by Time.time even while the system is paused, unlike Unity, where a
            // paused system's particles stop ageing.
            m_Particles.RemoveAll(p => now - p.birthTime >= p.startLifetime);
        }

        public int particleCount { get { Prune(); return m_Particles.Count; } }

        public void Emit(int count)
        {
            // Every particle here starts at the origin heading along +z at start speed, whereas
            // Unity takes position and direction from the system's shape settings.
            for (int i = 0; i < count; i++)
                Emit(Vector3.zero, Vector3.forward * m_StartSpeed, m_StartSize, m_StartLifetime, Color.white);
        }

        public void Emit(Vector3 position, Vector3 velocity, float size, float lifetime, Color32 color)
        {
            Particle p = new Particle
            {
                position = position,
                velocity = velocity,
                size = size,
                startLifetime = lifetime,
                lifetime = lifetime,
                color = color,
                birthTime = Time.time,
            };
            m_Particles.Add(p);
        }

        // Copies up to particles.Length live particles; returns how many.
        public int GetParticles(Particle[] particles)
        {
            Prune();
            int n = Mathf.Min(particles.Length, m_Particles.Count);
            float now = Time.time;
            for (int i = 0; i < n; i++)
            {
                Particle p = m_Particles[i];
                p.lifetime = p.startLifetime - (now - p.birthTime);
                particles[i] = p;
            }
            return n;
        }

        public void SetParticles(Particle[] particles, int size)
        {
            float now = Time.time;
            m_Particles.Clear();
            for (int i = 0; i < size && i < particles.Length; i++)
            {
                Particle p = particles[i];
                // A particle keeps its remaining life (a fresh one lives a full start lifetime).
                if (p.lifetime <= 0f) p.lifetime = m_StartLifetime;
                if (p.startLifetime < p.lifetime) p.startLifetime = p.lifetime;
                p.birthTime = now - (p.startLifetime - p.lifetime);
                m_Particles.Add(p);
            }
        }
    }
}
