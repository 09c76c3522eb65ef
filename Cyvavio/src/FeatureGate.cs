/*
 * Decides which features are on by reading a list of FeatureType values from a JSON file in the
 * streaming assets. The file is read once, when Instance is first used.
 */
using System.Collections.Generic;
using System.IO;
using Cyvavio.Cozmo;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Which features are switched on in this build, read once from FeatureGate.json in the
/// streaming assets.
/// </summary>
public class FeatureGate {
  private const string kFileName = "FeatureGate.json";

  private class FeatureGateData {
    public List<FeatureType> EnabledFeatures = new List<FeatureType>();
  }

  private static FeatureGate _Instance;
  public static FeatureGate Instance {
    get {
      if (_Instance == null) {
        _Instance = new FeatureGate();
      }
      return _Instance;
    }
  }

  private FeatureGateData _Data;

  private FeatureGate() {
    string path = Path.Combine(Application.streamingAssetsPath, kFileName);
    // If the file is missing, the list stays empty and every feature counts as off.
    _Data = File.Exists(path) ? JsonConvert.DeserializeObject<FeatureGateData>(File.ReadAllText(path)) : new FeatureGateData();
  }

  public bool IsFeatureEnabled(FeatureType feature) {
    // A linear search of the list; a feature listed twice is simply on.
    return _Data.EnabledFeatures.Contains(feature);
  }
}
