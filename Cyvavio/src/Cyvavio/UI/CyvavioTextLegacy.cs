namespace Cyvavio.UI {
  /// <summary>
  /// The app's older text widget; a plain UI text.
  /// </summary>
  public class CyvavioTextLegacy : UnityEngine.UI.Text {
  }
}
