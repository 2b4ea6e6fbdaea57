using UnityEngine;

public class TheElevator : MonoBehaviour
{
}
