/*
 * Plays the assigned particle system when the component starts.
 */
using UnityEngine;

public class TestParticles : MonoBehaviour
{
	public ParticleSystem p = null;

	void Start ()
	{
		this.p.Play();
	}
	
	void Update ()
	{
	}
}
