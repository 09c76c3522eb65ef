/*
 * Serializable color settings for a What's New button, which WhatsNewModalColoredButton reads.
 * Each getter turns its int array into a Color through ColorUtil.CreateColor every time it is
 * called. None of the colors are used unless UseButtonColorVariant is set.
 */
using System;
using UnityEngine;

namespace Cozmo.WhatsNew {


  [Serializable]
  public class WhatsNewButtonColorData {


    /// <summary>
    /// When this is false, SetButtonColor returns at once and the button keeps its prefab colors.
    /// </summary>
    public bool UseButtonColorVariant;

    /// <summary>
    /// Raw color components, which ColorUtil.CreateColor converts in the getters below.
    /// </summary>
    public int[] EnabledButtonColorVariant;

    public int[] PressedButtonColorVariant;

    public int[] DisabledButtonColorVariant;

    public int[] EnabledButtonTextColorVariant;

    public int[] PressedButtonTextColorVariant;

    public int[] DisabledButtonTextColorVariant;

    public Color GetEnabledButtonColorVariant() {
      return ColorUtil.CreateColor(EnabledButtonColorVariant);
    }

    public Color GetPressedButtonColorVariant() {
      return ColorUtil.CreateColor(PressedButtonColorVariant);
    }

    public Color GetDisabledButtonColorVariant() {
      return ColorUtil.CreateColor(DisabledButtonColorVariant);
    }

    public Color GetEnabledButtonTextColorVariant() {
      return ColorUtil.CreateColor(EnabledButtonTextColorVariant);
    }

    public Color GetPressedButtonTextColorVariant() {
      return ColorUtil.CreateColor(PressedButtonTextColorVariant);
    }

    public Color GetDisabledButtonTextColorVariant() {
      return ColorUtil.CreateColor(DisabledButtonTextColorVariant);
    }

  }
}
