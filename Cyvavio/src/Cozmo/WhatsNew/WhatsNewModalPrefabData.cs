/*
 * A serializable pair linking a WhatsNewModalType to the prefab link for that modal.
 */
using System;
using Cyvavio.Assets;

namespace Cozmo.WhatsNew {

  [System.Serializable]
  public class WhatsNewModalPrefabData {
    [UnityEngine.SerializeField]
    public WhatsNewModalType Type;
    [UnityEngine.SerializeField]
    public GameObjectDataLink PrefabData;
  }
}
