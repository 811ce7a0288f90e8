/*
 * Orbits this object around the Target's starting position, about the world up axis, every frame.
 */
using UnityEngine;

public class RotateAround : MonoBehaviour
{
    public Transform Target;
    protected Vector3 m_TargetPosition;
    public float Speed = 1.0f;

    
	void Start ()
	{
	    m_TargetPosition = Target.position;
	}
	
	// Update is called once per frame
	void Update ()
	{
	    // Speed is in degrees per second, so a Speed of 1 turns the object one degree each second
	    // whatever the frame rate.
	    transform.RotateAround(m_TargetPosition, Vector3.up, Time.deltaTime*Speed);
	}
}
