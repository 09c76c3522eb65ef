namespace Cyvavio.UI {
  /// <summary>
  /// Texts shown while the app boots, looked up in the language's string table.
  /// </summary>
  public static class LocBootStrings {
    public static string GetBootString(string key, string language) {
      return Localization.Get(key);
    }
  }
}
