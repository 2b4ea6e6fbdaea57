// Stand-in for Unity's AssetBundleManager sample (AssetBundles): only the members the game calls.
// There are no bundles here: a load is done on the next frame and gives the blank placeholder asset.
using System.Collections;
using UnityEngine;

namespace AssetBundles
{
    public class AssetBundleLoadAssetOperation : IEnumerator
    {
        private readonly string assetBundleName;
        private readonly int startFrame;
        private Object asset;

        internal AssetBundleLoadAssetOperation(string assetBundleName)
        {
            this.assetBundleName = assetBundleName;
            startFrame = Time.frameCount;
        }

        public bool IsDone()
        {
            return Time.frameCount != startFrame;
        }

        // Null until the load is done.
        public T GetAsset<T>() where T : Object
        {
            if (!IsDone())
                return null;
            if (asset == null)
                asset = Resources.Load(assetBundleName);
            return asset as T;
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
            return new AssetBundleLoadAssetOperation(assetBundleName);
        }
    }
}
