using System.Collections.Generic;
using UnityEngine;

public class EventMgr : UnitySingleton<EventMgr>
{
    public delegate void event_handler(string event_name, object udata);
    /// <summary>
    /// One delegate per event name; a multicast delegate can carry several handlers.
    /// </summary>
    private Dictionary<string, event_handler> dic = new Dictionary<string, event_handler>();

    public void init()
    {
    }

}
