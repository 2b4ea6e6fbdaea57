/*
 * Singleton holding per-floor start positions and angles in lists filled by the scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class MapMgr : UnitySingleton<MapMgr>
{
    Dictionary<string, GameObject> mapList = new Dictionary<string, GameObject>();
    Dictionary<string,ClassRoom> classRoomList = new Dictionary<string,ClassRoom>();
    //每层的出生位置和角度，由场景设置
    public List<Vector3> PostList;
    public List<Vector3> ArgList;

    IEnumerator LoadMapAssests()
    {
        yield return new WaitForEndOfFrame();
    }


    public Vector3 GetStartPostion(int Floor)
    {
        // Floors are 1-based and the lists 0-based, so floor 1 reads PostList[0]. Floor 0, or a
        // floor beyond the list's count, throws ArgumentOutOfRangeException.
        return PostList[Floor - 1];
    }

    public Vector3 GetStartArg(int Floor)
    {
        return ArgList[Floor - 1];
    }
}
