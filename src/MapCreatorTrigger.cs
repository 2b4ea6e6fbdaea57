using UnityEngine;

public class MapCreatorTrigger : MonoBehaviour
{
	/// <summary>
	/// Unity creates MonoBehaviours itself; this constructor has no body and adds no setup.
	/// </summary>
	public MapCreatorTrigger()
	{
	}
}
