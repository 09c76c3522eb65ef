using UnityEngine;
using Cyvavio.Cozmo;

/// <summary>
/// One unlockable (a trick or game) as shipped under Assets/Unlockables; AppSparkableData is the
/// C# trick's data, whose type names the trick component (FireTruckCSharpData runs FireTruckCSharp);
/// the title key and icon show it in a spark cell.
/// </summary>
public class UnlockableInfo : ScriptableObject {
  public SerializableUnlockId Id = new SerializableUnlockId();
  public int RequestTrickCostAmount;
  public string RequestTrickCostItemId;
  public ScriptableObject AppSparkableData;
  public string TitleKey;
  public string IconAssetBundleName;
  public string IconAssetName;
}

[System.Serializable]
public class SerializableUnlockId {
  public UnlockId Value;
}
