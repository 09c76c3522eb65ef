/*
 * Maps step names to prototype steps and turns steps into storage lines of the form time:name:info
 * and back again. The prototype table is static, so the first StepBuilder constructed fills it and
 * every later builder shares it. The static builders share it too and create fresh instances of a
 * prototype's runtime type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvavio.Core.UI.Automation
{
  public class StepBuilder
  {

    private static Dictionary<string, AutomationStep> _StringToStep = new Dictionary<string, AutomationStep>();

    public Dictionary<string, AutomationStep> StringToStep
    {
      get
      {
        return _StringToStep;
      }
    }
    
    public static List<Type> SupportedObjectTypes = new List<Type>();
    
    
    public StepBuilder()
    { 
      // Later constructions return here, since adding the same keys again would throw.
      if (_StringToStep.Count > 0)
      {
        return;
      }
      var buttonStep = new ButtonStep();
      _StringToStep.Add(buttonStep.StepString(), buttonStep);
      var textStep = new TextStep();
      _StringToStep.Add(textStep.StepString(), textStep);
      var valueStep = new ValueStep();
      _StringToStep.Add(valueStep.StepString(), valueStep);
      var screenShotStep = new ScreenStep();
      _StringToStep.Add(screenShotStep.StepString(), screenShotStep);
      SupportedObjectTypes.Clear();
      SupportedObjectTypes.Add(textStep.GetType());
    }

    public static string StorageString(AutomationStep aStep)
    {
      return aStep.Time + ":" + aStep.StepString() + ":" + aStep.Info();
    }


    public static string ResultString(AutomationStep aStep)
    {
      return string.Format("RanEvent: {0,-5} | System time: {1, -10} | {2} | Step Name: {3}", 
        aStep.Passed(), aStep.SystemTime, aStep.ToResult(), aStep.IdInfo());
    }
    
    public static AutomationStep BuildFromStorage(string storageString)
    {
      AutomationStep step = null;
      // Splitting into at most three parts keeps colons inside the info, e.g.
      // "2.5:value:slider1:0.1 0.9" gives "2.5", "value" and "slider1:0.1 0.9".
      var splitStorage = storageString.Split(new char[]{':'}, 3);
      if (splitStorage.Length == 3)
      {
        // The name must be a registered step string; the dictionary indexer throws for any other.
        var classType = _StringToStep[splitStorage[1]];
        step = System.Activator.CreateInstance(classType.GetType()) as AutomationStep;
        step.Time = float.Parse(splitStorage[0]);
        step.FillFromString(splitStorage[2]);
      }
      else
      {
        Debug.LogWarning(string.Format("StepBuilder User event is invalid : {0}", storageString));
      }

      return step;
    }

    public static AutomationStep BuildFromObj(float timePassed, object obj, string extraInfo = "")
    {
      Type stepType = null;
      // The first prototype whose SupportedObj accepts the object decides the type; TextStep's
      // check also fills that shared prototype's text as a side effect.
      foreach (var step in _StringToStep.Values)
      {
        if (step.SupportedObj(obj))
        {
          stepType = step.GetType();
          break;
        }
      }
      var newStep = System.Activator.CreateInstance(stepType) as AutomationStep;
      newStep.Time = timePassed;
      
      if (newStep.FillFromObj(obj, extraInfo))
      {
        return newStep;
      }
      return null;
    }
  }
}
