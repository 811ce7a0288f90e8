/*
 * Empty component with no fields or methods, so attaching it adds no data or behaviour.
 */
using UnityEngine;

public class retinaProParent : MonoBehaviour
{

}
