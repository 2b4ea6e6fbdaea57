/*
 * Singleton that only holds treasure-box state: seven prefab fields, a box, a timer, box flags and
 * a nav tag.
 */
using UnityEngine;

public class TreasureBoxMgr : UnitySingleton<TreasureBoxMgr>{
	

	GameObject prefab1;
	GameObject prefab2;
	GameObject prefab3;
	GameObject prefab4;
	GameObject prefab5;
    GameObject prefab6;
    GameObject prefab7;
    GameObject Box;
    float time;
	bool have_box = false;
	public bool can_create_box = false;
    NavMeshSourceTag Nav;

    bool isOpenRay = false;
}
