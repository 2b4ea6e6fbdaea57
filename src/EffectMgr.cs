/*
 * Pools effect GameObjects per effect name. ShowEffToUI reuses a queued instance or instantiates
 * Resources "Effects/" plus the name, then places it on the UI camera at the screen point of a
 * world position. A coroutine later deactivates it and queues it back under EffectPool after the
 * given delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EffectMgr : UnitySingleton<EffectMgr>
{
    Dictionary<string, Queue<GameObject>> effDic = new Dictionary<string, Queue<GameObject>>();

    public Transform EffectPool;

    /// <summary>
    /// Shows the named effect at the UI point of worldPos, taken from the pool or loaded from
    /// Effects/name, and pools it again after backTime seconds.
    /// </summary>
    public void ShowEffToUI(string name, Vector3 worldPos, float backTime)
    {
        GameObject obj;
        if (effDic.ContainsKey(name) && effDic[name].Count > 0)
        {
            obj = effDic[name].Dequeue();
        }
        else
        {
            obj = Instantiate(Resources.Load<GameObject>("Effects/" + name));
        }
        // Projects through the main camera to screen space, then back through the UI camera, so
        // the effect sits over the 3D point. The screen z from the first camera is reused as depth
        // for the second.
        Vector3 screenPos = Camera.main.WorldToScreenPoint(worldPos);
        obj.transform.position = UnitySingleton<UI_manager>.Instance.UICamera.ScreenToWorldPoint(screenPos);
        obj.SetActive(true);
        StartCoroutine(BackEffect(obj, backTime, name));
    }

    IEnumerator BackEffect(GameObject obj, float backTime,string name) {
        yield return new WaitForSeconds(backTime);
        // Reparenting happens only on return, so a freshly instantiated effect keeps no parent
        // until its first return.
        obj.transform.SetParent(EffectPool);
        obj.SetActive(false);
        // The queue for a name is created on its first return, so the first ShowEffToUI for any
        // name always instantiates.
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
