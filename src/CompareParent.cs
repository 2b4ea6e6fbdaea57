/*
 * A Behavior Designer conditional holding a shared target object and a shared parent transform;
 * OnReset sets both shared fields back to null.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

public class CompareParent : Conditional
{
	public SharedGameObject targetGameObject;

	public SharedTransform parent;

	private Transform targetTransform;

	private GameObject prevGameObject;

	public override void OnReset()
	{
		targetGameObject = null;
		parent = null;
	}
}
