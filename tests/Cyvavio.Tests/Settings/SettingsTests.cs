using System;
using System.Collections.Generic;
using System.Linq;
using Cozmo.BlockPool;
using Cozmo.Settings;
using Cozmo.UI;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using Cyvavio.Start;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Cyvavio.Tests.Settings {
  // Issue 10 jobs: the settings cube screens and battery panel, from their views, against the engine stand-in.
  public class SettingsTests : EngineTestBase {
    const uint kCube1 = 0xC0BE0001, kSpare = 0xC0BE0004;

    static IRobot StartAppWithCubes() {
      IRobot robot = StartApp();
      Assert.True(RunUntil(() => robot.LightCubes.Count == 3));
      return robot;
    }

    static T Open<T>(string view, ModalPriorityData priority = null) where T : BaseModal {
      T modal = null;
      UIManager.OpenModal((T)ViewLoader.Load("Views/Settings/" + view + ".json", typeof(T)), priority ?? new ModalPriorityData(), m => modal = (T)m);
      return modal;
    }

    // Opened below the default layer, so the default-priority modals its slots open stack on top.
    static Transform OpenCubeConnectionSlots() {
      var priority = new ModalPriorityData(ModalPriorityLayer.VeryLow, 0, LowPriorityModalAction.Queue, HighPriorityModalAction.Stack);
      return Open<SettingsAdvancedCubeConnection>("SettingsAdvancedCubeConnection", priority).transform.Find("Slots");
    }

    // Opens the advanced cube modal and waits out its first refresh; returns its three slots.
    static Transform[] OpenCubeConnection() {
      Transform slots = OpenCubeConnectionSlots();
      RunSeconds(2.6f);
      return new[] { slots.GetChild(0), slots.GetChild(1), slots.GetChild(2) };
    }

    static GameObject Dimmer(Transform slot) {
      return slot.parent.parent.Find("BackgroundDimmer").gameObject;
    }

    static void Tap(Transform target) {
      TestHost.Press(target.gameObject);
      TestHost.Release(target.gameObject);
    }

    static Transform Find(Transform root, string path) {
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
      Assert.True(RunUntil(() => (modal = UnityEngine.Object.FindObjectOfType<SettingsConnectToCube>()) != null && !modal.IsAnimating));
      return modal;
    }

    [Fact]
    public void OpeningTurnsTheFeedOnAndAfterItsWaitListsEachSlotsCubes() {
      _Engine.SpareCube = true;
      StartAppWithCubes();
      Transform slots = OpenCubeConnectionSlots();
      Assert.True(RunUntil(() => _Engine.ReceivedMessages().Any(m => m.GetTag() == MessageGameToEngine.Tag.SendAvailableObjects && m.SendAvailableObjects.enable)));
      Assert.True(Dimmer(slots.GetChild(0)).activeSelf);
      Assert.Equal(0, slots.GetChild(0).Find("Labels").childCount);
      RunSeconds(2.6f);
      Assert.False(Dimmer(slots.GetChild(0)).activeSelf);
      Assert.Equal(3, slots.childCount);
      string[] wifi = { "wifi_high", "wifi_high", "wifi_medium" };
      for (int i = 0; i < 3; i++) {
        Transform slot = slots.GetChild(i);
        Assert.Equal((kCube1 + i).ToString(), Text(slot, "FactoryID"));
        Assert.True(slot.Find("Connected").gameObject.activeSelf);
        Assert.Equal("cube_" + (i + 1), SpriteName(slot, "CubeButton"));
        Assert.Equal(wifi[i], SpriteName(Label(slot, kCube1 + (uint)i), "WifiIcon"));
        Assert.Equal("cube_" + (i + 1), SpriteName(Label(slot, kCube1 + (uint)i), "CubeIcon"));
      }
      Assert.Equal(2, slots.GetChild(0).Find("Labels").childCount);
      Assert.Equal("wifi_low", SpriteName(Label(slots.GetChild(0), kSpare), "WifiIcon"));
    }

    [Fact]
    public void TappingAnotherCubesLabelSwitchesCubesAndCancelSwitchesBack() {
      _Engine.SpareCube = true;
      IRobot robot = StartAppWithCubes();
      Transform slot = OpenCubeConnection()[0];
      Tap(Label(slot, kSpare));
      SettingsConnectToCube modal = WaitForConnectModal();
      Assert.Equal(new[] { "C0BE0001 False", "C0BE0004 True" }, Selections());
      Assert.Equal("Cube 1 Connected", Text(modal.transform, "Panel/Title"));
      Assert.Equal(kSpare.ToString(), Text(modal.transform, "Panel/FactoryID"));
      Assert.Equal(kSpare.ToString(), Text(slot, "FactoryID"));
      Tap(Find(modal.transform, "Panel/CancelButton"));
      Assert.True(RunUntil(() => modal == null && robot.GetLightCubeWithFactoryID(kCube1) != null));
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
      RunUntil(() => !Dimmer(slots[0]).activeSelf);
      Tap(Find(modal.transform, "Panel/ConfirmButton"));
      float start = Time.time;
      Assert.True(Dimmer(slots[0]).activeSelf);
      Assert.True(RunUntil(() => !Dimmer(slots[0]).activeSelf));
      Assert.InRange(Time.time - start, 0.95f, 1.1f);
      Assert.True(oldLabel == null && modal == null);
      Assert.NotNull(Label(slots[1], kCube1 + 1));
      Assert.NotNull(robot.GetLightCubeWithFactoryID(kSpare));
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
      Assert.InRange(Time.time - start, 7f, 7.5f);
      Assert.Null(UnityEngine.Object.FindObjectOfType<SettingsConnectToCube>());
      Assert.True(slot.Find("Disconnected").gameObject.activeSelf);
      Assert.NotNull(Label(slot, kSpare));
    }

    [Fact]
    public void TappingTheCubeIconFlashesItsLightsThenTurnsThemOffAfterTwoAndAHalfSeconds() {
      IRobot robot = StartAppWithCubes();
      Transform slot = OpenCubeConnection()[1];
      Tap(slot.Find("CubeButton"));
      float start = Time.time;
      Assert.True(RunUntil(() => Lights().Count == 1));
      SetAllActiveObjectLEDs flash = Lights()[0];
      Assert.Equal((uint)robot.GetLightCubeWithFactoryID(kCube1 + 1).ID, flash.objectID);
      Assert.Equal(new uint[] { 0xFFFFFFFF, 100, 100 }, new[] { flash.onColor[0], flash.onPeriod_ms[0], flash.offPeriod_ms[0] });
      Assert.True(RunUntil(() => Lights().Count == 2));
      Assert.InRange(Time.time - start, 2.5f, 2.8f);
      Assert.Equal(0u, Lights()[1].onColor[0]);
    }

    [Fact]
    public void BatteryPanelShowsEngineVoltageAndCubeLevelsAsHighMediumLow() {
      _Engine.BatteryVoltage = 3.6f;
      _Engine.CubeBatteryLevels = new byte[] { 150, 130, 100 };
      IRobot robot = StartAppWithCubes();
      int levels = 0;
      RobotEngineManager.Instance.AddCallback<ObjectPowerLevel>(message => levels++);
      var panel = UIManager.CreateUIElement((GameObject)ViewLoader.Load("Views/Settings/SettingsBatteryPanel.json", typeof(GameObject)), UIManager.Instance.transform).transform;
      Assert.True(RunUntil(() => levels >= 3 && robot.BatteryVoltage < 4f));
      RunSeconds(5f);
      string[] texts = { "Cozmo/Level", "Cube1/Level", "Cube2/Level", "Cube3/Level" };
      Assert.Equal(new[] { "Medium", "High", "Medium", "Low" }, texts.Select(path => Text(panel, path)));
      Assert.Equal(new[] { Color.yellow, Color.green, Color.yellow, Color.red }, texts.Select(path => Find(panel, path).GetComponent<CozmoText>().color));
      _Engine.BatteryVoltage = 3.9f;
      Assert.True(RunUntil(() => robot.BatteryVoltage > 3.8f));
      RunSeconds(5f);
      Assert.Equal("High", Text(panel, "Cozmo/Level"));
    }

    [Fact]
    public void CubeAlertModalShowsFactoryIdStrengthAndIcon() {
      _Engine.SpareCube = true;
      StartAppWithCubes();
      BlockPoolTracker tracker = RobotEngineManager.Instance.BlockPoolTracker;
      tracker.SendAvailableObjects(true);
      Assert.True(RunUntil(() => tracker.GetObject(kSpare) != null));
      var alert = Open<ConnectToCubeAlertModal>("ConnectToCubeAlertModal");
      alert.UpdateInfo(tracker.GetObject(kCube1 + 2));
      Assert.Equal(new[] { (kCube1 + 2).ToString(), "Medium Signal" }, new[] { Text(alert.transform, "Panel/FactoryID"), Text(alert.transform, "Panel/Strength") });
      Assert.Equal("cube_3", SpriteName(alert.transform, "Panel/CubeIcon"));
      alert.UpdateInfo(tracker.GetObject(kSpare));
      Assert.Equal("Weak Signal", Text(alert.transform, "Panel/Strength"));
      Assert.Equal("cube_1", SpriteName(alert.transform, "Panel/CubeIcon"));
    }

    [Fact]
    public void AutoConnectModalConfirmRaisesConnectClickedAndCancelCloses() {
      Boot.CreateStartObjects();
      var modal = Open<SettingsAutoConnectCubesModal>("SettingsAutoConnectCubesModal");
      int clicks = 0;
      modal.ConnectClicked += () => clicks++;
      UnityHost.RunFrames(1);
      Tap(Find(modal.transform, "Panel/ConfirmButton"));
      UnityHost.RunFrames(30);
      Assert.True(clicks == 1 && modal != null);
      Tap(Find(modal.transform, "Panel/CancelButton"));
      Assert.True(UnityHost.RunUntil(() => modal == null, 60));
      Assert.Equal(1, clicks);
    }
  }
}
