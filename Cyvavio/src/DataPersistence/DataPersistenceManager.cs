/*
 * Keeps the app's saved data in one JSON file under Application.persistentDataPath. The singleton
 * reads the file when it is built, or starts from defaults if there is no file. Callers change
 * Data in memory, and nothing reaches disk until Save rewrites the whole file. Date keeps calendar
 * days, and DeviceSettings raises an event whenever its edu-mode flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

namespace DataPersistence {
  /// <summary>
  /// The saved data, read from and written to a JSON file in Application.persistentDataPath.
  /// </summary>
  public class DataPersistenceManager {
    private const string kSaveFileName = "SaveData.json";

    private static DataPersistenceManager _Instance;

    public static DataPersistenceManager Instance {
      get {
        // The instance is rebuilt, and the file read again, whenever persistentDataPath no longer
        // matches the path it loaded from. Changes made to the old Data and not saved are then
        // lost.
        if (_Instance == null || _Instance._Path != SavePath) {
          _Instance = new DataPersistenceManager();
        }
        return _Instance;
      }
    }

    public static Date Today {
      get { return new Date(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day); }
    }

    public SaveData Data { get; private set; }

    private readonly string _Path;

    private DataPersistenceManager() {
      string path = _Path = SavePath;
      // With no file, every field takes the defaults set in SaveData, PlayerProfile and
      // DeviceSettings.
      Data = File.Exists(path) ? JsonConvert.DeserializeObject<SaveData>(File.ReadAllText(path)) : new SaveData();
    }

    private static string SavePath {
      get { return Path.Combine(Application.persistentDataPath, kSaveFileName); }
    }

    public void Save() {
      // Creates the folder on first save and does nothing if it already exists.
      Directory.CreateDirectory(Application.persistentDataPath);
      // Replaces the file's contents with indented JSON of the whole SaveData tree.
      File.WriteAllText(SavePath, JsonConvert.SerializeObject(Data, Formatting.Indented));
    }
  }

  public class SaveData {
    public PlayerProfile DefaultProfile = new PlayerProfile();
    public DeviceSettings DeviceSettings = new DeviceSettings();
  }

  public class PlayerProfile {
    public Inventory Inventory = new Inventory();
    public SparkableThingStatistics TrickStatistics = new SparkableThingStatistics();
    public bool IsEmailCollected;
    /// <summary>
    /// Maps a feature key to a Date.
    /// </summary>
    public Dictionary<string, Date> WhatsNewFeaturesSeen = new Dictionary<string, Date>();
  }

  public class DeviceSettings {
    public event Action<bool> OnEduModeActivatedChanged;

    private bool _EduModeActivated;

    public bool EduModeActivated {
      get { return _EduModeActivated; }
      set {
        _EduModeActivated = value;
        // The event fires on every set, including one that leaves the value unchanged.
        if (OnEduModeActivatedChanged != null) {
          OnEduModeActivatedChanged(value);
        }
      }
    }
  }
}
