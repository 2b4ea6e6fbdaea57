/*
 * Holds one SpriteRenderer reference; this component has no behaviour of its own.
 */
using UnityEngine;

public class EffLanguage : MonoBehaviour
{
    public SpriteRenderer spriteRenderer;
}
