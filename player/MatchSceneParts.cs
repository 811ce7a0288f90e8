using System;
using System.Reflection;
using UnityEngine;
using static SceneKit;

// The match scene's listeners that no code asks for by Instance (a scene file holds them): the NPC pieces
// (King, guards, banes), combat and perils with their dice, quests, time of day, the sound of the match.
// Scenes.BuildMatch calls Build() last; calling it twice adds nothing.
static class MatchSceneParts
{
    static readonly string[] parts =
    {
        "NPCController", "CombatManager", "PerilsManager", "DiceController", "QuestController", "TimeOfDay",
    };

    public static void Build()
    {
        foreach (string name in parts)
        {
            Type t = T(name);
            if (t == null || UnityEngine.Object.FindObjectOfType(t) != null) continue;
            if (IsSingleton(t) && Resources.LoadAll("Singletons/", t).Length > 0)
            {
                // A singleton that ships as a prefab is made from it, as the scene's own copy would be.
                Type singleton = t;
                while (singleton != null && !(singleton.IsGenericType && singleton.Name.StartsWith("MonoBehaviourSingleton"))) singleton = singleton.BaseType;
                singleton?.GetMethod("GenerateSingletonInstance", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
            }
            else
            {
                Root(name, go => Fill(Add(go, name)));
            }
        }
        // Prefab fields the scene leaves empty where the code falls back to the Resources copy.
        foreach (GameObject root in Made)
            if (root != null)
                foreach (Component c in root.GetComponentsInChildren<Component>(true))
                    if (c != null && Field(c.GetType(), "BuffIconSpritePrefab") != null && Get(c, "BuffIconSpritePrefab") is Component p && Get(p, "MainSprite") == null)
                        Set(c, "BuffIconSpritePrefab", null);
    }
}
