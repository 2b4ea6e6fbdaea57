/*
 * A MapCreatorTrigger MonoBehaviour with no members.
 */
using UnityEngine;

public class MapCreatorTrigger : MonoBehaviour
{
}
