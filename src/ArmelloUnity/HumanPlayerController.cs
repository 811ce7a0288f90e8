/*
 * Declares an empty abstract base for player controllers that are not AI.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class HumanPlayerController : PlayerController
    {
    }
}
