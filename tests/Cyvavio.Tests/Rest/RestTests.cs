using Cyvavio.Cozmo;
using Cyvavio.Start;
using Cyvavio.UI;
using DataPersistence;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Cyvavio.Tests.Rest {
  // The boot Wi-Fi panel, the gradient effect and the trick statistics kept with the profile.
  public class RestTests {
    static GameObject CreateFromView(string path) {
      TestHost.Begin();
      Boot.CreateStartObjects();
      return UIManager.CreateUIElement((GameObject)ViewLoader.Load(path, typeof(GameObject)), UIManager.Instance.transform);
    }

    [Fact]
    public void WifiPanelHidesAndResumesOnceConnectivityReturnsAndOpensTheWifiPanel() {
      GameObject panel = CreateFromView("Views/Boot/OBBWifiMessage.json");
      int resumed = 0, opened = 0;
      // Reachability is set before initialization so the panel starts offline; the check callback
      // reads Application.internetReachability, which the test host is expected to answer with
      // this value.
      UnityHost.InternetReachability = NetworkReachability.NotReachable;
      panel.GetComponent<OBBWifiMessage>().InitializeOBBWifiMessage(() => opened++, () => resumed++,
        () => Application.internetReachability != NetworkReachability.NotReachable);
      Assert.Equal(Localization.Get("boot.OBBWifiPanel"), panel.transform.Find("WifiButton").Find("Label").GetComponent<CyvavioTextLegacy>().text);
      // The panel stays shown for 30 offline frames; one frame after reachability returns it hides
      // and calls the resume callback once.
      UnityHost.RunFrames(30);
      Assert.True(panel.activeSelf);
      UnityHost.InternetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
      UnityHost.RunFrames(1);
      Assert.False(panel.activeSelf);
      Assert.Equal(1, resumed);
      // OpenWifiPanel is expected to call the open callback each time it is invoked.
      panel.GetComponent<OBBWifiMessage>().OpenWifiPanel();
      Assert.Equal(1, opened);
    }

    [Fact]
    public void GradientWritesItsColorsIntoACopyOfItsMaterialAndTheNormalizedHeightIntoUv1() {
      CozmoImage image = CreateFromView("Views/Widgets/CozmoImageGradient.json").GetComponent<CozmoImage>();
      UnityHost.RunFrames(1);
      Material source = (Material)ViewLoader.Load("Materials/PlayCardGradient.mat.json", typeof(Material));
      // The image's material must be a separate instance from the loaded source, so the colours
      // written below leave the shared asset unchanged.
      Assert.NotSame(source, image.material);
      Assert.Equal(Color.red, image.material.GetColor("_Color"));
      Assert.Equal(Color.blue, image.material.GetColor("_Color2"));
      Assert.Equal(1f, image.material.GetFloat("_Exponential"));
      Assert.Equal(0.25f, image.material.GetFloat("_Center"));
      VertexHelper mesh = VertexHelper.FromGraphic(image);
      UIVertex vertex = new UIVertex();
      // The quad has two heights only, so the normalized height in uv1.y is 1 for the top vertices
      // (positive y) and 0 for the bottom ones.
      for (int i = 0; i < mesh.currentVertCount; i++) {
        mesh.PopulateUIVertex(ref vertex, i);
        Assert.Equal(vertex.position.y > 0 ? 1f : 0f, vertex.uv1.y);
      }
    }

    [Fact]
    public void TrickStatisticsRaiseTheNewCountAndAreKeptWithTheSavedProfile() {
      string dataPath = TestHost.Begin();
      SparkableThingStatistics stats = DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics;
      int completed = 0, failed = 0;
      // Each handler stores the new count it is given.
      stats.GetSparkableThingStat(SparkableThings.DoATrick).OnCompletedChange += count => completed = count;
      stats.GetSparkableThingStat(SparkableThings.DoATrick).OnFailedChange += count => failed = count;
      stats.RegisterTrickStat(SparkableThings.DoATrick, TrickStatType.COMPLETED);
      stats.RegisterTrickStat(SparkableThings.DoATrick, TrickStatType.COMPLETED);
      Assert.Equal(2, completed);
      Assert.Equal(0, failed);
      // Save writes to the data path returned by Begin.
      DataPersistenceManager.Instance.Save();

      // Begin resets the host. The profile is read only after PersistentDataPath points back at
      // the first directory, so the saved count of 2 is loaded, and one more completion gives 3.
      TestHost.Begin();
      UnityHost.PersistentDataPath = dataPath;
      stats = DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics;
      stats.GetSparkableThingStat(SparkableThings.DoATrick).OnCompletedChange += count => completed = count;
      stats.RegisterTrickStat(SparkableThings.DoATrick, TrickStatType.COMPLETED);
      Assert.Equal(3, completed);
    }
  }
}
