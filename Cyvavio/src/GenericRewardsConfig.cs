/// <summary>
/// Reward settings shared by the spark economy; SparkID is the inventory item of sparks.
/// </summary>
public class GenericRewardsConfig {
  private const string kSparkID = "spark";

  private static GenericRewardsConfig _Instance;
  public static GenericRewardsConfig Instance {
    get {
      if (_Instance == null) {
        _Instance = new GenericRewardsConfig();
      }
      return _Instance;
    }
  }

  public string SparkID = kSparkID;
}
