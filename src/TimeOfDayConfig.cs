/*
 * Serialized lighting settings: an ambient colour, a lookup texture and a directional light.
 */
using UnityEngine;
using UnityEngine.Serialization;

public class TimeOfDayConfig : MonoBehaviour
{	
	[FormerlySerializedAs("ambientColor")]
	public Color AmbientColor;
	public Texture ChromaticaLookupTexture;
	public Light DirectionalLight;
}
