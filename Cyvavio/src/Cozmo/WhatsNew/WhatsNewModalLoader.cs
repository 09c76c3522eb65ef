/*
 * Loads one What's New modal in a chain of async steps. First it loads the asset bundle, then the
 * prefab data, then it opens the modal through UIManager, then it initializes the modal with
 * WhatsNewData. Each step checks _IsCanceled before going on. WhatsNewLoaderFinished reports the
 * result to the handler at most once, passing null when a step fails or is canceled.
 */
using UnityEngine;
using System.Collections;
using Cyvavio.Assets;
using Cozmo.UI;

namespace Cozmo.WhatsNew {

  public class WhatsNewModalLoader {

    // This event will be called when the modal is finished loading.
    public delegate void WhatsNewModalLoadedHandler(WhatsNewModalLoader loader, BaseWhatsNewModal whatsNewModal);
    /// <summary>
    /// Cleared after its first call, so later finish paths cannot notify twice.
    /// </summary>
    private WhatsNewModalLoadedHandler _WhatsNewModalLoadedHandler;
    /// <summary>
    /// Set by CancelLoading and checked before each async step starts.
    /// </summary>
    private bool _IsCanceled = false;

    public GameObjectDataLink PrefabData { get; private set; }

    public WhatsNewModalLoader(GameObjectDataLink prefabData, BaseWhatsNewData whatsNewData, WhatsNewModalLoadedHandler whatsNewModalLoadedHandler) {
      PrefabData = prefabData;
      WhatsNewData = whatsNewData;
      _WhatsNewModalLoadedHandler = whatsNewModalLoadedHandler;

      WhatsNewModalManager.Log("WhatsNewModalLoader.WhatsNewModalLoader Creating WhatsNewModalLoader");
      WhatsNewModalManager.LogObject(PrefabData, "N/A");
      WhatsNewModalManager.LogObject(WhatsNewData, "N/A");
    }

    public BaseWhatsNewData WhatsNewData { get; private set; }

    public void LoadWhatsNewModal() {
      WhatsNewModalManager.Log("WhatsNewModalLoader.LoadWhatsNewModal Called.");
      // A null PrefabData, or a loader canceled before it started, is reported at once with a null
      // modal.
      if (PrefabData != null && !_IsCanceled) {
        WhatsNewModalManager.Log("WhatsNewModalLoader.LoadWhatsNewModal Start loading asset bundle : " + PrefabData.AssetBundle);
        // The method group here resolves to the private bool overload, which becomes the
        // bundle-load callback.
        AssetBundleManager.Instance.LoadAssetBundleAsync(PrefabData.AssetBundle, LoadWhatsNewModal);
      }
      else {
        WhatsNewModalManager.Log("WhatsNewModalLoader.LoadWhatsNewModal Failed or canceled.");
        WhatsNewLoaderFinished();
      }
    }

    private void LoadWhatsNewModal(bool assetBundleSuccess) {
      // If the bundle loaded but loading was canceled, neither branch runs, so the handler is not
      // called from this step.
      if (assetBundleSuccess && !_IsCanceled) {
        WhatsNewModalManager.Log("WhatsNewModalLoader.LoadWhatsNewModal Start loading asset data : " + PrefabData.AssetBundle);
        PrefabData.LoadAssetData(OnWhatsNewModalAssetDataLoaded);
      }
      else if (!assetBundleSuccess) {
        DAS.Error("WhatsNewModalLoader.LoadWhatsNewModal", "Failed to load asset bundle " + PrefabData.AssetBundle);
        WhatsNewLoaderFinished();
      }
    }

    private void OnWhatsNewModalAssetDataLoaded(GameObject whatsNewModalPrefab) {
      if (whatsNewModalPrefab != null && !_IsCanceled) {
        WhatsNewModalManager.Log("WhatsNewModalLoader.OnWhatsNewModalAssetDataLoaded Opening Modal : " + whatsNewModalPrefab.name);
        // The prefab's BaseModal component is opened on the low-priority layer, and
        // HandleWhatsNewModalCreated receives the created instance.
        UIManager.OpenModal(whatsNewModalPrefab.GetComponent<BaseModal>(), new ModalPriorityData(ModalPriorityLayer.Low, 0, LowPriorityModalAction.Queue, HighPriorityModalAction.Stack), HandleWhatsNewModalCreated);
      }
      else {
        WhatsNewModalManager.Log("WhatsNewModalLoader.OnWhatsNewModalAssetDataLoaded Failed or canceled.");
        WhatsNewLoaderFinished();
      }
    }

    private void HandleWhatsNewModalCreated(BaseModal modal) {
      // When the modal has the wrong type, this returns without calling the handler.
      if (!(modal is BaseWhatsNewModal)) {
        WhatsNewModalManager.Log("WhatsNewModalManager.HandleWhatsNewModalCreated whatsNewModal was not of type BaseWhatsNewModal");
        return;
      }
      WhatsNewModalManager.Log("WhatsNewModalManager.HandleWhatsNewModalCreated successfully created Modal : " + modal.name);
      BaseWhatsNewModal whatsNewModal = modal as BaseWhatsNewModal;
      // The modal is initialized before the handler runs, so the receiver gets a modal that is
      // already filled in.
      whatsNewModal.InitializeWhatsNewModal(WhatsNewData);
      WhatsNewLoaderFinished(whatsNewModal);
    }

    /// <summary>
    /// The default null is what the failure and cancel paths pass.
    /// </summary>
    private void WhatsNewLoaderFinished(BaseWhatsNewModal whatsNewModal = null) {
      if (_WhatsNewModalLoadedHandler != null) {
        _WhatsNewModalLoadedHandler(this, whatsNewModal);
        _WhatsNewModalLoadedHandler = null;
      }
    }

    /// <summary>
    /// This only sets the flag, so a step already in flight still finishes, and the checks stop the
    /// next step.
    /// </summary>
    public void CancelLoading() {
      _IsCanceled = true;
      WhatsNewModalManager.Log("WhatsNewModalLoadedHandler.CancelLoading Canceclling loading of Feature Id : " + WhatsNewData.FeatureID);
    }
  }
}
