using System;
using UnityEngine;

namespace Cyvavio.Assets {
  /// <summary>
  /// Names a prefab by its asset bundle and asset name.
  /// </summary>
  [Serializable]
  public class GameObjectDataLink {
    [SerializeField]
    private string _AssetBundle;
    [SerializeField]
    private string _AssetName;

    public string AssetBundle { get { return _AssetBundle; } }

    public void LoadAssetData(Action<GameObject> callback) {
      AssetBundleManager.Instance.LoadAssetBundleAssetAsync<GameObject>(_AssetBundle, _AssetName, callback);
    }
  }
}
