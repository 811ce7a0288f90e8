/*
 * Card asset with an optional custom peril flag object.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PalacePerilCardAsset : CardAsset
    {
        public GameObject CustomPerilFlag;
    }
}
