/*
 * Holds one static flag, SDKStarted, which starts as false.
 */
using AnyThinkAds.iOS;

public class ATManager
{
	
    private static bool SDKStarted = false;


}
