using System;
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
}
