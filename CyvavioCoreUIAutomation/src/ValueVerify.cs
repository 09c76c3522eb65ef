/*
 * Replays a value sequence on a component found by id, as if a user dragged it. Pointer enter and
 * down are sent at once, then Update applies one value per frame and sends pointer up and click
 * after the last. Each target gets its own ValueVerify component holding the target and its queued
 * values, while the shared instance only searches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Cyvavio.Core.UI.Automation
{
  public class ValueVerify : AutomationVerify
  {
    private AutomationValueComponent _Obj;
    
    private Stack<float> _Values = new Stack<float>();

    private static ValueVerify _Instance = null;

    public static ValueVerify Instance
    {
      get
      {
        if (_Instance == null)
        {
          _Instance = new GameObject("ValueVerify").AddComponent<ValueVerify>();
        }
        return _Instance;
      }
    }
    
    public override bool InvokeVerify(string identify, string data = "")
    {
      // Data must be numbers separated by single spaces, e.g. "0.1 0.5 0.9"; empty data or a
      // doubled space produces an empty part that Convert.ToSingle rejects.
      var stringVals = data.Split(new[] {' '});
      var values = new List<float>(stringVals.Select(x => System.Convert.ToSingle(x)));
      return VerifyValue(identify, values);
    }
    
    public bool VerifyValue(string uniqueID, List<float> values)
    {
      // Only the first component whose Id matches is driven; a later call on the same object
      // replaces its queue.
      var objects = FindObjectsOfType(typeof(AutomationValueComponent));
      foreach (var rawObj in objects)
      {
        var obj = (rawObj as Component).GetComponent<AutomationValueComponent>();
        if (obj.Id.Equals(uniqueID))
        {
          Debug.Log("Found Slider: " + obj.gameObject.ToString());
          ValueVerify verify;
          if (obj.gameObject.GetComponent<ValueVerify>() == null)
          {
            verify = obj.gameObject.AddComponent<ValueVerify>();
          }
          else
          {
            verify = obj.gameObject.GetComponent<ValueVerify>();
          }
          verify._Obj = obj;
          // A stack built from the list pops the last item first, so values play in reverse, e.g.
          // [0.1, 0.5, 0.9] would play 0.9, 0.5, 0.1; so the list is reversed first.
          verify._Values = new Stack<float>(Enumerable.Reverse(values));
          ExecuteEvents.Execute(obj.gameObject, 
            new PointerEventData(EventSystem.current), ExecuteEvents.pointerEnterHandler);
          
          ExecuteEvents.Execute(obj.gameObject, 
            new PointerEventData(EventSystem.current), ExecuteEvents.pointerDownHandler);
          
          return true;
        }
      }
      Debug.Log("Did not find the value based object " + uniqueID);
      return false;
    }

    /// <summary>
    /// Sets the value property through reflection, so ValueBasedObj needs a public settable value
    /// that takes a float; three queued values take three frames, with up and click sent in the
    /// third.
    /// </summary>
    void Update()
    { 
      if (_Obj != null && _Values.Count != 0)
      {
        _Obj.ValueBasedObj.GetType().GetProperty("value").SetValue(
          _Obj.ValueBasedObj, _Values.Pop(), null);
        if (_Values.Count == 0)
        {
          ExecuteEvents.Execute(_Obj.gameObject, 
            new PointerEventData(EventSystem.current), ExecuteEvents.pointerUpHandler);
          
          ExecuteEvents.Execute(_Obj.gameObject, 
            new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        } 
      }
    }
  }
}
