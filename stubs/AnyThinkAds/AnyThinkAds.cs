// Stand-in for the AnyThink (TopOn) ad SDK (AnyThinkAds.Api, AnyThinkAds.iOS): only the members the game calls.
// The stand-in ad network fills every load request and plays every rewarded video to its end at once.
using System.Collections.Generic;
using UnityEngine;

namespace AnyThinkAds.Api
{
    public class ATCallbackInfo
    {
    }

    public interface ATRewardedVideoListener
    {
        void onRewardedVideoAdLoaded(string placementId);
        void onRewardedVideoAdLoadFail(string placementId, string code, string message);
        void onRewardedVideoAdPlayStart(string placementId, ATCallbackInfo callbackInfo);
        void onRewardedVideoAdPlayEnd(string placementId, ATCallbackInfo callbackInfo);
        void onRewardedVideoAdPlayFail(string placementId, string code, string message);
        void onRewardedVideoAdPlayClosed(string placementId, bool isReward, ATCallbackInfo callbackInfo);
        void onRewardedVideoAdPlayClicked(string placementId, ATCallbackInfo callbackInfo);
        void onReward(string placementId, ATCallbackInfo callbackInfo);
    }

    public interface ATSDKInitListener
    {
        void initSuccess();
        void initFail(string message);
    }

    public class ATSDKAPI
    {
        public static void initSDK(string appId, string appKey, ATSDKInitListener listener)
        {
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(appKey))
            {
                Debug.Log("ATSDKAPI initSDK failed: appId and appKey are required");
                if (listener != null)
                    listener.initFail("appId or appKey is empty");
                return;
            }
            Debug.Log("ATSDKAPI initSDK " + appId);
            if (listener != null)
                listener.initSuccess();
        }
    }

    public class ATRewardedVideo
    {
        // When false the stand-in network answers every load with a failure.
        public static bool FillRequests = true;

        private static readonly ATRewardedVideo instance = new ATRewardedVideo();

        private ATRewardedVideoListener listener;
        private readonly HashSet<string> ready = new HashSet<string>();

        public static ATRewardedVideo Instance
        {
            get { return instance; }
        }

        public void setListener(ATRewardedVideoListener listener)
        {
            this.listener = listener;
        }

        public void loadVideoAd(string placementId, Dictionary<string, string> pairs)
        {
            if (!FillRequests)
            {
                ready.Remove(placementId);
                if (listener != null)
                    listener.onRewardedVideoAdLoadFail(placementId, "-1", "no fill");
                return;
            }
            ready.Add(placementId);
            // The listener hears of the load before loadVideoAd returns, whereas the real SDK
            // reports a load later, once its network answers.
            if (listener != null)
                listener.onRewardedVideoAdLoaded(placementId);
        }

        public bool hasAdReady(string placementId)
        {
            return ready.Contains(placementId);
        }

        public void showAd(string placementId)
        {
            if (!ready.Remove(placementId))
            {
                if (listener != null)
                    listener.onRewardedVideoAdPlayFail(placementId, "-1", "no ad ready");
                return;
            }
            if (listener == null)
                return;
            ATCallbackInfo info = new ATCallbackInfo();
            listener.onRewardedVideoAdPlayStart(placementId, info);
            listener.onRewardedVideoAdPlayEnd(placementId, info);
            listener.onReward(placementId, info);
            listener.onRewardedVideoAdPlayClosed(placementId, true, info);
        }
    }
}

namespace AnyThinkAds.iOS
{
    public class ATBannerAdClient
    {
    }

    public class ATInterstitialAdClient
    {
    }

    public class ATNativeAdClient
    {
    }

    public class ATNativeBannerAdClient
    {
    }

    public class ATRewardedVideoAdClient
    {
    }
}
