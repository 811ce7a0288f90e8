/*
 * Binds the generic Cloud base to the CS cloud types; also runs in edit mode.
 */
using UnityEngine;
using Dalbedor.CloudSystem;

[ExecuteInEditMode]
public class CS_Cloud : Cloud<CS_Cloud, CS_ParticleData, CS_CreatorData>
{

}
