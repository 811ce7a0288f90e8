// Stand-in for the engine's animation components (UnityEngine.Animator, AnimatorStateInfo, StateMachineBehaviour, RuntimeAnimatorController, Animation): they keep parameters and the current state; no pose is computed.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    // A state as the controller data describes it.
    [Serializable]
    internal class AnimatorControllerState
    {
        /// <summary>
        /// Each animator keeps its parameters, its triggers and one current state on layer 0.
        /// StepAll runs every live animator each frame: it updates the behaviour copies of the
        /// current state, then switches at once to the first transition whose conditions hold. Play
        /// sends exit calls to the old state's behaviours and enter calls to the new one's. There
        /// is no blending and no pose.
        /// </summary>
        public string name = "";
        public string tag = "";
        public float length = 1f;
        public bool loop;
        public StateMachineBehaviour[] behaviours = new StateMachineBehaviour[0];
        public AnimatorControllerTransition[] transitions = new AnimatorControllerTransition[0];
    }

    // A transition as the controller data describes it: taken when every condition holds ("Name": bool set,
    // "!Name": bool not set, "^Name": trigger set, used up by the transition) and, with exitTime, once the
    // state has played through.
    [Serializable]
    internal class AnimatorControllerTransition
    {
        public string to = "";
        public string[] conditions = new string[0];
        public bool exitTime;
    }

    public class RuntimeAnimatorController : Object
    {
        // The first state is the default state of layer 0.
        [SerializeField] internal AnimatorControllerState[] m_States = new AnimatorControllerState[0];
        // Transitions from any state.
        [SerializeField] internal AnimatorControllerTransition[] m_AnyState = new AnimatorControllerTransition[0];

        internal AnimatorControllerState FindState(int hash)
        {
            foreach (AnimatorControllerState s in m_States)
                if (Animator.StringToHash(s.name) == hash || Animator.StringToHash("Base Layer." + s.name) == hash) return s;
            return null;
        }
    }

    public struct AnimatorStateInfo
    {
        internal int m_FullPath;
        internal int m_Name;
        internal int m_Tag;
        internal float m_Length;
        internal bool m_Loop;
        internal float m_NormalizedTime;

        public int fullPathHash { get { return m_FullPath; } }
        public int shortNameHash { get { return m_Name; } }
        public int tagHash { get { return m_Tag; } }
        public float length { get { return m_Length; } }
        public bool loop { get { return m_Loop; } }
        public float normalizedTime { get { return m_NormalizedTime; } }

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return hash == m_FullPath || hash == m_Name;
        }

        public bool IsTag(string tag) { return Animator.StringToHash(tag) == m_Tag; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public class Animator : Behaviour
    {
        [SerializeField] internal RuntimeAnimatorController m_Controller;
        [SerializeField] internal bool m_ApplyRootMotion;

        readonly Dictionary<int, object> m_Parameters = new Dictionary<int, object>();
        bool m_HasState;
        int m_StateHash;
        string m_StateName = "";
        float m_StateStart;
        float m_StartNormalizedTime;

        static readonly List<Animator> s_Live = new List<Animator>();
        public Animator() { s_Live.Add(this); }

        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get { return m_ApplyRootMotion; } set { m_ApplyRootMotion = value; } }
        public RuntimeAnimatorController runtimeAnimatorController { get { return m_Controller; } set { m_Controller = value; m_HasState = false; m_Behaviours.Clear(); } }

        // Every animator runs its own copies of a state's behaviours, as the engine gives each Animator its own instances.
        readonly Dictionary<AnimatorControllerState, StateMachineBehaviour[]> m_Behaviours = new Dictionary<AnimatorControllerState, StateMachineBehaviour[]>();

        StateMachineBehaviour[] Behaviours(AnimatorControllerState state)
        {
            StateMachineBehaviour[] own;
            if (!m_Behaviours.TryGetValue(state, out own))
            {
                own = new StateMachineBehaviour[state.behaviours.Length];
                for (int i = 0; i < own.Length; i++) own[i] = state.behaviours[i] ? Instantiate(state.behaviours[i]) : null;
                m_Behaviours[state] = own;
            }
            return own;
        }

        // CRC-32 of the UTF-8 text, so a name always gives the same number.
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in Encoding.UTF8.GetBytes(name ?? ""))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return unchecked((int)~crc);
        }

        /// <summary>
        /// Any name is stored as a new parameter without a check, where Unity warns about a
        /// parameter the controller does not define. A value read back as the wrong type gives the
        /// fallback.
        /// </summary>
        public void SetBool(string name, bool value) { m_Parameters[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Parameters[id] = value; }
        public bool GetBool(string name) { return Get(StringToHash(name), false); }
        public bool GetBool(int id) { return Get(id, false); }
        public void SetFloat(string name, float value) { m_Parameters[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Parameters[id] = value; }
        public float GetFloat(string name) { return Get(StringToHash(name), 0f); }
        public void SetInteger(string name, int value) { m_Parameters[StringToHash(name)] = value; }
        public int GetInteger(string name) { return Get(StringToHash(name), 0); }
        // A trigger stays set until a transition uses it up.
        readonly HashSet<int> m_Triggers = new HashSet<int>();
        public void SetTrigger(string name) { SetTrigger(StringToHash(name)); }
        public void SetTrigger(int id) { m_Parameters[id] = true; m_Triggers.Add(id); }
        public void ResetTrigger(string name) { m_Parameters[StringToHash(name)] = false; m_Triggers.Remove(StringToHash(name)); }

        T Get<T>(int id, T fallback)
        {
            object value;
            return m_Parameters.TryGetValue(id, out value) && value is T ? (T)value : fallback;
        }

        // Each frame: the current state's behaviours are updated, then the first transition whose conditions
        // hold is taken (triggers it reads are used up).
        internal static void StepAll()
        {
            foreach (Animator a in s_Live.ToArray())
            {
                if (!a) { s_Live.Remove(a); continue; }
                if (a.enabled && a.gameObject.activeInHierarchy && a.m_Controller != null) a.Step();
            }
        }

        void Step()
        {
            AnimatorControllerState state = CurrentState();
            AnimatorStateInfo info = GetCurrentAnimatorStateInfo(0);
            if (state != null)
                foreach (StateMachineBehaviour b in Behaviours(state)) if (b) b.OnStateUpdate(this, info, 0);
            if (StringToHash("Base Layer." + (state != null ? state.name : "")) != m_StateHash) return;
            // A state that has not played through is not cut short by a transition from any state.
            List<AnimatorControllerTransition> all = new List<AnimatorControllerTransition>();
            if (state != null) all.AddRange(state.transitions);
            if (state == null || state.loop || info.normalizedTime >= 1f) all.AddRange(m_Controller.m_AnyState);
            foreach (AnimatorControllerTransition t in all)
            {
                if (state != null && t.to == state.name && !t.exitTime) continue;
                if (t.exitTime && info.normalizedTime < 1f) continue;
                bool holds = true;
                foreach (string c in t.conditions)
                    if (c.StartsWith("!") ? GetBool(c.Substring(1)) : c.StartsWith("^") ? !m_Triggers.Contains(StringToHash(c.Substring(1))) : !GetBool(c)) { holds = false; break; }
                if (!holds) continue;
                foreach (string c in t.conditions)
                    if (c.StartsWith("^")) ResetTrigger(c.Substring(1));
                Play(t.to, 0, 0f);
                return;
            }
        }

        // No transitions are blended here.
        public bool IsInTransition(int layerIndex) { return false; }

        AnimatorControllerState CurrentState()
        {
            if (!m_HasState)
            {
                m_HasState = true;
                AnimatorControllerState first = m_Controller != null && m_Controller.m_States.Length > 0 ? m_Controller.m_States[0] : null;
                m_StateName = first != null ? first.name : "";
                m_StateHash = StringToHash("Base Layer." + m_StateName);
                m_StateStart = Time.time;
                m_StartNormalizedTime = 0f;
            }
            return m_Controller != null ? m_Controller.FindState(m_StateHash) : null;
        }

        /// <summary>
        /// The layer index is ignored, so this always describes the single layer-0 state, unlike
        /// Unity, which reports the given layer. The layer argument of Play is ignored as well.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorControllerState state = CurrentState();
            AnimatorStateInfo info = new AnimatorStateInfo();
            info.m_FullPath = m_StateHash;
            info.m_Name = state != null ? StringToHash(state.name) : m_StateHash;
            info.m_Tag = StringToHash(state != null ? state.tag : "");
            info.m_Length = state != null && state.length > 0f ? state.length : 1f;
            info.m_Loop = state != null && state.loop;
            info.m_NormalizedTime = m_StartNormalizedTime + (Time.time - m_StateStart) * speed / info.m_Length;
            return info;
        }

        public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { Play(stateName, layer, float.NegativeInfinity); }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            string full = stateName.Contains(".") ? stateName : "Base Layer." + stateName;
            Play(StringToHash(full), layer, normalizedTime);
        }

        public void Play(int stateNameHash) { Play(stateNameHash, -1, float.NegativeInfinity); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, float.NegativeInfinity); }

        // Switches the state at once, telling the old state's behaviours it was left and the new one's it was entered.
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            AnimatorControllerState old = CurrentState();
            AnimatorStateInfo oldInfo = GetCurrentAnimatorStateInfo(0);
            bool same = stateNameHash == m_StateHash;
            m_StateHash = stateNameHash;
            m_StateStart = Time.time;
            m_StartNormalizedTime = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            if (same) return;
            if (old != null)
                foreach (StateMachineBehaviour b in Behaviours(old)) if (b) b.OnStateExit(this, oldInfo, 0);
            AnimatorControllerState now = CurrentState();
            if (now != null)
            {
                AnimatorStateInfo info = GetCurrentAnimatorStateInfo(0);
                foreach (StateMachineBehaviour b in Behaviours(now)) if (b) b.OnStateEnter(this, info, 0);
            }
        }
    }

    // Legacy animation component: plays its clip (of the given length) from when it is created.
    public class Animation : Behaviour
    {
        [SerializeField] internal float m_ClipLength;
        [SerializeField] internal bool m_PlayAutomatically = true;
        float m_Start;
        bool m_Played;
        bool m_Stopped;

        public Animation() { m_Start = Time.time; }

        public bool isPlaying
        {
            get { return !m_Stopped && (m_Played || m_PlayAutomatically) && enabled && Time.time - m_Start < m_ClipLength; }
        }

        public bool Play() { m_Start = Time.time; m_Played = true; m_Stopped = false; return m_ClipLength > 0f; }
        public void Stop() { m_Stopped = true; }
    }
}
