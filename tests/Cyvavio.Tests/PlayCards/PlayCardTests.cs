/*
 * Checks the Sparks play cards opened from the hub, the low-spark toast raised from a trick cell,
 * and a widget that follows the education-mode device setting. The class does not derive from
 * EngineTestBase, so each test calls TestHost.Begin itself. CreateView also creates the boot start
 * objects and instantiates a view loaded from JSON under the UI manager.
 */
using System.Linq;
using Cozmo.Needs.Sparks.UI;
using Cozmo.UI;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Start;
using DataPersistence;
using UnityEngine;
using Xunit;

namespace Cyvavio.Tests.PlayCards {
  // The Sparks view as the hub opens it, and the education-mode widget.
  public class PlayCardTests {
    static GameObject CreateView(string path) {
      TestHost.Begin();
      Boot.CreateStartObjects();
      // The loaded object is instantiated as a child of UIManager's transform.
      return UIManager.CreateUIElement((GameObject)ViewLoader.Load(path, typeof(GameObject)), UIManager.Instance.transform);
    }

    static GameObject Button(string id) {
      // First takes the first match if ids repeat and throws if there is none.
      return Object.FindObjectsOfType<AutomationIdComponent>().First(a => a.Id == id).gameObject;
    }

    static void Click(GameObject go) {
      TestHost.Press(go);
      TestHost.Release(go);
      // One frame after the release lets the click's result appear before the next lookup.
      UnityHost.RunFrames(1);
    }

    [Fact]
    public void PlayButtonOpensTheShownCardsAndTheTrickCardFollowsTheSparkCount() {
      TestHost.Begin();
      TestHost.StartHub();
      Inventory inventory = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;
      // With two sparks the trick card starts disabled, and the test expects the third spark to
      // make it affordable.
      inventory.AddItemAmount("spark", 2);
      Click(Button("hub_play_button"));
      // The invisible and the out-of-date entries are left out.
      Assert.Equal(new[] { "ASK FOR A TRICK", "ASK FOR A GAME", "CODE LAB: FIRE TRUCK" },
                   Object.FindObjectsOfType<PlayCard>().Select(c => c.transform.Find("Border").Find("Title").GetComponent<CozmoText>().text));
      CozmoButton trickCard = Button("play_card_spark_a_trick").GetComponent<CozmoButton>();
      CozmoText cost = trickCard.transform.Find("Border").Find("Sparks").Find("Cost").GetComponent<CozmoText>();
      Assert.False(trickCard.Interactable);
      Assert.Equal(UIColorPalette.GeneralSparkTintColor.CannotAffordColor, cost.color);
      // No frame runs between adding the spark and the checks, so the card and its cost colour
      // must follow the inventory change at once.
      inventory.AddItemAmount("spark", 1);
      Assert.True(trickCard.Interactable);
      Assert.Equal(UIColorPalette.GeneralSparkTintColor.CanAffordColor, cost.color);
    }

    [Fact]
    public void WithTooFewSparksACellOpensTheToastOverTheViewAndItClosesByItself() {
      TestHost.Begin();
      TestHost.StartHub();
      Click(Button("ActivityTricksCard"));
      Click(Button("spark_cell_FireTruckAlarm"));
      ToastModal toast = Object.FindObjectOfType<ToastModal>();
      float opened = Time.time;
      Assert.Equal("Not enough sparks for this trick yet.", toast.GetComponentInChildren<CozmoText>().text);
      // Unity's null comparison turns true once the toast destroys itself, expected 5 to 5.6
      // seconds after it opened, with the Sparks view still present.
      Assert.True(UnityHost.RunUntil(() => toast == null, 300));
      Assert.InRange(Time.time - opened, 5f, 5.6f);
      Assert.NotNull(Object.FindObjectOfType<SparksView>());
    }

    [Fact]
    public void EduModeSettingShowsAndHidesItsObject() {
      GameObject eduOnly = CreateView("Views/Widgets/ActivateWithEduMode.json").transform.Find("EduOnly").gameObject;
      DeviceSettings settings = DataPersistenceManager.Instance.Data.DeviceSettings;
      // Setting false and running one frame fixes the starting state; after that, each change must
      // show without a frame.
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
