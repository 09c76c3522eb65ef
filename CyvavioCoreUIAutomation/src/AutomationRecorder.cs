using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.IO;
using UnityEngine.Events;

namespace Cyvavio.Core.UI.Automation {
  /// <summary>
  /// Perform recording operations for automation.
  /// </summary>
  public class AutomationRecorder {

    class ButtonToAction : Dictionary<Button, UnityEngine.Events.UnityAction> {
    }

    float _TimePassedSinceLast = 0;
    bool _Recording = false;

    UnityEngine.Events.UnityEvent _OnDoneRecording = new UnityEngine.Events.UnityEvent();
    /// <summary>
    /// Any UnityEvents to attach to the recorder's done Recording call.
    /// </summary>
    public UnityEngine.Events.UnityEvent onDoneRecording {
      get { return _OnDoneRecording; }
      set { _OnDoneRecording = value; }
    }

    UnityEngine.Events.UnityEvent _OnStartRecording = new UnityEngine.Events.UnityEvent();
    /// <summary>
    /// Any UnityEvents to attach to the recorder's Start Recording call.
    /// </summary>
    public UnityEngine.Events.UnityEvent onStartRecording {
      get { return _OnStartRecording; }
      set { _OnStartRecording = value; }
    }

    AutomationFileIO _RecordFile = new AutomationFileIO();

    StepBuilder _StepBuilder = new StepBuilder();
    Dictionary<string, AutomationStep> _StringToStep;

    /// <summary>
    /// Is recorder active.
    /// </summary>
    public bool Recording {
      get { return _Recording; }
    }

    /// <summary>
    /// Call this once per frame to allow the recording be done.
    /// </summary>
    public void Update() {
      // The time keeps adding up while idle, but RecordFile resets it before recording starts.
      _TimePassedSinceLast += Time.unscaledDeltaTime;
      RecordStep();
    }

    /// <summary>
    /// Stop recording
    /// </summary>
    public void Stop() {
      UnityEngine.Debug.Log("AutomationRecorder, Stop");
      _TimePassedSinceLast = 0;
      _Recording = false;
      _OnDoneRecording.Invoke();
    }

    /// <summary>
    /// Records the name of an object that can play back with its given name.
    /// </summary>
    /// <param name="obj">Object to call invoke record on.</param>
    /// <param name="path">File path for screenshot.</param>
    public void RecordStep(Object obj = null, string path = null) {
      if (!_Recording) {
        return;
      }
      _StringToStep = _StepBuilder.StringToStep;
      // Every registered step type gets a chance to record; each one that succeeds resets the
      // delay timer.
      foreach (AutomationStep step in _StringToStep.Values) {
        if (step.RecordClick(_TimePassedSinceLast, _RecordFile, obj, path)) {
          ResetTime();
        }
      }
    }

    /// <summary>
    /// Copies the file path.
    /// </summary>
    /// <param name="filePath">File path of file to copy to put contents of events into.</param>
    public void CopyFilePath(string filePath) {
      // Clearing makes each recording start from an empty file.
      _RecordFile.Start(filePath);
      _RecordFile.Clear();
    }

    /// <summary>
    /// Records a file.
    /// </summary>
    /// <param name="filePath">File path of file to record recent events into.</param>
    public void RecordFile( string filePath ) {
      UnityEngine.Debug.Log("AutomationRecorder, RecordFile");
      CopyFilePath(filePath);

      ResetTime();
      // The event fires before Recording becomes true.
      _OnStartRecording.Invoke();
      _Recording = true;
    }

    /// <summary>
    /// Reset the time since last recently recorded step.
    /// </summary>
    void ResetTime() {
      _TimePassedSinceLast = 0;
    }

    /// <summary>
    /// Gets the Object of the given objType and calls step.recordclick.
    /// 
    /// Used by the UI to record buttons pressed.
    /// </summary>
    /// <param name="obj">Object.</param>
    /// <param name="stepType">Type that defines the class.</param>
    public void RecordVerifyObject(Object obj, System.Type stepType) {
      // stepType is not used; every step type is offered the object.
      RecordStep(obj);
    }

    /// <summary>
    /// Used by automation to record a time passed since last event.
    /// </summary>
    /// <param name="filePath">File path of screenshot to compared against at playback.</param>
    public void RecordScreen(string filePath) {
      // A null object with a path tells step types that this is a screen capture.
      RecordStep(null, filePath);
    }
  }
}
