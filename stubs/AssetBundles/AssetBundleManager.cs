// Stand-in for Unity's AssetBundleManager sample (AssetBundles): only the members the game calls.
// There are no bundles here: a load is done on the next frame.
using System.Collections;
using UnityEngine;

namespace AssetBundles
{
    public class AssetBundleLoadAssetOperation : IEnumerator
    {
        private readonly int startFrame = Time.frameCount;

        public bool IsDone()
        {
            return Time.frameCount != startFrame;
        }

        public object Current { get { return null; } }

        public bool MoveNext()
        {
            return !IsDone();
        }

        public void Reset()
        {
        }
    }

    public class AssetBundleManager
    {
        public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, System.Type type)
        {
            return new AssetBundleLoadAssetOperation();
        }
    }
}
