// Stand-in for the Umeng analytics SDK (Umeng): only the members the game calls.
using UnityEngine;

namespace Umeng
{
    public static class Analytics
    {
        public static void Event(string eventId)
        {
            Debug.Log("Umeng Analytics Event " + eventId);
        }
    }
}
