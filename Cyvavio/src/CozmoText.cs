using TMPro;

/// <summary>
/// The app's text widget. Setting key shows that key's localized text.
/// </summary>
public class CozmoText : TextMeshProUGUI {
  public string key {
    set { text = Localization.Get(value); }
  }
}
