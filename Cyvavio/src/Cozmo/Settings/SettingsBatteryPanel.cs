/*
 * A panel that shows the robot's battery and each light cube's battery as high, medium or low
 * text, coloured green, yellow or red. Cube levels arrive through an ObjectPowerLevel callback
 * registered in Awake and are cached in an array indexed by cube slot. The robot's voltage is read
 * from the current robot each time the panel draws. Start draws once, and Update redraws
 * everything every five seconds. A new cube reading therefore appears at the next redraw rather
 * than immediately.
 */
using System.Collections.Generic;
using Cyvavio.Cozmo;
using Cozmo.UI;
using UnityEngine;

namespace Cozmo.Settings {
  public class SettingsBatteryPanel : MonoBehaviour {

    [SerializeField]
    private CozmoText _CozmoBatteryText;
    [SerializeField]
    private List<CozmoText> _CubeBatteryTexts;

    IRobot _Robot;

    private float _BatteryVoltage;
    private float _BatteryPercent;

    private const float _kHighCubeBatteryLevelThreshold = 140f;
    private const float _kMediumCubeBatteryLevelThreshold = 120f;
    private const float _kHighBatteryCozmoThreshold = 3.8f;
    private const float _kMediumBatteryCozmoThreshold = 3.5f;

    private const float _kRefreshTimerThreshold = 5f;

    private float refreshTimer = 0f;
    /// <summary>
    /// One level per cube slot, indexed by the object type's offset from Block_LIGHTCUBE1. Every
    /// entry starts at zero, so a cube with no reading yet shows as low.
    /// </summary>
    float[] _CubeBatteryLevels = new float[3];

    private void Awake() {
      RobotEngineManager.Instance.AddCallback<ObjectPowerLevel>(HandlePowerLevelChanged);
      _Robot = RobotEngineManager.Instance.CurrentRobot;
    }

    private void Start() {
      refreshTimer = 0f;
      UpdateAllValues();
    }

    private void HandlePowerLevelChanged(ObjectPowerLevel message) {
      // Rejects IDs below the first cube and, because the subtraction is unsigned, any ID three or
      // more past it. For example, Block_LIGHTCUBE1 + 2 is stored in slot 2, while
      // Block_LIGHTCUBE1 + 3 is dropped.
      if (message.objectID < (uint)ObjectType.Block_LIGHTCUBE1 ||
          message.objectID - (uint)ObjectType.Block_LIGHTCUBE1 >= (uint)_CubeBatteryLevels.Length) {
        return;
      }

      _CubeBatteryLevels[message.objectID - (uint)ObjectType.Block_LIGHTCUBE1] = message.batteryLevel;
    }

    private void Update() {
      // Time.deltaTime is scaled time, so a time scale of zero also stops these refreshes.
      refreshTimer += Time.deltaTime;
      if (refreshTimer >= _kRefreshTimerThreshold) {
        refreshTimer = 0f;
        UpdateAllValues();
      }
    }

    private void UpdateAllValues() {
      UpdateCozmoBatteryLevel();
      UpdateCubeBatteryLevel(ObjectType.Block_LIGHTCUBE1);
      UpdateCubeBatteryLevel(ObjectType.Block_LIGHTCUBE2);
      UpdateCubeBatteryLevel(ObjectType.Block_LIGHTCUBE3);
    }

    private void UpdateCozmoBatteryLevel() {
      var batteryVoltage = _Robot.BatteryVoltage;
      // The thresholds are inclusive: 3.8 reads high, 3.6 reads medium and 3.49 reads low.
      if (batteryVoltage >= _kHighBatteryCozmoThreshold) {
        SetTextHigh(_CozmoBatteryText);
      }
      else if (batteryVoltage >= _kMediumBatteryCozmoThreshold) {
        SetTextMedium(_CozmoBatteryText);
      }
      else {
        SetTextLow(_CozmoBatteryText);
      }
    }

    private void UpdateCubeBatteryLevel(ObjectType cube) {
      // The cube must be one of the three light cube types, because its offset indexes both the
      // level array and _CubeBatteryTexts.
      var batteryLevel = _CubeBatteryLevels[cube - ObjectType.Block_LIGHTCUBE1];
      // Uses the same inclusive banding as the robot: a level of 140 is high, 130 is medium and
      // 119 is low.
      if (batteryLevel >= _kHighCubeBatteryLevelThreshold) {
        SetTextHigh(_CubeBatteryTexts[cube - ObjectType.Block_LIGHTCUBE1]);
      }
      else if (batteryLevel >= _kMediumCubeBatteryLevelThreshold) {
        SetTextMedium(_CubeBatteryTexts[cube - ObjectType.Block_LIGHTCUBE1]);
      }
      else {
        SetTextLow(_CubeBatteryTexts[cube - ObjectType.Block_LIGHTCUBE1]);
      }
    }

    private void SetTextHigh(CozmoText text) {
      text.text = Localization.Get("settings.batteryPanel.high");
      text.color = Color.green;
    }

    private void SetTextMedium(CozmoText text) {
      text.text = Localization.Get("settings.batteryPanel.medium");
      text.color = Color.yellow;
    }

    private void SetTextLow(CozmoText text) {
      text.text = Localization.Get("settings.batteryPanel.low");
      text.color = Color.red;
    }
  }
}
