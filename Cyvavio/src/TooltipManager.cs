/// <summary>
/// Tooltips over the hub. Nothing in the app opens one, so hiding has nothing to close.
/// </summary>
public class TooltipManager {
  private static TooltipManager _Instance;
  public static TooltipManager Instance {
    get {
      if (_Instance == null) {
        _Instance = new TooltipManager();
      }
      return _Instance;
    }
  }

  public void HideToolTip() {
  }
}
