/*
 * Presents one talent as a button: Initialize copies the talent's category color, loaded icon and
 * title key onto the serialized UI parts and hides the highlight, and SetHighlightVisible toggles
 * it later.
 */
using UnityEngine;
using UnityEngine.UI;
using Cozmo.UI;

namespace CozmoPerforms {
  public class CozmoPerformsTalentButton : MonoBehaviour {
    [SerializeField]
    private CozmoImage _Background;

    [SerializeField]
    private CozmoImage _Icon;

    [SerializeField]
    private CozmoText _Title;

    [SerializeField]
    private CozmoImage _Highlight;

    [SerializeField]
    private CozmoButton _Button;

    public CozmoButton Button { get { return _Button; } }

    public ButtonPressedDimmer Dimmer { get; private set; }

    public void Initialize(CozmoPerformsTalentData data) {
      _Background.color = data.GetColor();
      // LoadedIcon is only set once LoadIcon's callback has run, so call Initialize after that.
      _Icon.sprite = data.LoadedIcon;
      _Title.key = data.TitleKey;
      _Highlight.gameObject.SetActive(false);
      // Dimmer stays null before Initialize runs.
      Dimmer = GetComponentInChildren<ButtonPressedDimmer>();

    }

    public void SetHighlightVisible(bool visible) {
      _Highlight.gameObject.SetActive(visible);
    }
  }
}
