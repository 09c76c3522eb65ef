using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Cyvavio.Assets {
  /// <summary>
  /// Loads asset bundles shipped as folders under Assets/Bundles and the assets inside them.
  /// Loads finish at once; the callbacks are called before the calls return.
  /// </summary>
  public class AssetBundleManager {
    private const string kBundleFolder = "Bundles";

    private static AssetBundleManager _Instance;

    public static AssetBundleManager Instance {
      get {
        if (_Instance == null) {
          _Instance = new AssetBundleManager();
        }
        return _Instance;
      }
    }

    private readonly Dictionary<string, AssetBundle> _LoadedBundles = new Dictionary<string, AssetBundle>();

    public void LoadAssetBundleAsync(string assetBundleName, Action<bool> callback) {
      bool success = GetAssetBundle(assetBundleName) != null;
      if (callback != null) {
        callback(success);
      }
    }

    public T LoadAsset<T>(string assetBundleName, string assetName) where T : UnityEngine.Object {
      AssetBundle bundle = GetAssetBundle(assetBundleName);
      return bundle != null ? bundle.LoadAsset<T>(assetName) : null;
    }

    public void LoadAssetBundleAssetAsync<T>(string assetBundleName, string assetName, Action<T> callback) where T : UnityEngine.Object {
      T asset = LoadAsset<T>(assetBundleName, assetName);
      if (callback != null) {
        callback(asset);
      }
    }

    /// <summary>
    /// Bundles ship in one resolution only, so a variant suffix (".uhd") maps to the plain name
    /// unless a folder with the full name exists.
    /// </summary>
    public string RemapVariantName(string assetBundleName) {
      int dot = assetBundleName.LastIndexOf('.');
      if (dot < 0 || Directory.Exists(BundlePath(assetBundleName))) {
        return assetBundleName;
      }
      return assetBundleName.Substring(0, dot);
    }

    private AssetBundle GetAssetBundle(string assetBundleName) {
      AssetBundle bundle;
      if (!_LoadedBundles.TryGetValue(assetBundleName, out bundle)) {
        string path = BundlePath(assetBundleName);
        bundle = Directory.Exists(path) ? AssetBundle.LoadFromFile(path) : null;
        if (bundle != null) {
          _LoadedBundles[assetBundleName] = bundle;
        }
      }
      return bundle;
    }

    private static string BundlePath(string assetBundleName) {
      return Path.Combine(Application.streamingAssetsPath, kBundleFolder, assetBundleName);
    }
  }
}
