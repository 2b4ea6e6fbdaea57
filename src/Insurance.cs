using UnityEngine;

public class Insurance : MonoBehaviour
{
	/// <summary>
	/// Unity creates MonoBehaviours itself; this constructor has no body and adds no setup.
	/// </summary>
	public Insurance()
	{
	}
}
