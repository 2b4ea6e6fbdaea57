/*
 * An empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;

public class Item_Reward_UICtrl: MonoBehaviour {
	
}
