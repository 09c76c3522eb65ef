/// <summary>
/// Level bands come from the comments below; the thresholds are not applied in this file.
/// </summary>
public enum BatteryState {

  Full = 0, // More then 75%

  Medium = 1, // Between 25% and 75%

  Low = 2, // Less then 25%

  Charging = 3 // Doesn't change based on battery level
}
