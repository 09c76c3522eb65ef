/*
 * Reads text from arbitrary objects by reflection and checks whether any loaded object shows a
 * given text; a single instance lives on its own GameObject.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Cyvavio.Core.UI.Automation
{
  public class TextVerify : AutomationVerify
  {
    /// <summary>
    /// Checked in this order, so DisplayText wins over text when both hold a string.
    /// </summary>
    private string[] _Properties = new string[]{"DisplayText", "text"};
    
    private static TextVerify _Instance = null;

    public static TextVerify Instance
    {
      get
      {
        if (_Instance == null)
        {
          _Instance = new GameObject("TextVerify").AddComponent<TextVerify>();
        }
        return _Instance;
      }
    }

    public string GetText(object obj)
    {
      foreach (var property in _Properties)
      {
        var displayTextProp = obj.GetType().GetProperty(property);
        if (displayTextProp != null)
        {
          var resultTextRaw = displayTextProp.GetValue(obj, null);
          // A null value fails the type test, so the lookup falls through to the next property
          // name.
          if (resultTextRaw is string && resultTextRaw.GetType() == typeof(string))
          {
            return resultTextRaw as string;
          }
        }
      }

      return null;
    }
    
    /// <summary>
    /// Exact, case-sensitive match against every loaded object, returning at the first hit.
    /// </summary>
    public bool VerifyText(string checkText)
    {
      var texts = FindObjectsOfType(typeof(UnityEngine.Object));
      foreach (var rawObj in texts)
      {
        if (GetText(rawObj) == checkText)
        {
          return true;
        }
      }
      return false;
    }

    public override bool InvokeVerify(string identify, string data = "")
    {
      return VerifyText(identify);
    }
  }
}
