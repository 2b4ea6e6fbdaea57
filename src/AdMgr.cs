using System;
using System.Collections.Generic;
using UnityEngine;
using AnyThinkAds.Api;


/// <summary>
/// Keeps the rewarded-video and init listeners together with the TopOn and tracking keys.
/// </summary>
public class AdMgr : UnitySingleton<AdMgr>
{

    ADLister aDLister;
    ADInitLister aDInitLister;

    Action preAction;

    string RoleId;

    string ToponAppId;
    string ToponAppKey;
    string TrackingAppkey;
    string VideoPlacementId;

    /// <summary>
    /// Sets the keys (placeholders here), then starts the SDK; once it is ready the first video
    /// loads.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        ToponAppId = "a000000000000";
        ToponAppKey = "00000000000000000000000000000000";
        VideoPlacementId = "b000000000000";
        aDLister = new ADLister();
        aDInitLister = new ADInitLister();
        aDInitLister.Init(aDLister, LoadVideo);
        ATSDKAPI.initSDK(ToponAppId, ToponAppKey, aDInitLister);
    }

    void LoadVideo()
    {
        ATRewardedVideo.Instance.loadVideoAd(VideoPlacementId, new Dictionary<string, string>());
    }

    /// <summary>
    /// Plays a rewarded video: its reward calls over, a failed load or play calls err, and the
    /// next video loads once it closes.
    /// </summary>
    public void ShowRewardVideo(Action over, Action err = null)
    {
        aDLister.Over = over;
        aDLister.err = err;
        aDLister.OverShow = LoadVideo;
        if (!ATRewardedVideo.Instance.hasAdReady(VideoPlacementId))
        {
            LoadVideo();
        }
        if (ATRewardedVideo.Instance.hasAdReady(VideoPlacementId))
        {
            ATRewardedVideo.Instance.showAd(VideoPlacementId);
        }
    }
}
