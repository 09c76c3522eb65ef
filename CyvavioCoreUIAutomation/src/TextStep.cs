/*
 * Text step that records the text shown by a scene object and, on replay, passes when any scene
 * object shows exactly that text. Objects qualify when TextVerify finds a text property on them by
 * reflection, not by being a UI Text. Support checks, text lookups and object scans all run
 * through FillFromObj, which overwrites the stored text whenever it succeeds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Cyvavio.Core.UI.Automation
{
  public class TextStep : AutomationStep
  {
    private string _Text;
    
    public TextStep()
    {
    }

    public override Type ObjectType()
    {
      return typeof(Text);
    }

    public override string StepString()
    {
      return "text";
    }

    public override string ToResult()
    {
      return ToString();
    }

    public override string IdInfo()
    {
      return string.Format("{0}", _Text);
    }
    
    public override string Info()
    {
      return string.Format("{0}", _Text);
    }
    
    public override void FillFromString(string infoString)
    {
      _Text = infoString;
    }

    /// <summary>
    /// Returns false for null or for objects with no public string DisplayText or text property,
    /// leaving the stored text unchanged.
    /// </summary>
    public override bool FillFromObj(object obj, string extraInfo = "")
    {
      if (obj == null)
      {
        return false;
      }
      var text = TextVerify.Instance.GetText(obj);
      if (text != null)
      {
        _Text = text;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Sets the status and a 12-hour clock time on both outcomes, returning whether the text was
    /// found.
    /// </summary>
    public override bool InvokeStep()
    {
      if (TextVerify.Instance.InvokeVerify(_Text))
      {
        _StepStatus = AutomationStep.StepStatus.Passed;
        SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
        return true;
      }
      _StepStatus = AutomationStep.StepStatus.Failed;
      SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
      return false;
    }
    
    /// <summary>
    /// Scans every loaded object; after the scan the stored text holds the last qualifying object's
    /// text.
    /// </summary>
    public override UnityEngine.Object[] GetObjects()
    {
      var texts = UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.Object));
      var listFiltered = new List<UnityEngine.Object>();
      // Filter for objects that expose a text property
      foreach (var rawObj in texts)
      {
        if (FillFromObj(rawObj, string.Empty))
        {
          listFiltered.Add(rawObj);
        }
      }
      var texts2 = new UnityEngine.Object[listFiltered.Count];
      listFiltered.CopyTo(texts2);
      
      return texts2;
    }
    
    public override string GetText(object obj)
    {
      FillFromObj(obj, String.Empty);
      return _Text;
    }

    public override bool SupportedObj(object obj)
    {
      return FillFromObj(obj, String.Empty);
    }

    /// <summary>
    /// Records only when an object is given.
    /// </summary>
    public override bool RecordClick(float timePassedSinceLast, AutomationFileIO fileRecord, UnityEngine.Object obj = null, string path = null)
    {
      bool success = false;
      if (obj != null)
      {
        success = TextRecord.Instance.InvokeRecord(timePassedSinceLast, fileRecord, obj);
      }
      return success;
    }
  }
}
