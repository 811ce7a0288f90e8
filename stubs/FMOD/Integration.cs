// Stand-in for the old FMOD Studio Unity integration: FMOD_StudioSystem, FMOD_Listener and FMODAsset.
using UnityEngine;

public class FMOD_StudioSystem : MonoBehaviour
{
    private static FMOD_StudioSystem _instance;
    private readonly FMOD.Studio.System _system = new FMOD.Studio.System();

    public static FMOD_StudioSystem instance
    {
        get
        {
            if (_instance == null)
            {
                var go = new GameObject("FMOD_StudioSystem");
                _instance = go.AddComponent<FMOD_StudioSystem>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    public FMOD.Studio.System System { get { return _system; } }

    /// <summary>The description of the event at this path, or null (with an error logged) if there is none.</summary>
    public FMOD.Studio.EventDescription GetEventDescription(string path)
    {
        FMOD.Studio.EventDescription description;
        if (_system.getEvent(path, out description) != FMOD.RESULT.OK)
        {
            Debug.LogError("FMOD Studio event not found: " + path);
            return null;
        }
        return description;
    }

    public FMOD.Studio.EventInstance GetEvent(FMOD.Studio.EventDescription description)
    {
        if (description == null)
            return null;
        FMOD.Studio.EventInstance instance;
        return FMOD.Studio.UnityUtil.ERRCHECK(description.createInstance(out instance)) ? instance : null;
    }
}

public class FMOD_Listener : MonoBehaviour
{
}

public class FMODAsset : ScriptableObject
{
    public string id;
    public string path;
}
