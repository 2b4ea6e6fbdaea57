using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EffectMgr : UnitySingleton<EffectMgr>
{
    Dictionary<string, Queue<GameObject>> effDic = new Dictionary<string, Queue<GameObject>>();

    public Transform EffectPool;

    /// <summary>
    /// After backTime seconds, reparent under EffectPool, hide, then queue under name, creating
    /// that name's queue the first time.
    /// </summary>
    IEnumerator BackEffect(GameObject obj, float backTime,string name) {
        yield return new WaitForSeconds(backTime);
        obj.transform.SetParent(EffectPool);
        obj.SetActive(false);
        if (effDic.ContainsKey(name))
        {
            effDic[name].Enqueue(obj);
        }
        else
        {
            Queue<GameObject> q = new Queue<GameObject>();
            q.Enqueue(obj);
            effDic.Add(name, q);
        }
    }
}
