/// <summary>
/// Calls into the phone's native layer. Off a device there is no Android SDK level, so it is 0.
/// </summary>
public static class CozmoBinding {
  public static int GetAndroidSDKVersion() {
    return 0;
  }
}
