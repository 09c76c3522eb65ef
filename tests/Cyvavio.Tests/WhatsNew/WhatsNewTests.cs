/*
 * Opens What's New modals from the shipped data and views, then checks which ones appear, their
 * texts and colours, their buttons, and what gets saved. StartApp marks every listed feature as
 * seen today except the ones passed in, so only those can open at start. Show then picks the
 * single modal of the requested type. Find walks a slash-separated child path, Click sends a press
 * and release, and AssertRgb compares colours with a tolerance. The email tests redirect web
 * requests to a local SubscribeService and inspect what it received.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Cozmo.UI;
using Cozmo.WhatsNew;
using Cyvavio.Start;
using DataPersistence;
using EmailService;
using Newtonsoft.Json;
using TMPro;
using UnityEngine;
using UnityEngine.Video;
using Xunit;

namespace Cyvavio.Tests.WhatsNew {
  // What's New modals opened from the shipped data and views.
  public class WhatsNewTests {
    /// <summary>
    /// Six feature ids. The sequence test shows only five of them opening from a fresh profile, so
    /// FrenchTricksNote never opens here.
    /// </summary>
    static readonly string[] kFeatures = { "NewTricksNote", "FrenchTricksNote", "CodeLabFireTruck", "CozmoPerformsPromo", "CozmoPerformsVideo", "EmailSignUp" };

    // Starts the app from a profile where every feature but the given ones has been seen.
    static void StartApp(params string[] unseen) {
      foreach (string featureId in kFeatures.Except(unseen)) {
        // The seen date is today, the same value the sequence test later expects for each key it
        // saves.
        DataPersistenceManager.Instance.Data.DefaultProfile.WhatsNewFeaturesSeen[featureId] = DataPersistenceManager.Today;
      }
      Boot.CreateStartObjects();
      // Two frames give the start time to open whatever modal is due.
      UnityHost.RunFrames(2);
    }

    // The feature's modal as it opens at start.
    static T Show<T>(string featureId) where T : BaseWhatsNewModal {
      // A fresh data path per call keeps seen dates and the profile flags from leaking between
      // tests.
      TestHost.Begin();
      StartApp(featureId);
      // SingleOrDefault returns null when no modal of the type opened and throws when more than
      // one did.
      return Object.FindObjectsOfType<T>().SingleOrDefault();
    }

    static Transform Find(Component view, string path) {
      Transform found = view.transform;
      foreach (string name in path.Split('/')) {
        // Each segment goes one level down. A missing name gives null, and the next step then
        // throws.
        found = found.Find(name);
      }
      return found;
    }

    static string Text(Component view, string path) {
      return Find(view, path).GetComponent<CozmoText>().text;
    }

    static void Click(Component view, string path) {
      GameObject button = Find(view, path).gameObject;
      TestHost.Press(button);
      TestHost.Release(button);
    }

    static void AssertRgb(Color color, float r, float g, float b) {
      // Only RGB is compared and alpha is ignored. A tolerance of 0.002 is about half of 1/255, so
      // each channel must match to the nearest 8-bit step.
      Assert.Equal(new[] { r, g, b }, new[] { color.r, color.g, color.b }, new ToleranceComparer());
    }

    class ToleranceComparer : System.Collections.Generic.IEqualityComparer<float> {
      public bool Equals(float a, float b) { return Mathf.Abs(a - b) < 0.002f; }
      /// <summary>
      /// A constant hash keeps two nearly equal floats from being told apart before Equals is
      /// consulted.
      /// </summary>
      public int GetHashCode(float f) { return 0; }
    }

    static bool ModalsClosed() {
      // Waits up to 100 frames for every modal to close.
      return UnityHost.RunUntil(() => !UIManager.Instance.AreAnyModalsOpen, 100);
    }

    [Theory]
    [InlineData("NewTricksNote", "WhatsNewTextOnlyModal", "New Tricks", 0.5f, 0.5f, 0.5f)]
    [InlineData("CodeLabFireTruck", "CodeLabWhatsNewModal", "Code Lab: Fire Truck", 1f, 128 / 255f, 0f)]
    [InlineData("CozmoPerformsPromo", "PromotionalWhatsNewModal", "Cozmo Performs", 204 / 255f, 0f, 102 / 255f)]
    [InlineData("CozmoPerformsVideo", "VideoWhatsNewModal", "New Game", 0f, 153 / 255f, 153 / 255f)]
    [InlineData("EmailSignUp", "EmailCollectionWhatsNewModal", "Stay in Touch", 51 / 255f, 102 / 255f, 1f)]
    public void FeatureWhoseDatesAndDeterminantsPassOpensItsModal(string featureId, string modalType, string title, float r, float g, float b) {
      // Each row gives the expected modal class, its title and its left cap colour. The colours
      // are written as byte values over 255.
      BaseWhatsNewModal modal = Show<BaseWhatsNewModal>(featureId);
      Assert.Equal(modalType, modal.GetType().Name);
      Assert.Equal(title, Text(modal, "Title"));
      // The cap colour and the gradient alpha are read only after ten frames have run.
      UnityHost.RunFrames(10);
      AssertRgb(modal.transform.Find("LeftCap").GetComponent<CozmoImage>().color, r, g, b);
      Assert.Equal(1f, modal.transform.Find("Gradient").GetComponent<CozmoImage>().color.a);
    }

    [Fact]
    public void PromotionalModalShowsItsTextsAndButtonColours() {
      PromotionalWhatsNewModal modal = Show<PromotionalWhatsNewModal>("CozmoPerformsPromo");
      Assert.Equal("New Game", Text(modal, "ModalTitle"));
      Assert.Equal("Put on a show: pick Cozmo's talents and play them in order.", Text(modal, "Description"));
      Assert.Equal("Let's Perform", Text(modal, "ColoredButton/Label"));
      AssertRgb(Find(modal, "ColoredButton/Label").GetComponent<CozmoText>().color, 51 / 255f, 0f, 102 / 255f);
      AssertRgb(modal.transform.Find("ColoredButton").GetComponent<CozmoImage>().color, 1f, 204 / 255f, 0f);
      Assert.Equal("icon_cozmo_performs", modal.transform.Find("Icon").GetComponent<CozmoImage>().sprite.name);
    }

    [Fact]
    public void FeatureWhoseDeterminantFailsOpensNothing() {
      TestHost.Begin();
      // A profile whose email is already collected makes the EmailSignUp determinant fail, and
      // FrenchTricksNote opens nothing here either.
      DataPersistenceManager.Instance.Data.DefaultProfile.IsEmailCollected = true;
      StartApp("FrenchTricksNote", "EmailSignUp");
      Assert.False(UIManager.Instance.AreAnyModalsOpen);
    }

    [Fact]
    public void DueModalsOpenOneAfterAnotherAtStartAndSeenOnesNotAgain() {
      string data = TestHost.Begin();
      // Nothing is marked seen, so every due modal is offered in turn.
      Boot.CreateStartObjects();
      int closed = 0;
      Assert.True(UnityHost.RunUntil(() => {
        BaseWhatsNewModal[] open = Object.FindObjectsOfType<BaseWhatsNewModal>();
        // The queue never shows two What's New modals at once.
        Assert.True(open.Length <= 1);
        // The close button is clicked only once the modal has stopped animating.
        if (open.Length == 1 && !open[0].IsAnimating) {
          Click(open[0], "CloseButton");
          closed++;
        }
        return closed == 5 && !UIManager.Instance.AreAnyModalsOpen;
      }, 300));
      SaveData saved = JsonConvert.DeserializeObject<SaveData>(File.ReadAllText(Path.Combine(data, "SaveData.json")));
      // The keys come back in the order the modals were shown, so EmailSignUp is saved before the
      // two CozmoPerforms features.
      Assert.Equal(new[] { "NewTricksNote", "CodeLabFireTruck", "EmailSignUp", "CozmoPerformsPromo", "CozmoPerformsVideo" }, saved.DefaultProfile.WhatsNewFeaturesSeen.Keys);
      Assert.All(saved.DefaultProfile.WhatsNewFeaturesSeen.Values, date => Assert.Equal(DataPersistenceManager.Today, date));
      // The second start reads the file just saved, and in 30 frames it opens no modal.
      UnityHost.Reset();
      Boot.CreateStartObjects();
      UnityHost.RunFrames(30);
      Assert.False(UIManager.Instance.AreAnyModalsOpen);
    }

    [Fact]
    public void CodeLabButtonStoresTheDeepLinkRaisesMainButtonAndCloses() {
      CodeLabWhatsNewModal modal = Show<CodeLabWhatsNewModal>("CodeLabFireTruck");
      bool mainPressed = false;
      // The main-button event is subscribed before the click, so the assert can see it was raised.
      modal.OnMainButtonPressed += () => mainPressed = true;
      Assert.True(modal.transform.Find("CodeLabButton").gameObject.activeSelf);
      Click(modal, "CodeLabButton");
      // The button stores the feature's link in the static, which TestHost.Begin clears for each
      // test.
      Assert.Equal("6f1c2a3e-8b4d-4e5f-9a60-7b8c9d0e1f23", WhatsNewModalManager.DeepLink);
      Assert.True(mainPressed);
      Assert.True(ModalsClosed());
    }

    [Fact]
    public void VideoModalPlaysItsVideoThenClosesAndTriggersTheNextPopup() {
      VideoWhatsNewModal modal = Show<VideoWhatsNewModal>("CozmoPerformsVideo");
      // The first press starts the video and retitles the modal. The continue button only appears
      // after a wait.
      Click(modal, "ColoredButton");
      ShowCozmoVideo video = modal.GetComponentInChildren<ShowCozmoVideo>();
      Assert.True(video.GetComponent<VideoPlayer>().isPlaying);
      Assert.Equal("Cozmo has a few talents.\nLine them up and let the show begin!", Text(video, "Subtitles"));
      Assert.Equal("CozmoPerforms", WhatsNewModalManager.DeepLink);
      Assert.Equal("Ready for the Show?", Text(modal, "Title"));
      Assert.Equal("Try It", Text(modal, "ColoredButton/Label"));
      GameObject continueButton = video.transform.Find("ContinueButton").gameObject;
      Assert.True(UnityHost.RunUntil(() => continueButton.activeSelf, 100));
      Click(video, "ContinueButton");
      UnityHost.RunFrames(1);
      // Once continue is pressed, the video component is destroyed and compares equal to null.
      Assert.True(video == null);
      Click(modal, "ColoredButton");
      // NewTricksNote was marked seen by Show, so this text-only modal comes from the video modal
      // closing, not from the start queue.
      Assert.True(UnityHost.RunUntil(() => Object.FindObjectsOfType<WhatsNewTextOnlyModal>().Length == 1, 100));
      Assert.True(modal == null);
      Assert.Equal("New Tricks", Text(Object.FindObjectsOfType<WhatsNewTextOnlyModal>()[0], "Title"));
    }

    [Fact]
    public void ValidEmailIsPostedToTheSubscribeServiceAndMarksTheProfile() {
      // Port 0 lets the system choose a free port, and BaseUrl carries the actual address.
      using (SubscribeService service = new SubscribeService("localhost", 0)) {
        // Requests to this base URL go to the local service instead.
        WWW.UrlMap["https://www.robotmaker.example"] = service.BaseUrl;
        EmailCollectionWhatsNewModal modal = Show<EmailCollectionWhatsNewModal>("EmailSignUp");
        TMP_InputField field = modal.GetComponentInChildren<TMP_InputField>();
        Assert.Equal("Enter your email", field.text);
        // Pressing the field focuses it, and ConsoleInput then feeds the typed line into it.
        TestHost.Press(field.gameObject);
        TestHost.Release(field.gameObject);
        ConsoleInput.Start(new System.IO.StringReader("player@robotmaker.example\n"));
        // The sleep gives the console reader time to deliver the line. The wait allows up to 500
        // frames.
        Assert.True(UnityHost.RunUntil(() => { Thread.Sleep(2); return field.text == "player@robotmaker.example"; }, 500));
        Click(modal, "ColoredButton");
        PlayerProfile profile = DataPersistenceManager.Instance.Data.DefaultProfile;
        // The subscription is posted asynchronously, so the test waits for the profile flag before
        // reading what the service got.
        Assert.True(UnityHost.RunUntil(() => { Thread.Sleep(5); return profile.IsEmailCollected; }, 1000));
        // Single also proves that exactly one request was sent.
        SubscribeService.ReceivedRequest request = service.Received.Single();
        Assert.Null(request.Error);
        Assert.Equal("player@robotmaker.example", (string)request.Json["email"]);
        Assert.Equal("en_US", (string)request.Json["clientAppLocale"]);
        Assert.Equal("EmailCollectionWhatsNewModal", (string)request.Json["subscriptionMedium"]);
        Assert.Equal(new[] { "SubscriberCyvavioEmails", "SubscriberVector", "SubscriberCozmo" }, request.Json["subscriptions"].ToObject<string[]>());
        Assert.True(ModalsClosed());
      }
    }

    [Fact]
    public void InvalidEmailShowsAsInvalidAndSendsNothing() {
      using (SubscribeService service = new SubscribeService("localhost", 0)) {
        WWW.UrlMap["https://www.robotmaker.example"] = service.BaseUrl;
        EmailCollectionWhatsNewModal modal = Show<EmailCollectionWhatsNewModal>("EmailSignUp");
        TMP_InputField field = modal.GetComponentInChildren<TMP_InputField>();
        // The modal treats this address as invalid. The text stays grey until submit and turns red
        // on the press.
        field.text = "player@robotmaker";
        AssertRgb(field.textComponent.color, 0.5f, 0.5f, 0.5f);
        Click(modal, "ColoredButton");
        Assert.Equal(Color.red, field.textComponent.color);
        // Frames and a sleep give any request time to reach the service before the test asserts
        // nothing arrived.
        UnityHost.RunFrames(30);
        Thread.Sleep(100);
        Assert.Empty(service.Received);
        // After the rejected submit, the modal stays open and the profile is unchanged.
        Assert.True(UIManager.Instance.AreAnyModalsOpen);
        Assert.False(DataPersistenceManager.Instance.Data.DefaultProfile.IsEmailCollected);
      }
    }
  }
}
