/*
 * Tests the Automation component's record and playback end to end. Each test starts with
 * TestHost.Begin, which returns the directory that holds the .rec file, then builds a scene or
 * starts the hub and records through the real controls. They check the .rec lines, the
 * <name>_Results.log and the screenshots in the <name>_Results folder. The nightly cases record
 * first, call UnityHost.Reset, write a cfg naming the .rec file and let Boot.Run play it back.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Cozmo.Needs.UI;
using Cyvavio.Start;
using UnityEngine;
using Xunit;
using AutomationComponent = Cyvavio.Core.UI.Automation.Automation;

namespace Cyvavio.Tests.Automation {
  public class AutomationTests {
    [Fact]
    public void RecordWritesClickValueScreenAndTextLines() {
      string dir = TestHost.Begin();
      var scene = AutomationScene.Build();
      string path = Path.Combine(dir, "Run.rec");
      scene.RecordSession(path);
      string[] lines = File.ReadAllLines(path);
      // Each line is a leading number, then kind and target or data, one per event of
      // RecordSession: click, slider values, screen hash, label text.
      Assert.Equal(4, lines.Length);
      Assert.Matches(@"^[\d.]+:click:PlayButton:0\.16\d*$", lines[0]);
      Assert.Matches(@"^[\d.]+:value:Volume:0\.5 0\.3 0\.9$", lines[1]);
      Assert.Matches(@"^[\d.]+:screen:[0-9a-f]{32}$", lines[2]);
      Assert.Matches(@"^[\d.]+:text:Clicked$", lines[3]);
      // A screen check must not leave a record.png in the working directory.
      Assert.False(File.Exists("./record.png"));
    }

    [Fact]
    public void PlayFileTwiceReplaysInOrderAndLogsPasses() {
      string dir = TestHost.Begin();
      var scene = AutomationScene.Build();
      string path = Path.Combine(dir, "Run.rec");
      scene.RecordSession(path);
      // Setting 0.5 fires the slider listener before the Clear below, so the list starts empty.
      // Playback 1 then adds 0.3 and 0.9. Playback 2 replays the values 0.5, 0.3, 0.9, starting
      // from 0.9, and adds all three. That gives the expected list 0.3, 0.9, 0.5, 0.3, 0.9.
      scene.Label.text = "Ready";
      scene.Slider.value = 0.5f;
      scene.Clicks = 0;
      scene.SliderValues.Clear();
      var automation = AutomationComponent.Instance;
      automation.PlayFile(path, 2);
      Assert.True(UnityHost.RunUntil(() => automation.IsIdle, 2000));
      Assert.Equal(2, scene.Clicks);
      Assert.Equal(new[] { 0.3f, 0.9f, 0.5f, 0.3f, 0.9f }, scene.SliderValues);
      string[] log = File.ReadAllLines(Path.Combine(dir, "Run_Results.log"));
      // The log has four lines, all starting "RanEvent: True", and the third is the screen check.
      Assert.Equal(4, log.Length);
      Assert.All(log, line => Assert.StartsWith("RanEvent: True ", line));
      Assert.Contains("Event: screen", log[2]);
    }

    [Fact]
    public void PlaybackOfMissingControlLogsFalse() {
      string dir = TestHost.Begin();
      Boot.CreateStartObjects();
      string path = Path.Combine(dir, "Gone.rec");
      // The '#' line yields no log entry, because the log must begin with the result for the
      // click. That click names a control that is not in the scene, so its result is False.
      File.WriteAllText(path, "# no such button\n0.1:click:Missing:0.2\n");
      AutomationComponent.Instance.PlayFile(path);
      Assert.True(UnityHost.RunUntil(() => AutomationComponent.Instance.IsIdle, 100));
      Assert.StartsWith("RanEvent: False", File.ReadAllText(Path.Combine(dir, "Gone_Results.log")));
    }

    [Fact]
    public void NightlySmokeTestPlaysCfgTakesScreenshotsAndQuits() {
      string dir = TestHost.Begin();
      AutomationScene.Build().RecordSession(Path.Combine(dir, "Run.rec"));
      // Drops the recording scene. The cfg run then starts on a freshly built scene whose Clicks
      // count only the replay.
      UnityHost.Reset();
      File.WriteAllText(Path.Combine(dir, "SmokeTest.cfg"), "Run.rec\n\n");
      var scene = AutomationScene.Build();
      Assert.True(Boot.Run(5000));
      Assert.Equal(1, scene.Clicks);
      // The cfg is consumed by the run and must be gone afterwards.
      Assert.False(File.Exists(Path.Combine(dir, "SmokeTest.cfg")));
      Assert.Equal(4, File.ReadAllLines(Path.Combine(dir, "Run_Results.log")).Length);
      var shots = Directory.GetFiles(Path.Combine(dir, "Run_Results")).Select(Path.GetFileName).OrderBy(n => n);
      Assert.Equal(new[] { "StepNumber1.png", "StepNumber2.png", "StepNumber3.png" }, shots);
      // The screenshot files are read as text here; the third one must contain the label's quoted
      // "Clicked".
      Assert.Contains("\"Clicked\"", File.ReadAllText(Path.Combine(dir, "Run_Results", "StepNumber3.png")));
    }

    // A card click recorded on the hub at start, then replayed by the nightly run that RunPlaybackFileOnStart arms;
    // the armed start writes the app's launch time.
    [Fact]
    public void HubCardClickRecordedAtStartReplaysInTheArmedNightlyRun() {
      string dir = TestHost.Begin();
      string launchTime = Path.Combine(dir, "LaunchTime.dat");
      TestHost.StartHub();
      GameObject card = HubWorldBase.Instance.NeedsHubView.CarouselScroll.FreePlayButton.gameObject;
      AutomationComponent.Instance.RecordFile(Path.Combine(dir, "Hub.rec"));
      UnityHost.RunFrames(5);
      TestHost.Press(card);
      UnityHost.RunFrames(3);
      TestHost.Release(card);
      AutomationComponent.Instance.Stop();
      Assert.Matches(@"^[\d.]+:click:ActivityFreePlayCard:[\d.]+$", File.ReadAllText(Path.Combine(dir, "Hub.rec")).Trim());
      // Recording alone must not write the launch time; only the armed start below does.
      Assert.False(File.Exists(launchTime));

      UnityHost.Reset();
      string cfg = Path.Combine(dir, "nightly.cfg");
      File.WriteAllText(cfg, "Hub.rec\n");
      // The nightly run is armed before the hub starts again, so the next start plays Hub.rec.
      AutomationComponent.RunPlaybackFileOnStart(cfg);
      TestHost.StartHub();
      // The carousel is moved to index 1 before the run. After the replayed card click, the active
      // button index must be 3.
      HubWorldBase.Instance.NeedsHubView.CarouselScroll.TweenToButtonIndex(1);
      Assert.True(Boot.Run(5000));
      Assert.Equal(3, CozmoCarouselButtonManager.ActiveButtonIndex);
      Assert.StartsWith("RanEvent: True", File.ReadAllText(Path.Combine(dir, "Hub_Results.log")));
      string shot = File.ReadAllText(Path.Combine(dir, "Hub_Results", "StepNumber1.png"));
      Assert.Contains("ActivityFreePlayCard", shot);
      Assert.Contains("PlayMeterWidget", shot);
      // The value parsed from LaunchTime.dat must lie between 0 and 30.
      Assert.InRange(double.Parse(File.ReadAllText(launchTime)), 0.0, 30.0);
    }
  }
}
