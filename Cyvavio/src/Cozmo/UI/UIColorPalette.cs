/*
 * Holds one shared pair of spark cost tints, built once when the class loads: yellow-orange when
 * the cost can be paid, mid grey when it cannot.
 */
using UnityEngine;

namespace Cozmo.UI {
  /// <summary>
  /// Shared UI tints.
  /// </summary>
  public static class UIColorPalette {
    public class SparkTintColor {
      public Color CanAffordColor;
      public Color CannotAffordColor;
    }

    public static readonly SparkTintColor GeneralSparkTintColor = new SparkTintColor {
      CanAffordColor = new Color(1f, 0.78f, 0.1f, 1f),
      CannotAffordColor = new Color(0.55f, 0.55f, 0.55f, 1f)
    };
  }
}
