using UnityEngine;
using Newtonsoft.Json;
using Cozmo.UI;
using Cozmo;
using Cozmo.RobotLost;
using Cozmo.Quests;
using Cozmo.ProgressBar;
using Cozmo.Needs;
using Cozmo.Needs.UI;
using Cozmo.CodeLab;
using Cozmo.HelpFAQs;
using Cozmo.Util;
using Cozmo.Upgrades;
using DataPersistence;

namespace Cozmo.WhatsNew {
  /// <summary>
  /// StringEnumConverter makes JSON use the member names, so renaming a member breaks existing
  /// data.
  /// </summary>
  [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
  public enum Platform {
    Android,
    iOS
  }

  /// <summary>
  /// StringEnumConverter makes JSON use the member names, so renaming a member breaks existing
  /// data.
  /// </summary>
  [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
  public enum DeterminantComparisonMethod {
    LowerThan,
    BiggerThan
  }

  /// <summary>
  /// StringEnumConverter makes JSON use the member names, so renaming a member breaks existing
  /// data.
  /// </summary>
  [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
  public enum WhatsNewModalType {
    /// This modal message is a announcement for a store item.
    CodeLabFeature,
    /// This modal is text only sans title.
    TextOnly,
    Promotional,
    Video,
    EmailCollection
  }
}
