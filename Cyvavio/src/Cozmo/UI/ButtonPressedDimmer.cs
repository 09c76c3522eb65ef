using UnityEngine;

namespace Cozmo.UI {
  /// <summary>
  /// Marks a button whose look dims while pressed; callers only look it up.
  /// </summary>
  public class ButtonPressedDimmer : MonoBehaviour {
  }
}
