/*
 * A MonoBehaviour holding a target Transform and a TheElevator reference.
 */
using UnityEngine;

public class Transmission : MonoBehaviour
{
	public Transform Target;
	public TheElevator theElevator;
	public Transmission()
	{
	}
}
