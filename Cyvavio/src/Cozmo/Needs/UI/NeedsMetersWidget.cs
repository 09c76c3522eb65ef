using UnityEngine;

namespace Cozmo.Needs.UI {
  /// <summary>
  /// The hub's row of need meters; the hub view only hands it on.
  /// </summary>
  public class NeedsMetersWidget : MonoBehaviour {
  }
}
