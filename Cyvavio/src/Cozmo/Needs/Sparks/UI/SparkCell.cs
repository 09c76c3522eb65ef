using UnityEngine;
using Cozmo.UI;
using Cyvavio.Assets;
using Cyvavio.Core.UI.Automation;
using DataPersistence;

namespace Cozmo.Needs.Sparks.UI {
  /// <summary>
  /// Fills a SparkCellAsset with one C# trick. Its sparks button, with enough sparks, takes the
  /// trick's cost and starts the trick on the robot; with too few it opens the cell's toast.
  /// </summary>
  public class SparkCell : MonoBehaviour {
    private const string kNotEnoughSparksKey = "sparksView.notEnoughSparks";

    [SerializeField]
    private SparkCellAsset _SparkCellAsset;

    private UnlockableInfo _UnlockInfo;

    public void Initialize(UnlockableInfo unlockInfo, string dasEventViewController) {
      _UnlockInfo = unlockInfo;
      _SparkCellAsset.TrickIcon.sprite = AssetBundleManager.Instance.LoadAsset<Sprite>(unlockInfo.IconAssetBundleName, unlockInfo.IconAssetName);
      _SparkCellAsset.TrickTitleText.text = Localization.Get(unlockInfo.TitleKey);
      _SparkCellAsset.SparkCountText.text = Localization.GetNumber(unlockInfo.RequestTrickCostAmount);
      _SparkCellAsset.SparksButton.Initialize(HandleSparksButtonClicked, "spark_trick_button", dasEventViewController);
      _SparkCellAsset.SparksButton.GetComponent<AutomationIdComponent>().Id = "spark_cell_" + unlockInfo.Id.Value;
    }

    private void HandleSparksButtonClicked() {
      Inventory inventory = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;
      if (inventory.CanRemoveItemAmount(_UnlockInfo.RequestTrickCostItemId, _UnlockInfo.RequestTrickCostAmount)) {
        inventory.RemoveItemAmount(_UnlockInfo.RequestTrickCostItemId, _UnlockInfo.RequestTrickCostAmount);
        HubWorldBase.Instance.StartCSharpTrick(_UnlockInfo, sparkedByUser: true);
      }
      else {
        // Above the Sparks view's layer, so the toast stacks on top of it; a second toast drops itself.
        UIManager.OpenModal(_SparkCellAsset.ToastModalPrefab,
                            new ModalPriorityData(ModalPriorityLayer.High, 0, LowPriorityModalAction.CancelSelf, HighPriorityModalAction.Stack),
                            (BaseModal toast) => ((ToastModal)toast).InitializeToastModal(kNotEnoughSparksKey));
      }
    }
  }
}
