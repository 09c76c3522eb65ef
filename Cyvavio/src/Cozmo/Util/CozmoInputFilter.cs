namespace Cozmo.Util {
  /// <summary>
  /// Which typed characters the robot may be given: letters and digits always, spaces and punctuation on request.
  /// </summary>
  public static class CozmoInputFilter {
    public static bool IsValidInput(char c, bool allowSpace, bool allowPunctuation) {
      if (char.IsLetterOrDigit(c)) {
        return true;
      }
      if (c == ' ') {
        return allowSpace;
      }
      return allowPunctuation && (char.IsPunctuation(c) || char.IsSymbol(c));
    }
  }
}
