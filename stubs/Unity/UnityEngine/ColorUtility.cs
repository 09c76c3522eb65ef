// Stand-in for Unity (UnityEngine): ColorUtility, HTML colour strings to and from Color.
using System;
using System.Globalization;

namespace UnityEngine {
  public static class ColorUtility {
    private static readonly string[] kNames = { "red", "FF0000", "cyan", "00FFFF", "blue", "0000FF",
      "darkblue", "0000A0", "lightblue", "ADD8E6", "purple", "800080", "yellow", "FFFF00", "lime", "00FF00",
      "fuchsia", "FF00FF", "white", "FFFFFF", "silver", "C0C0C0", "grey", "808080", "gray", "808080",
      "black", "000000", "orange", "FFA500", "brown", "A52A2A", "maroon", "800000", "green", "008000",
      "olive", "808000", "navy", "000080", "teal", "008080", "aqua", "00FFFF", "magenta", "FF00FF" };

    // Accepts #RGB, #RGBA, #RRGGBB, #RRGGBBAA and Unity's named colours.
    public static bool TryParseHtmlString(string htmlString, out Color color) {
      color = new Color(0f, 0f, 0f, 1f);
      if (string.IsNullOrEmpty(htmlString)) {
        return false;
      }
      string hex = null;
      if (htmlString[0] == '#') {
        hex = htmlString.Substring(1);
      } else {
        for (int i = 0; i < kNames.Length; i += 2) {
          if (string.Equals(kNames[i], htmlString, StringComparison.OrdinalIgnoreCase)) {
            hex = kNames[i + 1];
          }
        }
      }
      if (hex == null) {
        return false;
      }
      if (hex.Length == 3 || hex.Length == 4) {
        string wide = "";
        foreach (char c in hex) {
          wide += new string(c, 2);
        }
        hex = wide;
      }
      uint value;
      if ((hex.Length != 6 && hex.Length != 8) ||
          !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value)) {
        return false;
      }
      if (hex.Length == 6) {
        value = (value << 8) | 0xFF;
      }
      color = new Color(((value >> 24) & 0xFF) / 255f, ((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f,
        (value & 0xFF) / 255f);
      return true;
    }

    public static string ToHtmlStringRGB(Color color) {
      return Byte(color.r) + Byte(color.g) + Byte(color.b);
    }

    public static string ToHtmlStringRGBA(Color color) {
      return ToHtmlStringRGB(color) + Byte(color.a);
    }

    private static string Byte(float v) {
      return ((int)Math.Round(Mathf.Clamp01(v) * 255f)).ToString("X2", CultureInfo.InvariantCulture);
    }
  }
}
