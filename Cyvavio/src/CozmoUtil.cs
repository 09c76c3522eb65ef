using Cozmo.BlockPool;

/// <summary>
/// Small helpers for showing cube data.
/// </summary>
public static class CozmoUtil {
  /// <summary>
  /// The localized signal strength of a cube, from the band its RSSI falls in.
  /// </summary>
  public static string GetStrengthFromRSSI(BlockPoolData data) {
    return Localization.Get("settings.cubeStrength." + data.BlockConnectionStrength().ToString().ToLowerInvariant());
  }
}
