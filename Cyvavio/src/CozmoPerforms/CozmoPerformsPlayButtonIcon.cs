/*
 * Toggles a play/stop button icon: the play image shows when playEnabled is true, otherwise only
 * the stop image shows.
 */
using Cozmo.UI;
using UnityEngine;

namespace CozmoPerforms {
  public class CozmoPerformsPlayButtonIcon : MonoBehaviour {

    [SerializeField]
    private CozmoImage _PlayImage;

    [SerializeField]
    private CozmoImage _StopImage;

    public void SetIconToPlayOrStop(bool playEnabled) {
      _PlayImage.gameObject.SetActive(playEnabled);
      _StopImage.gameObject.SetActive(!playEnabled);
    }
  }
}
