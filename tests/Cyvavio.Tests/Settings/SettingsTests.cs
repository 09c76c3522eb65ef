using System.Collections.Generic;
using System.Linq;
using Cozmo.Settings;
using Cozmo.UI;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Cyvavio.Tests.Settings {
  // The settings view from the hub's settings button: battery panel and cube screens, against the engine stand-in.
  public class SettingsTests : EngineTestBase {
    const uint kCube1 = 0xC0BE0001, kSpare = 0xC0BE0004;

    static IRobot StartAppWithCubes() {
      IRobot robot = StartApp();
      // Waits for exactly three cubes, so tests with a spare still expect three connected.
      Assert.True(RunUntil(() => robot.LightCubes.Count == 3));
      return robot;
    }

    // The hub's settings button, as a user taps it.
    static SettingsView OpenSettings() {
      Tap(HubWorldBase.Instance.NeedsHubView.transform.Find("SettingsButton"));
      UnityHost.RunFrames(1);
      return UnityEngine.Object.FindObjectOfType<SettingsView>();
    }

    // The settings view's cube connection button; waits out the modal's first refresh and returns its three slots.
    static Transform[] OpenCubeConnection(SettingsView settings = null) {
      Tap((settings ?? OpenSettings()).transform.Find("CubeConnectionButton"));
      Transform slots = UnityEngine.Object.FindObjectOfType<SettingsAdvancedCubeConnection>().transform.Find("Slots");
      // RunSeconds measures Time.time across 2 ms-paced frames, so the wait ends at the first
      // frame past 2.6 seconds, after the modal's first refresh.
      RunSeconds(2.6f);
      return new[] { slots.GetChild(0), slots.GetChild(1), slots.GetChild(2) };
    }

    static GameObject Dimmer(Transform slot) {
      // The dimmer sits two levels above a slot, so all slots share it.
      return slot.parent.parent.Find("BackgroundDimmer").gameObject;
    }

    static void Tap(Transform target) {
      TestHost.Press(target.gameObject);
      TestHost.Release(target.gameObject);
    }

    static Transform Find(Transform root, string path) {
      // A missing segment makes Find return null, and the next iteration then throws a
      // NullReferenceException.
      foreach (string name in path.Split('/')) {
        root = root.Find(name);
      }
      return root;
    }

    static string Text(Transform root, string path) {
      return Find(root, path).GetComponent<CozmoText>().text;
    }

    static string SpriteName(Transform root, string path) {
      return Find(root, path).GetComponent<Image>().sprite.name;
    }

    static Transform Label(Transform slot, uint factoryId) {
      // Labels show the id in decimal (uint.ToString()), while Selections formats it in hex;
      // FirstOrDefault gives null when no label has that id.
      return slot.Find("Labels").Cast<Transform>().FirstOrDefault(label => Text(label, "FactoryID") == factoryId.ToString());
    }

    List<string> Selections() {
      return Received(MessageGameToEngine.Tag.BlockSelectedMessage)
        .Select(m => m.BlockSelectedMessage.factoryId.ToString("X") + " " + m.BlockSelectedMessage.selected).ToList();
    }

    List<SetAllActiveObjectLEDs> Lights() {
      return Received(MessageGameToEngine.Tag.SetAllActiveObjectLEDs).Select(m => m.SetAllActiveObjectLEDs).ToList();
    }

    static SettingsConnectToCube WaitForConnectModal() {
      SettingsConnectToCube modal = null;
      // The assignment inside the lambda hands the modal out; the wait ends only once it exists
      // and its open animation is over.
      Assert.True(RunUntil(() => (modal = UnityEngine.Object.FindObjectOfType<SettingsConnectToCube>()) != null && !modal.IsAnimating));
      return modal;
    }

    [Fact]
    public void SettingsFromTheHubShowBatteryBandsListTheCubesAndReconnectThem() {
      // With these values the panel is expected to show Medium for the robot, and High, Medium and
      // Low for the cubes at 150, 130 and 100.
      _Engine.BatteryVoltage = 3.6f;
      _Engine.CubeBatteryLevels = new byte[] { 150, 130, 100 };
      IRobot robot = StartAppWithCubes();
      Assert.True(RunUntil(() => robot.BatteryVoltage < 4f));
      SettingsView settings = OpenSettings();
      // The battery panel is read 5.1 seconds after opening, by which time its levels are expected
      // to be filled.
      RunSeconds(5.1f);
      Transform panel = settings.GetComponentInChildren<SettingsBatteryPanel>().transform;
      Assert.Equal(new[] { "Medium", "High", "Medium", "Low" }, new[] { "Cozmo", "Cube1", "Cube2", "Cube3" }.Select(row => Text(panel, row + "/Level")));
      Transform[] slots = OpenCubeConnection(settings);
      // Slot i lists the cube with id kCube1 + i.
      Assert.All(Enumerable.Range(0, 3), i => Assert.NotNull(Label(slots[i], kCube1 + (uint)i)));
      Tap(settings.transform.Find("AutoConnectCubesButton"));
      UnityHost.RunFrames(1);
      SettingsAutoConnectCubesModal modal = UnityEngine.Object.FindObjectOfType<SettingsAutoConnectCubesModal>();
      Tap(Find(modal.transform, "Panel/ConfirmButton"));
      Assert.True(RunUntil(() => modal == null && Selections().Count == 3));
      // Auto connect selects all three cubes in id order.
      Assert.Equal(new[] { "C0BE0001 True", "C0BE0002 True", "C0BE0003 True" }, Selections());
    }

    [Fact]
    public void TappingAnotherCubesLabelSwitchesCubesAndCancelSwitchesBack() {
      _Engine.SpareCube = true;
      IRobot robot = StartAppWithCubes();
      Transform slot = OpenCubeConnection()[0];
      Tap(Label(slot, kSpare));
      SettingsConnectToCube modal = WaitForConnectModal();
      // Switching first deselects the slot's cube, then selects the spare.
      Assert.Equal(new[] { "C0BE0001 False", "C0BE0004 True" }, Selections());
      Assert.Equal("Cube 1 Connected", Text(modal.transform, "Panel/Title"));
      Assert.Equal(new[] { kSpare.ToString(), "Weak Signal" }, new[] { Text(modal.transform, "Panel/FactoryID"), Text(modal.transform, "Panel/Strength") });
      Assert.Equal(kSpare.ToString(), Text(slot, "FactoryID"));
      Tap(Find(modal.transform, "Panel/CancelButton"));
      Assert.True(RunUntil(() => modal == null && robot.GetLightCubeWithFactoryID(kCube1) != null));
      // Cancel undoes both steps in reverse order: the spare off, then the original cube back on.
      Assert.Equal(new[] { "C0BE0001 False", "C0BE0004 True", "C0BE0004 False", "C0BE0001 True" }, Selections());
      Assert.Null(robot.GetLightCubeWithFactoryID(kSpare));
      Assert.Equal(kCube1.ToString(), Text(slot, "FactoryID"));
    }

    [Fact]
    public void ConfirmKeepsTheNewCubeAndRefreshesTheSlots() {
      _Engine.SpareCube = true;
      IRobot robot = StartAppWithCubes();
      Transform[] slots = OpenCubeConnection();
      Transform oldLabel = Label(slots[1], kCube1 + 1);
      Tap(Label(slots[0], kSpare));
      SettingsConnectToCube modal = WaitForConnectModal();
      // The result is not asserted. The wait only lets the dimming from the switch clear, so the
      // dimmer checked after the confirm is the confirm's own.
      RunUntil(() => !Dimmer(slots[0]).activeSelf);
      Tap(Find(modal.transform, "Panel/ConfirmButton"));
      float start = Time.time;
      Assert.True(Dimmer(slots[0]).activeSelf);
      Assert.True(RunUntil(() => !Dimmer(slots[0]).activeSelf));
      // Confirm dims the slots for about one second while they rebuild. The old label object is
      // destroyed, so the held reference compares null.
      Assert.InRange(Time.time - start, 0.95f, 1.1f);
      Assert.True(oldLabel == null && modal == null);
      Assert.NotNull(Label(slots[1], kCube1 + 1));
      Assert.NotNull(robot.GetLightCubeWithFactoryID(kSpare));
      // Confirm adds no selections beyond the two sent by the switch.
      Assert.Equal(2, Selections().Count);
    }

    [Fact]
    public void AConnectTheEngineNeverConfirmsTimesOutAndRefreshes() {
      _Engine.SpareCube = true;
      _Engine.IgnoreCubeConnects = true;
      StartAppWithCubes();
      Transform slot = OpenCubeConnection()[0];
      Tap(Label(slot, kSpare));
      float start = Time.time;
      Assert.True(RunUntil(() => Selections().Count == 2));
      Assert.True(Dimmer(slot).activeSelf);
      Assert.True(RunUntil(() => !Dimmer(slot).activeSelf));
      // The timeout is expected 7 to 7.5 seconds after the tap, leaving no connect modal, the slot
      // shown as Disconnected and the spare still listed.
      Assert.InRange(Time.time - start, 7f, 7.5f);
      Assert.Null(UnityEngine.Object.FindObjectOfType<SettingsConnectToCube>());
      Assert.True(slot.Find("Disconnected").gameObject.activeSelf);
      Assert.NotNull(Label(slot, kSpare));
    }

    [Fact]
    public void TappingASlotsCubeButtonFlashesItsCubeThenTurnsItOffAfterTwoAndAHalfSeconds() {
      IRobot robot = StartAppWithCubes();
      OpenCubeConnection();
      // cube_button_1 belongs to the second slot, so the flashed cube is kCube1 + 1.
      Tap(UnityEngine.Object.FindObjectsOfType<AutomationIdComponent>().Single(a => a.Id == "cube_button_1").transform);
      float start = Time.time;
      Assert.True(RunUntil(() => Lights().Count == 1));
      SetAllActiveObjectLEDs flash = Lights()[0];
      Assert.Equal((uint)robot.GetLightCubeWithFactoryID(kCube1 + 1).ID, flash.objectID);
      // Only the first entry of each LED array is checked.
      Assert.Equal(new uint[] { 0xFFFFFFFF, 100, 100 }, new[] { flash.onColor[0], flash.onPeriod_ms[0], flash.offPeriod_ms[0] });
      Assert.True(RunUntil(() => Lights().Count == 2));
      // The second message, with colour 0, must follow 2.5 to 2.8 seconds after the tap.
      Assert.InRange(Time.time - start, 2.5f, 2.8f);
      Assert.Equal(0u, Lights()[1].onColor[0]);
    }
  }
}
