/*
 * An empty component that adds no fields, messages or behaviour of its own.
 */
using UnityEngine;

public class ClassRoom : MonoBehaviour
{
}
