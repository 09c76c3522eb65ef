/*
 * Builds the test scene: it creates the app's start objects, loads AutomationScene.json as a
 * template view and instantiates a live clone, then finds its three controls by child name.
 * Listeners on those controls count clicks, set the label to "Clicked" and log every slider value.
 * RecordSession drives the controls between RecordFile and Stop on the Automation singleton,
 * advancing host frames so each recorded event gets its timing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Start;
using UnityEngine;
using UnityEngine.UI;

namespace Cyvavio.Tests.Automation {
  // The start objects plus the scene of AutomationScene.json: a tagged Button, a tagged Slider and a Text.
  public class AutomationScene {
    public Button Button;
    public Slider Slider;
    public Text Label;
    public int Clicks;
    public readonly List<float> SliderValues = new List<float>();

    public static AutomationScene Build() {
      Boot.CreateStartObjects();
      string view = Path.Combine(AppContext.BaseDirectory, "Automation", "AutomationScene.json");
      // ViewLoader.Load gives an inactive template that gets no Awake; only the instantiated copy
      // is live and takes input.
      GameObject root = (GameObject)UnityEngine.Object.Instantiate(ViewLoader.Load(view, typeof(GameObject)));
      var scene = new AutomationScene();
      scene.Button = root.transform.Find("PlayButton").GetComponent<Button>();
      scene.Slider = root.transform.Find("Volume").GetComponent<Slider>();
      scene.Label = root.transform.Find("Label").GetComponent<Text>();
      // Tests read the effects of a replay through these listeners, and the recorded text check
      // expects the "Clicked" that this listener writes.
      scene.Button.onClick.AddListener(() => { scene.Clicks++; scene.Label.text = "Clicked"; });
      scene.Slider.onValueChanged.AddListener(v => scene.SliderValues.Add(v));
      return scene;
    }

    // A user session: click, drag 0.5 -> 0.3 -> 0.9, a screen check, then a text check on the label.
    public void RecordSession(string path) {
      var automation = Cyvavio.Core.UI.Automation.Automation.Instance;
      automation.RecordFile(path);
      UnityHost.RunFrames(10);
      TestHost.Press(Button.gameObject);
      UnityHost.RunFrames(6);
      TestHost.Release(Button.gameObject);
      UnityHost.RunFrames(10);
      TestHost.Press(Slider.gameObject);
      UnityHost.Frame();
      // The value is set directly while the slider is held; with the view's starting 0.5, this
      // yields the recorded value line "0.5 0.3 0.9".
      Slider.value = 0.3f;
      UnityHost.Frame();
      Slider.value = 0.9f;
      UnityHost.Frame();
      TestHost.Release(Slider.gameObject);
      UnityHost.RunFrames(10);
      automation.RecordScreen();
      UnityHost.RunFrames(120);
      // The tests expect a text line from this check, so the first supported type is the one that
      // verifies text.
      automation.RecordVerifyObject(Label, automation.SupportedObjectTypes()[0]);
      automation.Stop();
    }
  }
}
