/*
 * A clickable label for one available cube: it shows the slot's cube icon, the factory ID and a
 * wifi sprite chosen by connection strength, and reports its BlockPoolData when clicked.
 * CubeConnectionWidget sets the index and the data right after instantiating it.
 */
using System;
using Cozmo.BlockPool;
using Cyvavio.Core.UI.Automation;
using UnityEngine;
using UnityEngine.UI;

public class CubeLabelWidget : MonoBehaviour {

  public event Action<BlockPoolData> OnClicked = (a) => { };

  [SerializeField]
  private Button _Button;

  [SerializeField]
  private Image _CubeImage;

  [SerializeField]
  private Image _WifiImage;

  [SerializeField]
  private CozmoText _CubeText;

  [SerializeField]
  private Sprite[] _CubeIcons;

  [SerializeField]
  private Sprite[] _WifiIcons;

  private int _CubeIndex = 1;

  private BlockConnectionStrength _CubeStatus;

  private BlockPoolData _BlockPoolData;

  private void Start() {
    _Button.onClick.AddListener(HandleLabelClicked);
  }

  private void SetCubeStatus(BlockConnectionStrength status) {
    _CubeStatus = status;
    // The strength's numeric value indexes _WifiIcons, so the array needs an entry for every
    // strength value, Disconnected included.
    _WifiImage.sprite = _WifiIcons[(int)_CubeStatus];
  }

  private void SetCubeText(string text) {
    _CubeText.text = text;
  }

  public void SetCubeIndex(int index) {
    _CubeIndex = index;
    _CubeImage.sprite = _CubeIcons[_CubeIndex];
  }

  public void SetBlockPoolData(BlockPoolData data) {
    _BlockPoolData = data;
    SetCubeText(data.FactoryID.ToString());
    // One automation id per cube, so a play file can pick the label.
    GetComponent<AutomationIdComponent>().Id = "cube_label_" + data.FactoryID;
    SetCubeStatus(data.BlockConnectionStrength());
  }

  private void HandleLabelClicked() {
    // Sends whatever data was last set. Before SetBlockPoolData is called that is null, which the
    // widget's handler ignores.
    OnClicked(_BlockPoolData);
  }
}
