namespace Cozmo.UI {
  /// <summary>
  /// A modal that shows a short notice.
  /// </summary>
  public class AlertModal : BaseModal {
  }
}
