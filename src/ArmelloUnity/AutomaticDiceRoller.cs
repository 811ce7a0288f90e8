using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Rolls a Reaper Dice from a fixed source in a randomized direction.
    /// </summary>
    public class AutomaticDiceRoller: DiceRoller
    {
        [Serializable]
        public class ForceRange
        {
            public Vector3 Min;
            public Vector3 Max;

            public ForceRange(Vector3 min, Vector3 max)
            {
                Min = min;
                Max = max;
            }
        }

        //
        //  Fields
        //

        /// <summary>
        /// The force used when first rolling.
        /// </summary>
        public static ForceRange RollForce = new ForceRange(new Vector3(-1000, 100, 2000), new Vector3(500, 300, 4000));

        /// <summary>
        /// The force used when a die explodes.
        /// </summary>
        public static ForceRange ExplodeForce = new ForceRange(new Vector3(-3000, 300, 6000), new Vector3(1000, 900, 12000));

        //
        //  Public methods
        //

        public static Vector3 NextRandomRollForce()
        {
            return NextRandomVector3(RollForce.Min, RollForce.Max);
        }

        public static Vector3 NextRandomExplodeForce()
        {
            return NextRandomVector3(ExplodeForce.Min, ExplodeForce.Max);
        }

        /// <summary>
        /// insideUnitSphere gives components in [-1, 1], which are remapped to [0, 1] for
        /// Mathf.Lerp, so each axis stays within Min..Max. With RollForce, sphere.x = 0.5
        /// gives t = 0.75 and -1000 + 0.75 * 1500 = 125.
        /// </summary>
        static Vector3 NextRandomVector3(Vector3 min, Vector3 max)
        {
            Vector3 sphere = UnityEngine.Random.insideUnitSphere;

            Vector3 result;
            result.x = Mathf.Lerp(min.x, max.x, (sphere.x + 1f) * 0.5f);
            result.y = Mathf.Lerp(min.y, max.y, (sphere.y + 1f) * 0.5f);
            result.z = Mathf.Lerp(min.z, max.z, (sphere.z + 1f) * 0.5f);
            return result;
        }

        public override void DoRoll()
        {
            if (ReadyToRoll)
            {
                Vector3 force = NextRandomRollForce();
                LaunchDice(Side, force);
            }
        }

        /// <summary>
        /// Unlike DoRoll, this launches without checking ReadyToRoll.
        /// </summary>
        public override void Reroll()
        {
            Vector3 force = NextRandomRollForce();
            LaunchDice(Side, force);
        }

        //
        //  Private methods
        //

        void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.cyan;
            // Forces are divided by 1000 to draw at scene scale, so Max (500, 300, 4000) draws as
            // a ray of (0.5, 0.3, 4).
            Gizmos.DrawRay(transform.position, RollForce.Min / 1000);

            Gizmos.color = new Color(1, 0.3f, 0.3f);
            Gizmos.DrawRay(transform.position, RollForce.Max / 1000);
        }
    }
}
