/// <summary>
/// Grants rewards for actions; its SparkID is the one of GenericRewardsConfig.
/// </summary>
public class RewardedActionManager {
  private static RewardedActionManager _Instance;
  public static RewardedActionManager Instance {
    get {
      if (_Instance == null) {
        _Instance = new RewardedActionManager();
      }
      return _Instance;
    }
  }

  public string SparkID {
    get { return GenericRewardsConfig.Instance.SparkID; }
  }
}
