/*
 * Internal enum for a cube's status: connected, disconnected or low battery.
 */
using UnityEngine;
using Cozmo.UI;
using Cozmo.MinigameWidgets;
using DataPersistence;

namespace Cozmo.Settings {
  enum CubeState {
    Connected,
    Disconnected,
    LowBattery
  }
}
