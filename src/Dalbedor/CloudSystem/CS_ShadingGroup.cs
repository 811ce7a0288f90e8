using System;
using UnityEngine;

namespace Dalbedor.CloudSystem
{
    [Serializable]
    public class CS_ShadingGroup
    {
        #region PUBLIC VARIABLES. IT CAN BE ACCESSED FROM OUTSIDE THIS CLASS.
        public string name = "Shading Group";       //Just for indentify the group
        public Vector3 center;                      //The center of the group. IT IS VERY VERY IMPORTANT!!!
        /// <summary>
        /// This is not saved, so it stays zero after load until RecalculateScaledCenter runs. It
        /// goes stale when center or the cloud's Scale changes.
        /// </summary>
        [NonSerialized] public Vector3 scaledCenter;                 //The center, scaled...
        public Color shapeColor = new Color(0, 1, 0);   //The shapeColor. THIS ONLY APPLIES EDITING THE PARTICLE SYSTEM
        #endregion

        #region CONSTRUCTOR AND DESCTUCTORS
        public CS_ShadingGroup()
        {
            name = "Shading Group";
            center = Vector3.zero;
            shapeColor = new Color(0, 1, 0);
        }
        #endregion

        #region PUBLIC METHODS. IT CAN BE ACCESSED FROM OUTSIDE THIS CLASS.
        /// <summary>
        /// Recalculates the scaled center.
        /// </summary>
        /// <param name="a_Cloud">A_ cloud.</param>
        public void RecalculateScaledCenter(CloudBase a_Cloud)
        {
            // a_Cloud must not be null.
            scaledCenter = a_Cloud.Scale * center;
            // Flags the cloud's particle system as changed so the new center is taken into
            // account.
            a_Cloud.SetParticleSystemHasChanged();
        }
        #endregion
    }
}
