using System;
using System.Collections.Generic;
using System.IO;
using Cyvavio.Cozmo;
using Newtonsoft.Json;
using UnityEngine;

namespace Cozmo.Util.Segmentation {
  /// <summary>
  /// What targeting knows of the player: birth date, install date, launches and the unlockables
  /// played. Kept in Segmentation.json in Application.persistentDataPath; each app run counts one
  /// launch when the service is first used.
  /// </summary>
  public class SegmentationService {
    private const string kSaveFileName = "Segmentation.json";

    private static SegmentationService _Instance;

    public static SegmentationService Instance {
      get {
        if (_Instance == null) {
          string path = SavePath;
          _Instance = File.Exists(path) ? JsonConvert.DeserializeObject<SegmentationService>(File.ReadAllText(path)) : new SegmentationService();
          _Instance.NumLaunches++;
          _Instance.Save();
        }
        return _Instance;
      }
    }

    public DateTime PlayerBirthdate { get; set; }
    public DateTime InstallDate { get; set; } = DateTime.Today;
    public int NumLaunches { get; set; }
    public Dictionary<UnlockId, bool> UnlockHasPlayedMap { get; set; } = new Dictionary<UnlockId, bool>();

    private static string SavePath {
      get { return Path.Combine(Application.persistentDataPath, kSaveFileName); }
    }

    public void UpdateUnlockHasPlayedMap(UnlockId unlockId) {
      UnlockHasPlayedMap[unlockId] = true;
      Save();
    }

    public void Save() {
      Directory.CreateDirectory(Application.persistentDataPath);
      File.WriteAllText(SavePath, JsonConvert.SerializeObject(this, Formatting.Indented));
    }
  }
}
