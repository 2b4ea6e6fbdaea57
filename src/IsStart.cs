/*
 * A Behavior Designer conditional that holds a shared StartObject field.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using DG.Tweening;
using UnityEngine;

public class IsStart : Conditional
{
	public SharedGameObject StartObject;

	public IsStart () : base()
	{
	}
}
