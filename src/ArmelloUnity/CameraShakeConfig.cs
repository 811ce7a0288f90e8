using System;

using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    // CameraShakeConfig
    //
    // Configuration for a camera shake effect, with curves for
    //  field of view, angular magnitude
    //
    [Serializable]
    public class CameraShakeConfig
    {
        // Shaking only plays if the camera is following something - designers shouldn't worry about it
        public bool		        OnlyPlayIfCameraFollowing;
	
        // Curve evaluated from t = 0 to 1 at runtime and converted to degrees
        public AnimationCurve 	MagnitudeCurve = new AnimationCurve( new Keyframe( 0.0f, 0.0f ), new Keyframe( .1f, 0.03f ), new Keyframe( .9f, 0.03f ), new Keyframe( 1.0f, 0.0f ) );

        // Curve evaluated form t = 0 to 1 at runtime and set as the field of view
        public AnimationCurve	FieldOfViewCurve = new AnimationCurve( new Keyframe( 0.0f, 35.0f ), new Keyframe( .1f, 30.0f ), new Keyframe( .9f, 30.0f ), new Keyframe( 1.0f, 35.0f ) );

        // How fast the camera should shake - 0.05 gives a pulse-like motion that starts balanced
        public float	   	    ShakeFrequency = 0.05f;

        // How much to smooth the perlin noise from which the random camera angles are sampled
        public float 		    SmoothingFactor = 0.05f;
    }
}
