/*
 * Wraps a PlayCardData with display settings that PlayCard applies. The constructor runs
 * SetupDefaultValues, which picks outline and title colors by card type, sets the spark cost text
 * for spark cards, and fills any empty icon, title or description fields in the data with per-type
 * defaults. Code lab cards get a background gradient picked from a named project color.
 * DoShowBottomBadge turns on the badge and sets its colors; SetupDefaultValues calls it for
 * "more_games", and other code may call it after construction.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Cozmo.Needs.Sparks.UI {
  public class PlayCardInfo {
    public PlayCardData data;

    public string OutlineColor;
    public string TitleTextColor;

    public string SparksCostText = string.Empty;

    public string DasEventButtonName = string.Empty;
    public string DasEventExtraData = string.Empty;

    public bool RunFlash = false;
    public bool ShowBottomBadge = false;

    public string BottomBadgeOutlineColor;
    public string BottomBadgeColorTop;
    public string BottomBadgeColorBottom;
    public string BottomBadgeTextValue;
    public string BottomBadgeTextColor;

    public string SectionTitleText = string.Empty;

    public UnityAction ButtonCallbackAction;

    /// <summary>
    /// The data object is kept by reference and SetupDefaultValues writes into it, so the caller's
    /// PlayCardData is changed too.
    /// </summary>
    public PlayCardInfo(PlayCardData data) {
      this.data = data;
      SetupDefaultValues();
    }

    /// <summary>
    /// The text is a localization key that PlayCard localizes. Each of the two enum members sets
    /// all three badge colors, and the text color is the same fixed string for both.
    /// </summary>
    public void DoShowBottomBadge(BottomBadgeColor color, string text) {
      ShowBottomBadge = true;

      BottomBadgeTextColor = "#ffffff";
      BottomBadgeTextValue = text;

      switch (color) {
      case BottomBadgeColor.ORANGE:
        BottomBadgeOutlineColor = "#fcf693";
        BottomBadgeColorTop = "#f4a958";
        BottomBadgeColorBottom = "#ed7204";
        break;
      case BottomBadgeColor.PURPLE:
        BottomBadgeOutlineColor = "#BA83E7FF";
        BottomBadgeColorTop = "#b380cb";
        BottomBadgeColorBottom = "#812ea8";
        break;
      }
    }

    public enum BottomBadgeColor {
      ORANGE,
      PURPLE,
    }

    // Fills in required default data
    private void SetupDefaultValues() {
      // Types that are not listed get no defaults: colors stay null and the text keys stay as
      // loaded, so PlayCard keeps the prefab colors and disables any empty texts.
      switch (data.PlayCardType) {
      case "spark_a_game":
        OutlineColor = "#1194B9FF";
        TitleTextColor = "#0E9BADFF";

        // The cost of one play, formatted by Localization.GetNumber; other types keep the empty
        // string, which makes PlayCard hide the cost container.
        SparksCostText = Localization.GetNumber((int)Cyvavio.Cozmo.EnumConcept.GetSparkCosts(Cyvavio.Cozmo.SparkableThings.PlayAGame, 1));
        data.IconAssetBundleName = TryGetLoadedString(data.IconAssetBundleName, "game_icon_sprites");
        data.IconAssetName = TryGetLoadedString(data.IconAssetName, "img_PlayCard_games");
        data.TitleTextValue = TryGetLoadedString(data.TitleTextValue, "sparksView.askForGameCard.title");
        break;
      case "more_games":
        OutlineColor = "#BA83E7FF";
        TitleTextColor = "#8349B0FF";

        data.IconAssetBundleName = TryGetLoadedString(data.IconAssetBundleName, "activity_icon_sprites");
        data.IconAssetName = TryGetLoadedString(data.IconAssetName, "img_CodeLab_Art");
        data.TitleTextValue = TryGetLoadedString(data.TitleTextValue, "sparksView.moreGames.title");

        DoShowBottomBadge(BottomBadgeColor.PURPLE, "whatsNew.button.openInCodeLab");
        break;
      case "spark_a_trick":
        OutlineColor = "#BA83E7FF";
        TitleTextColor = "#8349B0FF";

        SparksCostText = Localization.GetNumber((int)Cyvavio.Cozmo.EnumConcept.GetSparkCosts(Cyvavio.Cozmo.SparkableThings.DoATrick, 1));
        data.IconAssetBundleName = TryGetLoadedString(data.IconAssetBundleName, "game_icon_sprites");
        data.IconAssetName = TryGetLoadedString(data.IconAssetName, "img_playCard_tricks");
        data.TitleTextValue = TryGetLoadedString(data.TitleTextValue, "sparksView.askForTrickCard.title");
        break;
      case "list_tricks_and_games":
        OutlineColor = "#fcf693";
        TitleTextColor = "#ee7a0e";
        // Unlike the icon and text fields, these background colors overwrite whatever the data
        // already holds.
        data.BackgroundColorTop = "#eda600";
        data.BackgroundColorBottom = "#ffef00";

        data.IconAssetBundleName = TryGetLoadedString(data.IconAssetBundleName, "game_icon_sprites");
        data.IconAssetName = TryGetLoadedString(data.IconAssetName, "icon_newtricksgames");
        data.TitleTextValue = TryGetLoadedString(data.TitleTextValue, "sparksView.unlockableListAbilitiesCard.title");
        data.DescriptionTextValue = TryGetLoadedString(data.DescriptionTextValue, "sparksView.unlockableListAbilitiesCard.description");

        SectionTitleText = "sparksView.tricksAndGames.title";
        break;
      case "list_tricks_and_games_old":
        OutlineColor = "#9AD61CFF";
        TitleTextColor = "#709839FF";

        data.IconAssetBundleName = TryGetLoadedString(data.IconAssetBundleName, "game_icon_sprites");
        data.IconAssetName = TryGetLoadedString(data.IconAssetName, "img_PlayCard_abilities");
        data.TitleTextValue = TryGetLoadedString(data.TitleTextValue, "sparksView.listAbilitiesCard.title");
        data.DescriptionTextValue = TryGetLoadedString(data.DescriptionTextValue, "sparksView.listAbilitiesCard.description");
        break;
      case "code_lab":
        data.IconAssetBundleName = TryGetLoadedString(data.IconAssetBundleName, "whats_new_icon_sprites");
        OutlineColor = "#1194B9FF";
        TitleTextColor = "#0E9BADFF";

        // The default branch, marked red, covers any value other than the four named colors and
        // "custom", including the empty default; "custom" keeps the gradient colors already in the
        // data.
        switch (data.CodeLabProjectColor) {
        case "yellow":
          data.BackgroundColorTop = "#d9b401";
          data.BackgroundColorBottom = "#ffe700";
          break;
        case "purple":
          data.BackgroundColorTop = "#701b9d";
          data.BackgroundColorBottom = "#8921be";
          break;
        case "green":
          data.BackgroundColorTop = "#80ca15";
          data.BackgroundColorBottom = "#9fe336";
          break;
        case "orange":
          data.BackgroundColorTop = "#cb6800";
          data.BackgroundColorBottom = "#f28801";
          break;
        case "custom":
          break;
        default: // "red"
          data.BackgroundColorTop = "#c23a46";
          data.BackgroundColorBottom = "#ff4e5c";
          break;
        }
        break;
      }
    }

    /// <summary>
    /// Returns the loaded value unless it is null or empty, so ("", "x") gives "x" and ("y", "x")
    /// gives "y".
    /// </summary>
    private string TryGetLoadedString(string loaded, string defaultValue) {
      if (string.IsNullOrEmpty(loaded)) {
        return defaultValue;
      }
      else {
        return loaded;
      }
    }
  }
}
