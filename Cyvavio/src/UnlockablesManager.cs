using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Cyvavio.Cozmo;
using Newtonsoft.Json;

/// <summary>
/// Holds every UnlockableInfo of Assets/Unlockables (one JSON file each; "$type" names a data
/// class of Assembly-CSharp).
/// </summary>
public class UnlockablesManager {
  private const string kUnlockablesFolder = "Unlockables";

  private static UnlockablesManager _Instance;
  public static UnlockablesManager Instance {
    get {
      if (_Instance == null) {
        _Instance = new UnlockablesManager();
      }
      return _Instance;
    }
  }

  private List<UnlockableInfo> _UnlockableInfoList = new List<UnlockableInfo>();

  public UnlockablesManager() {
    string folder = Path.Combine(Application.streamingAssetsPath, kUnlockablesFolder);
    if (Directory.Exists(folder)) {
      foreach (string file in Directory.GetFiles(folder, "*.json")) {
        _UnlockableInfoList.Add(LoadUnlockableInfo(Path.GetFileNameWithoutExtension(file)));
      }
    }
  }

  public static UnlockableInfo LoadUnlockableInfo(string name) {
    string json = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, kUnlockablesFolder, name + ".json"));
    return JsonConvert.DeserializeObject<UnlockableInfo>(json, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
  }

  public UnlockableInfo GetUnlockableInfo(UnlockId id, bool suppressError = false) {
    UnlockableInfo info = _UnlockableInfoList.Find(x => x.Id.Value == id);
    if (info == null && !suppressError) {
      Debug.LogError("UnlockablesManager.GetUnlockableInfo: no unlockable " + id);
    }
    return info;
  }

  /// <summary>
  /// The tricks the app runs itself: those whose AppSparkableData is a CodeLabCSharpData.
  /// </summary>
  public List<UnlockableInfo> GetCSharpTricks() {
    return _UnlockableInfoList.FindAll(x => x.AppSparkableData is CodeLabCSharpData);
  }

  /// <summary>
  /// No unlockable ships an OS limit, so every known one is supported.
  /// </summary>
  public bool IsOSSupported(UnlockableInfo info) {
    return info != null;
  }
}
