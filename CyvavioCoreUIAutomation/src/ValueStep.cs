/*
 * Value step that records the id of an AutomationValueComponent together with a space-separated
 * list of values, and replays them through ValueVerify. Its info is stored as id:values, so the id
 * must contain no colon while the values part may.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Cyvavio.Core.UI.Automation
{
  public class ValueStep : AutomationStep
  {
    private string _UniqueID;

    private string _Values;
    
    public ValueStep()
    {
    }

    public override Type ObjectType()
    {
      return typeof(Slider);
    }

    public override string StepString()
    {
      return "value";
    }

    public override string ToResult()
    {
      return ToString();
    }

    public override string IdInfo()
    {
      return string.Format("{0}", _UniqueID);
    }
    
    /// <summary>
    /// For example, id slider1 with values 0.1 0.5 0.9 gives slider1:0.1 0.5 0.9.
    /// </summary>
    public override string Info()
    {
      return string.Format("{0}:{1}", _UniqueID, _Values);
    }
    
    public override void FillFromString(string infoString)
    {
      // Splits at the first colon only; input without a colon has no second part, and indexing it
      // throws.
      string[] results = infoString.Split(new char[]{':'}, 2);
      _UniqueID = results[0];
      _Values = results[1];
    }

    /// <summary>
    /// The extra info becomes the value list; only AutomationValueComponent objects are accepted.
    /// </summary>
    public override bool FillFromObj(object obj, string extraInfo)
    {
      AutomationValueComponent rawObj = obj as AutomationValueComponent;
      if (rawObj == null)
      {
        return false;
      }
      _UniqueID = rawObj.Id;
      _Values = extraInfo;
      return true;
    }

    /// <summary>
    /// Passing means the component was found and playback started; the values are applied over
    /// later frames.
    /// </summary>
    public override bool InvokeStep()
    {
      if (ValueVerify.Instance.InvokeVerify(_UniqueID, _Values))
      {
        _StepStatus = AutomationStep.StepStatus.Passed;
        SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
        return true;
      }
      _StepStatus = AutomationStep.StepStatus.Failed;
      SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
      return false;
    }
    
    public override UnityEngine.Object[] GetObjects()
    {
      return UnityEngine.Object.FindObjectsOfType(typeof(GameObject));
    }
    
    public override string GetText(object obj)
    {
      FillFromObj(obj, string.Empty);
      return _UniqueID;
    }

    public override bool SupportedObj(object obj)
    {
      AutomationValueComponent rawObj = obj as AutomationValueComponent;
      if (rawObj == null)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Records only when neither an object nor a path is given.
    /// </summary>
    public override bool RecordClick(float timePassedSinceLast, AutomationFileIO fileRecord, UnityEngine.Object obj = null, string path = null)
    {
      bool success = false;
      if (obj == null && path == null)
      {
        success = ValueRecord.Instance.InvokeRecord(timePassedSinceLast, fileRecord);
      }
      return success;
    }
  }
}
