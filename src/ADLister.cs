using AnyThinkAds.Api;
using System;
using UnityEngine;

public class ADLister : ATRewardedVideoListener
{
    /// <summary>
    /// Callers set err, Over and OverShow; the two handlers here invoke none of them.
    /// </summary>
    public Action err { get; set; }
    public Action Over { get; set; }
    public Action OverShow { get; set; }

    /// <summary>
    /// Only logs; placementId is not checked.
    /// </summary>
    public void onRewardedVideoAdLoaded(string placementId)
    {
        Debug.Log("Developer onRewardedVideoAdLoaded------");
    }

    public void onRewardedVideoAdPlayClicked(string placementId, ATCallbackInfo callbackInfo)
    {
        Debug.Log("Developer onRewardVideoAdPlayClicked------");
       
    }
}
