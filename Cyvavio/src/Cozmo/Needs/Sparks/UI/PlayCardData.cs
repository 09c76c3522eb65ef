/*
 * Holds the settings of one card: its type, which defaults to "code_lab", icon bundle and asset
 * names, text keys, a date window with visibility and popular flags, gradient colors as HTML
 * strings, and code lab project fields. PlayCardInfo fills in defaults and PlayCard reads the
 * values.
 */
using System;
using Newtonsoft.Json;

namespace Cozmo.Needs.Sparks.UI {
  public class PlayCardData {
    public string PlayCardType = "code_lab";

    // Asset Settings
    public string IconAssetBundleName;
    public string IconAssetName;

    // Text Settings
    public string TitleTextValue;
    public string DescriptionTextValue;

    // Date Logic Settings
    public WhatsNew.SimpleDate StartDate;
    public WhatsNew.SimpleDate EndDate;
    public bool IsInvisible = false;
    public bool IsPopular = false;

    // Gradient Settings
    public string BackgroundColorTop;
    public string BackgroundColorBottom;

    // Code lab Card Settings
    public Guid CodeLabProjectGuid = Guid.Empty;
    public string CodeLabProjectColor = string.Empty;
    public string CodeLabFeatureId = string.Empty;
  }
}
