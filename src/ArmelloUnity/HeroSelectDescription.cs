/*
 * Shows a hero's name as given, with the description looked up in the string table by the passed
 * key.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class HeroSelectDescription : MonoBehaviour
    {
        public UILabel Name;
        public UILabel Description;

        public void SetNameDesc(string name, string description)
        {
            Name.text = name;
            Description.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(description);
        }
    }
}
