/*
 * Replays and records button presses keyed by the Id of an AutomationIdComponent. Its stored form
 * is id:duration. InvokeStep hands both parts to ButtonVerify, which presses the matching object
 * and releases it after duration seconds. The step is then marked Passed or Failed and stamped
 * with a wall-clock time.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

namespace Cyvavio.Core.UI.Automation {
  public class ButtonStep : AutomationStep {

    string _UniqueID;
    string _Duration;

    public override Type ObjectType() {
      return typeof(Button);
    }

    public override string StepString() {
      return "click";
    }

    public override string ToResult() {
      return ToString();
    }

    public override string IdInfo() {
      return string.Format("{0}", _UniqueID);
    }

    public override string Info() {
      return string.Format("{0}:{1}",_UniqueID, _Duration);
    }

    public override void FillFromString(string infoString) {
      // Splits at the first colon only, so "Play:0.5" gives id "Play" and duration "0.5"; the
      // string must contain a colon because parts[1] is read.
      string[] parts = infoString.Split(new char[] { ':' }, 2);
      _UniqueID = parts[0];
      _Duration = parts[1];
    }

    public override bool FillFromObj(object obj, string extraInfo) {
      AutomationIdComponent pIDScript = obj as AutomationIdComponent;
      if( pIDScript == null ) {
        return false;
      }

      _UniqueID = pIDScript.Id;
      _Duration = extraInfo;
      return true;
    }

    public override bool InvokeStep() {
      if (ButtonVerify.Instance.InvokeVerify(_UniqueID, _Duration)) {
        _StepStatus = StepStatus.Passed;
        SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
        return true;
      }
      else {
        _StepStatus = StepStatus.Failed;
        SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
        return false;
      }
    }

    public override Object[] GetObjects() {
      return Object.FindObjectsOfType(typeof(GameObject));
    }

    public override string GetText(object obj) {
      // Fills the fields as a side effect; an object that is not an AutomationIdComponent leaves
      // the previous id, which is null on a fresh instance.
      FillFromObj(obj, string.Empty);
      return _UniqueID;
    }

    public override bool SupportedObj(object obj) {
      AutomationIdComponent pIDScript = obj as AutomationIdComponent;
      if (pIDScript == null) {
        return false;
      }
      // Accepts only tagged objects whose InteractableObj handles pointer-up, as UI Selectables
      // such as Button do.
      return pIDScript.InteractableObj is IPointerUpHandler;
    }

    /// <summary>
    /// Used at the start of the recording for a Playback to be natural.
    /// </summary>
    /// <returns><c>true</c>, if click was recorded, <c>false</c> otherwise.</returns>
    /// <param name="timePassedSinceLast">Time passed since last step.</param>
    /// <param name="fileRecord">File record.</param>
    /// <param name="obj">Object to record.</param>
    /// <param name="path">File path of screenshot</param>
    public override bool RecordClick(float timePassedSinceLast, AutomationFileIO fileRecord, Object obj = null , string path = null) {
      bool clickFound = false;
      // Only the argument-less per-frame recorder pass records clicks; calls carrying an object or
      // a screenshot path are left to other step types.
      if (obj == null && path == null) {
        clickFound = ButtonRecord.Instance.InvokeRecord(timePassedSinceLast, fileRecord);
      }
      return clickFound;
    }
  }
}
