using UnityEngine;

namespace Cozmo.MinigameWidgets {
  /// <summary>
  /// The frame every mini-game shows: a shelf and one full-screen slide at a time.
  /// </summary>
  public class SharedMinigameView : MonoBehaviour {
    [SerializeField]
    private GameObject _Shelf;

    [SerializeField]
    private RectTransform _FullScreenSlideContainer;

    private GameObject _CurrentSlide;

    public void HideShelf() {
      _Shelf.SetActive(false);
    }

    public GameObject ShowFullScreenGameStateSlide(GameObject slidePrefab, string slideName) {
      if (_CurrentSlide != null) {
        Destroy(_CurrentSlide);
      }
      _CurrentSlide = Instantiate(slidePrefab, _FullScreenSlideContainer);
      _CurrentSlide.name = slideName;
      return _CurrentSlide;
    }
  }
}
