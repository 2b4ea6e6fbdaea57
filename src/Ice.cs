/*
 * An Ice MonoBehaviour whose only member is an empty private Awake.
 */
using UnityEngine;

public class Ice : MonoBehaviour
{
	private void Awake(){}
}
