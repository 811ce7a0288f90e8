/*
 * Serializable particle data binding the generic ParticleData base to the CS cloud types.
 */
using System;
using UnityEngine;
using Dalbedor.CloudSystem;

[Serializable]
public class CS_ParticleData : ParticleData<CS_Cloud, CS_ParticleData, CS_CreatorData>
{

}
