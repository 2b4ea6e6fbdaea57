// Stand-in for the AnyThink SDK's native iOS side, which has no device here: it prints each message it receives.
using UnityEngine;

namespace AnyThinkAds.iOS
{
    public static class ATNativeBridge
    {
        public static bool Receive(string className, string selector, object[] arguments, bool carryCallback)
        {
            if (string.IsNullOrEmpty(className) || string.IsNullOrEmpty(selector))
                return false;
            string args = arguments == null ? "" : string.Join(", ", arguments);
            Debug.Log("ATNativeBridge " + className + " " + selector + " (" + args + ")" + (carryCallback ? " with callback" : ""));
            return true;
        }
    }
}
