/*
 * Requires a Camera and also runs in edit mode; its _Material getter returns null whatever shader
 * holds.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class PostEffectBase : MonoBehaviour{

    public Shader shader;
    Material _material;

    public Material _Material
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            return null;
        }
    }
}
