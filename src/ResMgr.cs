/*
 * A coroutine that waits for a GameObject to finish loading from an asset bundle, then calls
 * end_func, which must not be null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using AssetBundles;

public class ResMgr : UnitySingleton<ResMgr>
{

	public ResMgr()
	{
	}

	public IEnumerator loading(string assetbundleName, Action end_func)
	{
		yield return AssetBundleManager.LoadAssetAsync(assetbundleName, typeof(GameObject));

		end_func();
	}

}
