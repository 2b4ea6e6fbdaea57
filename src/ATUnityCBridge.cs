public partial class ATUnityCBridge
{
    public delegate void CCallBack(string wrapperClass, string msg);

    /// <summary>
    /// Forwards to the four-argument overload with the last flag set to false.
    /// </summary>
    public static bool SendMessageToC(string className, string selector, object[] arguments)
    {
        return ATUnityCBridge.SendMessageToC(className, selector, arguments, false);
    }

    /// <summary>
    /// Sends the message to the native side and returns its answer.
    /// </summary>
    public static bool SendMessageToC(string className, string selector, object[] arguments, bool carryCallback)
    {
        return AnyThinkAds.iOS.ATNativeBridge.Receive(className, selector, arguments, carryCallback);
    }


}
