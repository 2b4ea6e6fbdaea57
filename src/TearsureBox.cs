/*
 * A MonoBehaviour with a state, a role transform and a timer; its Awake is empty.
 */
using UnityEngine;

public class TearsureBox : MonoBehaviour
{
	private int state = 0;
	private Transform RoleTransform;
	private float time = 0;
	private void Awake(){}
}
