using UnityEngine;

/// <summary>
/// Instance is set by Awake only; nothing is created when the scene holds no T.
/// </summary>
public class UnitySingletonWithoutAutoCreateInstance<T> : MonoBehaviour where T : Component
{
    public static T Instance { get; private set; }

    public virtual void Awake()
    {
        Instance = this as T;
    }
}
