using UnityEngine;

public static class ColorUtil {
  /// <summary>
  /// rgb holds 0-255 channels: r, g, b and optionally a.
  /// </summary>
  public static Color CreateColor(int[] rgb) {
    float alpha = rgb.Length > 3 ? rgb[3] / 255f : 1f;
    return new Color(rgb[0] / 255f, rgb[1] / 255f, rgb[2] / 255f, alpha);
  }
}
