// Stand-in for the NavMeshSourceTag component of Unity's NavMeshComponents samples: an empty component.
public class NavMeshSourceTag : UnityEngine.MonoBehaviour
{
}
