/*
 * String-keyed event bus that maps each event name to one multicast delegate. AddListener appends
 * a handler. RemoveListener detaches one and drops the key once no handlers remain. Emit invokes a
 * name's handlers synchronously in registration order and does nothing for names with no
 * listeners.
 */
using System.Collections.Generic;
using UnityEngine;

public class EventMgr : UnitySingleton<EventMgr>
{
    public delegate void event_handler(string event_name, object udata);
    private Dictionary<string, event_handler> dic = new Dictionary<string, event_handler>();

    public void init()
    {
    }

    public void AddListener(string event_name, event_handler h)
    {
        if (dic.ContainsKey(event_name))
        {
            // Delegate combination keeps duplicates, so adding the same handler twice makes it run
            // twice per Emit.
            dic[event_name] += h;
        }
        else
        {
            dic.Add(event_name, h);
        }
    }

    public void RemoveListener(string event_name, event_handler h)
    {
        if (!dic.ContainsKey(event_name))
        {
            return;
        }
        dic[event_name] -= h;
        if (dic[event_name] == null)
        {
            dic.Remove(event_name);
        }
    }

    public void Emit(string event_name, object udata = null)
    {
        if (dic.ContainsKey(event_name))
        {
            // An exception thrown by one handler stops the handlers after it in the chain.
            dic[event_name](event_name, udata);
        }
    }

}
