using UnityEngine;

namespace Cozmo.Needs.Activities.UI {
  /// <summary>
  /// Marks a carousel card as an activity; the carousel only collects these.
  /// </summary>
  public class ActivityCard : MonoBehaviour {
  }
}
