using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Looks texts up by key in the string tables (key -> text JSON files) shipped under
/// Assets/Localization. A missing key shows as itself.
/// </summary>
public static class Localization {
  private const string kLanguage = "en-US";

  private static Dictionary<string, string> _Strings;

  public static string Get(string key) {
    if (_Strings == null) {
      _Strings = new Dictionary<string, string>();
      foreach (string file in Directory.GetFiles(Path.Combine(Application.streamingAssetsPath, "Localization"), "*.json")) {
        foreach (KeyValuePair<string, string> entry in JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file))) {
          _Strings[entry.Key] = entry.Value;
        }
      }
    }
    string text;
    return key != null && _Strings.TryGetValue(key, out text) ? text : key;
  }

  public static string GetNumber(int number) {
    return number.ToString("N0", CultureInfo.GetCultureInfo(kLanguage));
  }

  public static string GetLanguage() {
    return kLanguage;
  }
}
