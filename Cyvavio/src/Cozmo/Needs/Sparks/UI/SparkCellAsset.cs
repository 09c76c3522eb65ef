/*
 * Holds inspector-assigned references for a spark cell: icon, title, button, spark count and cost
 * container, an alert sprite, a gray-scale material, a locked view, the two Optional-suffixed
 * transforms and a ToastModal prefab. It has no behaviour, and other code reads these fields.
 */
using UnityEngine;

namespace Cozmo.Needs.Sparks.UI {
  public class SparkCellAsset : MonoBehaviour {

    [SerializeField]
    public CozmoImage TrickIcon;
    [SerializeField]
    public CozmoText TrickTitleText;
    [SerializeField]
    public Cozmo.UI.CozmoButton SparksButton;
    [SerializeField]
    public CozmoText SparkCountText;
    [SerializeField]
    public GameObject SparkCostContainer;
    [SerializeField]
    public Sprite UnlockableAlertIcon;
    [SerializeField]
    public Material GrayScaleMaterial;

    [SerializeField]
    public GameObject LockedIcon;
    [SerializeField]
    public RectTransform SparkDimmerOptional;
    [SerializeField]
    public RectTransform LockedComingSoonTextOptional;

    [SerializeField]
    public ToastModal ToastModalPrefab;
  }
}
