using Cozmo.Needs.Sparks.UI;
using Cozmo.UI;
using Cyvavio.Start;
using DataPersistence;
using UnityEngine;
using Xunit;

namespace Cyvavio.Tests.PlayCards {
  // Issue 9 jobs: a PlayCard started as the Sparks view starts it, and the education-mode widget.
  public class PlayCardTests {
    static GameObject CreateView(string path) {
      TestHost.Begin();
      Boot.CreateStartObjects();
      return UIManager.CreateUIElement((GameObject)ViewLoader.Load(path, typeof(GameObject)), UIManager.Instance.transform);
    }

    static PlayCard StartCard(PlayCardInfo info) {
      PlayCard card = CreateView("Views/Sparks/PlayCard.json").GetComponent<PlayCard>();
      card.Initialize(info, "sparks_view");
      return card;
    }

    static Transform Find(PlayCard card, string path) {
      Transform t = card.transform;
      foreach (string name in path.Split('/')) {
        t = t.Find(name);
      }
      return t;
    }

    static T Part<T>(PlayCard card, string path) where T : Component {
      return Find(card, path).GetComponent<T>();
    }

    static Color Html(string html) {
      Color color;
      Assert.True(ColorUtility.TryParseHtmlString(html, out color));
      return color;
    }

    static void SetSparks(int amount) {
      Inventory inventory = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;
      string sparkId = RewardedActionManager.Instance.SparkID;
      inventory.AddItemAmount(sparkId, amount - inventory.GetItemAmount(sparkId));
    }

    [Theory]
    [InlineData("spark_a_game", null, "ASK FOR A GAME", "#0E9BADFF", "#1194B9FF", "img_PlayCard_games", 1230f, "5", null, null)]
    [InlineData("spark_a_trick", null, "ASK FOR A TRICK", "#8349B0FF", "#BA83E7FF", "img_playCard_tricks", 745f, "3", null, null)]
    [InlineData("more_games", null, "MORE GAMES", "#8349B0FF", "#BA83E7FF", "img_CodeLab_Art", 930f, null, "Open in Code Lab", null)]
    [InlineData("list_tricks_and_games", null, "NEW ABILITIES", "#ee7a0e", "#fcf693", "icon_newtricksgames", 830f, null, null, "Tricks and Games")]
    [InlineData("list_tricks_and_games_old", null, "ABILITIES", "#709839FF", "#9AD61CFF", "img_PlayCard_abilities", 1030f, null, null, null)]
    [InlineData("code_lab", "img_CodeLab_Project", "OPEN IN CODE LAB", "#0E9BADFF", "#1194B9FF", "img_CodeLab_Project", 745f, null, null, null)]
    public void EachCardTypeShowsItsDefaultsAndUpperCasedTitle(string type, string icon, string title, string titleColor, string outline,
                                                               string iconName, float width, string cost, string badge, string section) {
      var data = new PlayCardData { PlayCardType = type, IconAssetName = icon, CodeLabProjectColor = CodeLabColor.GREEN };
      if (type == PlayCardType.CODE_LAB) {
        data.TitleTextValue = "whatsNew.button.openInCodeLab";
      }
      PlayCard card = StartCard(new PlayCardInfo(data));
      CozmoText titleText = Part<CozmoText>(card, "Border/Title");
      Assert.Equal(title, titleText.text);
      Assert.Equal(Html(titleColor), titleText.color);
      Assert.Equal(Html(outline), Part<CozmoImage>(card, "Border").color);
      Assert.Equal(iconName, Part<CozmoImage>(card, "Border/Background/IconMask/Icon").sprite.name);
      Assert.Equal(width, card.GetComponent<RectTransform>().sizeDelta.x, 1);
      Assert.Equal(cost != null, Find(card, "Border/Sparks").gameObject.activeSelf);
      Assert.Equal(cost, cost != null ? Part<CozmoText>(card, "Border/Sparks/Cost").text : null);
      Assert.Equal(badge != null, Find(card, "Border/BottomBadge").gameObject.activeSelf);
      Assert.Equal(badge, badge != null ? Part<CozmoText>(card, "Border/BottomBadge/Badge/Text").text : null);
      Assert.Equal(section != null, Part<CozmoText>(card, "SectionTitle").enabled);
      if (type == PlayCardType.CODE_LAB) {
        Assert.Equal(Html("#80ca15"), Part<CozmoImage>(card, "Border/Background").material.GetColor("_Color"));
      }
    }

    [Fact]
    public void TrickCardIsInteractableAndTintedOnlyWithEnoughSparks() {
      PlayCard card = StartCard(new PlayCardInfo(new PlayCardData { PlayCardType = PlayCardType.SPARK_A_TRICK }));
      var button = card.GetComponent<CozmoButton>();
      CozmoText cost = Part<CozmoText>(card, "Border/Sparks/Cost");
      SetSparks(3);
      card.HandleUpdateButton();
      Assert.True(button.Interactable);
      Assert.Equal(UIColorPalette.GeneralSparkTintColor.CanAffordColor, cost.color);
      SetSparks(2);
      card.HandleUpdateButton();
      Assert.False(button.Interactable);
      Assert.Equal(UIColorPalette.GeneralSparkTintColor.CannotAffordColor, cost.color);
    }

    [Fact]
    public void PressingAnInteractableCardCallsItsCallback() {
      int presses = 0;
      var info = new PlayCardInfo(new PlayCardData { PlayCardType = PlayCardType.SPARK_A_GAME }) {
        ButtonCallbackAction = () => presses++, DasEventButtonName = "spark_a_game_button"
      };
      PlayCard card = StartCard(info);
      SetSparks(5);
      card.HandleUpdateButton();
      TestHost.Press(card.gameObject);
      TestHost.Release(card.gameObject);
      Assert.Equal(1, presses);
      SetSparks(4);
      card.HandleUpdateButton();
      TestHost.Press(card.gameObject);
      TestHost.Release(card.gameObject);
      Assert.Equal(1, presses);
    }

    [Fact]
    public void EduModeSettingShowsAndHidesItsObject() {
      GameObject eduOnly = CreateView("Views/Widgets/ActivateWithEduMode.json").transform.Find("EduOnly").gameObject;
      DeviceSettings settings = DataPersistenceManager.Instance.Data.DeviceSettings;
      settings.EduModeActivated = false;
      UnityHost.RunFrames(1);
      Assert.False(eduOnly.activeSelf);
      settings.EduModeActivated = true;
      Assert.True(eduOnly.activeSelf);
      settings.EduModeActivated = false;
      Assert.False(eduOnly.activeSelf);
    }
  }
}
