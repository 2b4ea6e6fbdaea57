/*
 * A MonoBehaviour whose only member is a private Animator field.
 */
using UnityEngine;

public class Door : MonoBehaviour {
	private Animator animator;
}
