/*
 * Extends the UI button with per-state sprite and colour settings and with an Initialize method
 * that pairs every click with a DAS log entry.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Cozmo.UI {
  public class CozmoButton : Button {
    [Serializable]
    public class CozmoButtonGraphic {
      public Image targetImage;
      public Sprite enabledSprite;
      public Sprite pressedSprite;
      public Sprite disabledSprite;
      public Color enabledColor = Color.white;
      public Color pressedColor = Color.white;
      public Color disabledColor = Color.white;
    }

    public CozmoButtonGraphic[] ButtonGraphics = new CozmoButtonGraphic[0];

    public Color TextEnabledColor { get; set; }
    public Color TextPressedColor { get; set; }
    public Color TextDisabledColor { get; set; }

    public bool Interactable {
      get { return interactable; }
      set { interactable = value; }
    }

    /// <summary>
    /// Wires the click callback; every click is also logged to DAS with the button and view names.
    /// </summary>
    public void Initialize(UnityAction callback, string dasButtonName, string dasViewController) {
      // The logging listener is added first, so it runs before the callback. Listeners accumulate:
      // calling Initialize a second time on the same button adds a second pair, and each click
      // then logs and calls back twice.
      onClick.AddListener(() => DAS.Event("ui.button_pressed", dasButtonName, DASUtil.FormatExtraData(dasViewController)));
      onClick.AddListener(callback);
    }
  }
}
