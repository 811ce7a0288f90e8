/*
 * Maps each of the six BoxFace values to the matching Unity unit direction, using a table that the
 * static constructor builds once.
 */
using UnityEngine;
using System.Collections.Generic;
namespace RaldeRa.ArmelloUnity
{
    public static class BoxFaceExtension
    {
        static Dictionary<BoxFace, Vector3> s_normals;
        static BoxFaceExtension()
        {
            s_normals = new Dictionary<BoxFace, Vector3>
            {
                { BoxFace.Top, Vector3.up },
                { BoxFace.Bottom, Vector3.down },
                { BoxFace.Front, Vector3.forward },
                { BoxFace.Back, Vector3.back },
                { BoxFace.Left, Vector3.left },
                { BoxFace.Right, Vector3.right }
            };
        }

        public static Vector3 GetNormal(this BoxFace face)
        {
            // Throws KeyNotFoundException for any BoxFace value that is not among the six mapped
            // faces.
            return s_normals[face];
        }
    }
}
