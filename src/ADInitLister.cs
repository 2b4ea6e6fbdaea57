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
}
