// Stand-in for the FMOD Studio C# API (FMOD.Studio.System, EventDescription, EventInstance, ParameterInstance, VCA): state holders, no audio device; an event instance plays from its start until it is stopped or released.
using System;
using System.Collections.Generic;

namespace FMOD.Studio
{
    /// <summary>
    /// Keeps FMOD Studio objects as plain state with no audio played: System hands out one id, VCA
    /// and event description per path or id and keeps them for its lifetime, and each event
    /// instance tracks its own playback state, volume, parameters and 3D attributes.
    /// </summary>
    public class System
    {
        private readonly Dictionary<string, Guid> _ids = new Dictionary<string, Guid>();
        private readonly Dictionary<Guid, VCA> _vcas = new Dictionary<Guid, VCA>();
        private readonly Dictionary<string, EventDescription> _events = new Dictionary<string, EventDescription>();

        /// <summary>Gives each path one id for the life of the system; no banks are loaded to check it against.</summary>
        public RESULT lookupID(string path, out Guid guid)
        {
            if (string.IsNullOrEmpty(path))
            {
                guid = Guid.Empty;
                return RESULT.ERR_INVALID_HANDLE;
            }
            if (!_ids.TryGetValue(path, out guid))
            {
                guid = Guid.NewGuid();
                _ids.Add(path, guid);
            }
            return RESULT.OK;
        }

        public RESULT getVCAByID(Guid guid, out VCA vca)
        {
            if (guid == Guid.Empty)
            {
                vca = null;
                return RESULT.ERR_INVALID_HANDLE;
            }
            if (!_vcas.TryGetValue(guid, out vca))
            {
                vca = new VCA();
                _vcas.Add(guid, vca);
            }
            return RESULT.OK;
        }

        public RESULT getEvent(string path, out EventDescription description)
        {
            description = null;
            // An event is named by its path ("event:/...") or by its id ("{guid}").
            bool named = !string.IsNullOrEmpty(path)
                && ((path.StartsWith("event:/", StringComparison.Ordinal) && path.Length > "event:/".Length) || path.StartsWith("{", StringComparison.Ordinal));
            if (!named)
                return RESULT.ERR_INVALID_HANDLE;
            // Any well-formed path gets a description, created on the first request and reused
            // after, unlike FMOD, which returns an error for events missing from its loaded banks.
            if (!_events.TryGetValue(path, out description))
            {
                description = new EventDescription(path);
                _events.Add(path, description);
            }
            return RESULT.OK;
        }
    }

    /// <summary>
    /// An event as its bank would describe it. Without banks nothing tells where an event ends: every event is
    /// a 2D one that is not a one-shot, of no known length (0), and an instance plays until it is stopped.
    /// </summary>
    public class EventDescription
    {
        internal EventDescription(string path)
        {
            Path = path;
        }

        internal string Path { get; private set; }

        public RESULT getLength(out int length)
        {
            length = 0;
            return RESULT.OK;
        }

        public RESULT is3D(out bool is3D)
        {
            is3D = false;
            return RESULT.OK;
        }

        public RESULT isOneshot(out bool oneshot)
        {
            oneshot = false;
            return RESULT.OK;
        }

        public RESULT createInstance(out EventInstance instance)
        {
            instance = new EventInstance();
            return RESULT.OK;
        }
    }

    public class EventInstance
    {
        private readonly Dictionary<string, ParameterInstance> _parameters = new Dictionary<string, ParameterInstance>();
        private PLAYBACK_STATE _state = PLAYBACK_STATE.STOPPED;
        private int _startFrame;
        private float _volume = 1f;
        private bool _released;

        internal EventInstance()
        {
        }

        public ATTRIBUTES_3D Attributes3D { get; private set; }

        public bool isValid()
        {
            return !_released;
        }

        public RESULT start()
        {
            if (_released)
                return RESULT.ERR_INVALID_HANDLE;
            _state = PLAYBACK_STATE.STARTING;
            _startFrame = UnityEngine.Time.frameCount;
            return RESULT.OK;
        }

        public RESULT stop(STOP_MODE mode)
        {
            if (_released)
                return RESULT.ERR_INVALID_HANDLE;
            // The mode is ignored and the state goes straight to STOPPED, whereas FMOD with
            // ALLOWFADEOUT can report STOPPING while a fade-out plays.
            _state = PLAYBACK_STATE.STOPPED;
            return RESULT.OK;
        }

        /// <summary>The instance is freed, and with no end of its own to play on to, it stops.</summary>
        public RESULT release()
        {
            if (_released)
                return RESULT.ERR_INVALID_HANDLE;
            // Unlike FMOD, where a released instance plays on and is destroyed only once it stops,
            // here release ends playback at once and later calls fail.
            _released = true;
            _state = PLAYBACK_STATE.STOPPED;
            return RESULT.OK;
        }

        /// <summary>Starting until the next frame, then playing until it is stopped.</summary>
        public RESULT getPlaybackState(out PLAYBACK_STATE state)
        {
            if (_released)
            {
                state = PLAYBACK_STATE.STOPPED;
                return RESULT.ERR_INVALID_HANDLE;
            }
            if (_state == PLAYBACK_STATE.STARTING && UnityEngine.Time.frameCount > _startFrame)
                _state = PLAYBACK_STATE.PLAYING;
            state = _state;
            return RESULT.OK;
        }

        public RESULT setVolume(float volume)
        {
            if (_released)
                return RESULT.ERR_INVALID_HANDLE;
            _volume = volume;
            return RESULT.OK;
        }

        public RESULT getVolume(out float volume)
        {
            volume = _volume;
            return _released ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }

        /// <summary>Without banks any parameter name is accepted; its value is kept on this instance.</summary>
        public RESULT getParameter(string name, out ParameterInstance instance)
        {
            instance = null;
            if (_released || string.IsNullOrEmpty(name))
                return RESULT.ERR_INVALID_HANDLE;
            if (!_parameters.TryGetValue(name, out instance))
            {
                instance = new ParameterInstance();
                _parameters.Add(name, instance);
            }
            return RESULT.OK;
        }

        public RESULT set3DAttributes(ATTRIBUTES_3D attributes)
        {
            if (_released)
                return RESULT.ERR_INVALID_HANDLE;
            Attributes3D = attributes;
            return RESULT.OK;
        }
    }

    public class ParameterInstance
    {
        private float _value;

        public RESULT setValue(float value)
        {
            _value = value;
            return RESULT.OK;
        }

        public RESULT getValue(out float value)
        {
            value = _value;
            return RESULT.OK;
        }
    }

    public class VCA
    {
        private float _level = 1f;

        public RESULT setFaderLevel(float volume)
        {
            _level = volume;
            return RESULT.OK;
        }

        public RESULT getFaderLevel(out float volume)
        {
            volume = _level;
            return RESULT.OK;
        }
    }

    public static class UnityUtil
    {
        public static bool ERRCHECK(RESULT result)
        {
            if (result != RESULT.OK)
                UnityEngine.Debug.LogWarning("FMOD Error (" + result + ")");
            return result == RESULT.OK;
        }

        public static ATTRIBUTES_3D to3DAttributes(UnityEngine.Vector3 position)
        {
            var attributes = new ATTRIBUTES_3D();
            attributes.position = toFMODVector(position);
            attributes.forward = toFMODVector(UnityEngine.Vector3.forward);
            attributes.up = toFMODVector(UnityEngine.Vector3.up);
            return attributes;
        }

        public static ATTRIBUTES_3D to3DAttributes(UnityEngine.GameObject go)
        {
            var attributes = new ATTRIBUTES_3D();
            attributes.position = toFMODVector(go.transform.position);
            attributes.forward = toFMODVector(go.transform.forward);
            attributes.up = toFMODVector(go.transform.up);
            return attributes;
        }

        private static VECTOR toFMODVector(UnityEngine.Vector3 v)
        {
            return new VECTOR { x = v.x, y = v.y, z = v.z };
        }
    }
}
