/*
 * A MonoBehaviour holding a public floor number and a TextMesh.
 */
using UnityEngine;
using DG.Tweening;
public class Lift : MonoBehaviour
{
	public TextMesh Text;
	public int Floor;
}
