/*
 * Fills a cube-connection alert with a block pool entry's factory ID, its signal strength text
 * from CozmoUtil, and the icon matching its light cube type.
 */
using Cyvavio.Cozmo;
using Cozmo.BlockPool;
using UnityEngine;
using UnityEngine.UI;

namespace Cozmo.UI {
  public class ConnectToCubeAlertModal : AlertModal {

    [SerializeField]
    private Sprite _LightCubeOneSprite;

    [SerializeField]
    private Sprite _LightCubeTwoSprite;

    [SerializeField]
    private Sprite _LightCubeThreeSprite;

    [SerializeField]
    private CozmoText _IDText;

    [SerializeField]
    private CozmoText _StrengthText;

    [SerializeField]
    private CozmoImage _CubeIcon;

    public void UpdateInfo(BlockPoolData data) {
      _IDText.text = data.FactoryID.ToString();
      _StrengthText.text = CozmoUtil.GetStrengthFromRSSI(data);
      // Any object type other than the three light cubes leaves this null, which clears the icon's
      // sprite.
      Sprite cubeSprite = null;
      switch (data.ObjectType) {
      case ObjectType.Block_LIGHTCUBE1: {
          cubeSprite = _LightCubeOneSprite;
          break;
        }
      case ObjectType.Block_LIGHTCUBE2: {
          cubeSprite = _LightCubeTwoSprite;
          break;
        }
      case ObjectType.Block_LIGHTCUBE3: {
          cubeSprite = _LightCubeThreeSprite;
          break;
        }
      }
      _CubeIcon.sprite = cubeSprite;
    }
  }
}
