/*
 * Wraps a button, its text and its background, and optionally recolors them from
 * WhatsNewButtonColorData. Initialize sets the text and stores the data. It applies the colors
 * only when the data is non-null and its flag is set, and it always wires the click callback. Text
 * colors are set at once. The background sprite comes from a shared bundle, and the background
 * colors are set in its load callback.
 */
using System;
using Cyvavio.Assets;
using Cozmo.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Cozmo.WhatsNew {

  [Serializable]
  public class WhatsNewModalColoredButton {

    private const string _kColoredButtonIconAssetBundle = "common_button_sprites";

    private const string _kColoredButtonIconAssetName = "btn_white_on";

    [SerializeField]
    private CozmoText _ButtonText;

    [SerializeField]
    private CozmoButton _Button;

    [SerializeField]
    private CozmoImage _ButtonBackground;

    private WhatsNewButtonColorData _Data;

    /// <summary>
    /// The text is set before the other overload runs, so any color variant it applies lands on
    /// text that is already in place.
    /// </summary>
    public void Initialize(WhatsNewButtonColorData data, string buttonText, UnityAction buttonCallback, string dasButtonName, string dasExtraData) {
      SetButtonText(buttonText);
      Initialize(data, buttonCallback, dasButtonName, dasExtraData);

    }

    public void SetButtonText(string buttonText) {
      _ButtonText.text = buttonText;
    }

    public void Initialize(WhatsNewButtonColorData data, UnityAction buttonCallback, string dasButtonName, string dasExtraData) {
      _Data = data;
      // Null data leaves the current colors unchanged, but the callback and the DAS names are
      // still wired below.
      if (_Data != null) {
        SetButtonColor();
      }
      _Button.Initialize(buttonCallback, dasButtonName, dasExtraData);
    }

    private void SetButtonColor() {
      if (!_Data.UseButtonColorVariant) {
        return;
      }

      _ButtonText.color = _Data.GetEnabledButtonTextColorVariant();
      _Button.TextEnabledColor = _Data.GetEnabledButtonTextColorVariant();
      _Button.TextPressedColor = _Data.GetPressedButtonTextColorVariant();
      _Button.TextDisabledColor = _Data.GetDisabledButtonTextColorVariant();

      // The background colors depend on this sprite, so they are applied in the callback and not
      // here.
      AssetBundleManager.Instance.LoadAssetBundleAssetAsync<Sprite>(_kColoredButtonIconAssetBundle, _kColoredButtonIconAssetName, HandleColoredButtonIconLoaded);
    }

    protected virtual void HandleColoredButtonIconLoaded(Sprite icon) {
      // A null sprite leaves the background and the state graphics unchanged.
      if (icon != null) {
        _ButtonBackground.sprite = icon;
        _ButtonBackground.color = _Data.GetEnabledButtonColorVariant();
        // Only the first entry in ButtonGraphics gets the sprite and the per-state colors.
        if (_Button.ButtonGraphics.Length > 0) {
          var img = _Button.ButtonGraphics[0];
          img.pressedSprite = icon;
          img.pressedColor = _Data.GetPressedButtonColorVariant();
          img.disabledSprite = icon;
          img.disabledColor = _Data.GetDisabledButtonColorVariant();
          img.enabledSprite = icon;
          img.enabledColor = _Data.GetEnabledButtonColorVariant();
        }
      }
    }
  }
}
