using System;
using UnityEngine;
using AnyThinkAds.Api;

public class ADInitLister : ATSDKInitListener
{
	ADLister aDLister;
	Action action;
	/// <summary>
	/// Only Init assigns these fields, so they stay null until it runs.
	/// </summary>
	public void Init(ADLister aDLister, Action action)
	{
		this.aDLister = aDLister;
		this.action = action;
	}

	/// <summary>
	/// Once the SDK is ready, rewarded videos report to aDLister and the waiting action runs.
	/// </summary>
	public void initSuccess()
	{
		Debug.Log("Developer initSuccess------");
		ATRewardedVideo.Instance.setListener(aDLister);
		if (action != null) action();
	}

	public void initFail(string message)
	{
		Debug.Log("Developer initFail------:" + message);
	}
}
