/*
 * An Insurance MonoBehaviour with no members.
 */
using UnityEngine;

public class Insurance : MonoBehaviour
{
}
