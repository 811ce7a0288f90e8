using UnityEngine;
using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Sent over the network so every client launches the same die with identical initial state.
    /// </summary>
    [Serializable]
    public class NetworkDiceLaunchInfo
    {
        // used to identify the dice
        public InstanceId DiceInstanceId;

        // whether this is an exploding die
        public bool ExplodeDie;

        // the inital position of the dice
        public Vector3 InitialPosition;

        // used to calculate the inital rotation of the dice
        public Quaternion InitialRotation;

        // used to calculate the inital force that is applied to the dice
        public Vector3 Force;

        // used to calculate to inital torque that is applied to the dice
        public Vector3 Torque;

        /// <summary>
        /// Parameterless constructor kept for serialization.
        /// </summary>
        public NetworkDiceLaunchInfo() { }
    }
}
