using System.Text.RegularExpressions;

namespace Cozmo.Util {
  /// <summary>
  /// Text helpers for what the robot speaks.
  /// </summary>
  public static class TextToSpeech {
    // Runs of whitespace become one space; ends are trimmed.
    public static string Trim(string text) {
      return Regex.Replace(text, @"\s+", " ").Trim();
    }
  }
}
