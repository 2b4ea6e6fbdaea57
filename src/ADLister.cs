/*
 * Receives rewarded-video callbacks from the AnyThink SDK and passes three outcomes on to
 * delegates the caller sets: a failure, a reward and a close. The other callbacks only write to
 * the log. Each delegate is checked for null before it runs, so one that was never set is skipped.
 */
using AnyThinkAds.Api;
using System;
using UnityEngine;

public class ADLister : ATRewardedVideoListener
{
    /// <summary>
    /// Callers set err, Over and OverShow: a failed load or play calls err, the reward calls Over
    /// and the closed video calls OverShow.
    /// </summary>
    public Action err { get; set; }
    public Action Over { get; set; }
    public Action OverShow { get; set; }

    public void onRewardedVideoAdLoaded(string placementId)
    {
        Debug.Log("Developer onRewardedVideoAdLoaded------");
    }

    public void onRewardedVideoAdPlayClicked(string placementId, ATCallbackInfo callbackInfo)
    {
        Debug.Log("Developer onRewardVideoAdPlayClicked------");
       
    }

    public void onRewardedVideoAdLoadFail(string placementId, string code, string message)
    {
        Debug.Log("Developer onRewardedVideoAdLoadFail------:code" + code + "--message:" + message);
        // Load failures and play failures both call err, so err alone can't tell which one
        // happened.
        if (err != null) err();
    }

    public void onRewardedVideoAdPlayStart(string placementId, ATCallbackInfo callbackInfo)
    {
        Debug.Log("Developer onRewardedVideoAdPlayStart------");
    }

    public void onRewardedVideoAdPlayEnd(string placementId, ATCallbackInfo callbackInfo)
    {
        Debug.Log("Developer onRewardedVideoAdPlayEnd------");
    }

    public void onRewardedVideoAdPlayFail(string placementId, string code, string message)
    {
        Debug.Log("Developer onRewardedVideoAdPlayFail------code:" + code + "---message:" + message);
        if (err != null) err();
    }

    public void onRewardedVideoAdPlayClosed(string placementId, bool isReward, ATCallbackInfo callbackInfo)
    {
        Debug.Log("Developer onRewardedVideoAdPlayClosed------isReward:" + isReward);
        // Runs on every close, rewarded or not; isReward is only logged here, and the reward
        // itself arrives through onReward and Over.
        if (OverShow != null) OverShow();
    }

    public void onReward(string placementId, ATCallbackInfo callbackInfo)
    {
        Debug.Log("Developer onReward------");
        // Over gets no placement or callback data, so a caller learns only that a reward was
        // granted.
        if (Over != null) Over();
    }
}
