/*
 * Records a button press as one event. A left mouse press arms a flag, and a later call that finds
 * the EventSystem's selected object carrying an AutomationIdComponent different from the last one
 * stores the elapsed time and press start, then attaches a PointerUp trigger. On release,
 * PointerUpHandler detaches that entry and writes the event with the hold duration. InvokeRecord
 * must run first so the file recorder is set before any release.
 */
using Cyvavio.Core.UI;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Cyvavio.Core;

namespace Cyvavio.Core.UI.Automation
{
  public class ButtonRecord : AutomationRecord
  {
    private static ButtonRecord _Instance = null;
    public static ButtonRecord Instance
    {
      get
      {
        if (_Instance == null)
        {
          _Instance = new ButtonRecord();
        }
        return _Instance;
      }
    }

    // Current selected object:
    private AutomationIdComponent _PrevSelectedId;

    // File recorder:
    private AutomationFileIO _FileRecorder;

    /// <summary>
    /// Sentinel meaning no press is pending; real times are never negative.
    /// </summary>
    private const float NOTIME = -1.0f;
    private float _Time = NOTIME;
    private float _PressedTime = NOTIME;

    // Press detection;

    private EventTrigger _CurrentTrigger;
    private EventTrigger.Entry _CurrentEntry;

    /// <summary>
    /// Set on mouse down and kept across calls until a new selection consumes it, so the click and
    /// the selection change may arrive in different frames.
    /// </summary>
    private bool _UserClicked;

    public override bool InvokeRecord(float TimePassedSinceLast, AutomationFileIO FileRecorder, UnityEngine.Object obj = null, string path = null)
    {
      _FileRecorder = FileRecorder;
      return RecordButtonIfClicked(TimePassedSinceLast);
    }

    public bool RecordButtonIfClicked(float TimePassedSinceLast)
    {
      if (EventSystem.current == null)
      {
        return false;
      }
      if (Input.GetMouseButtonDown(0))
      {
        _UserClicked = true;
      }
      GameObject go = EventSystem.current.currentSelectedGameObject;
      if (go != null)
      {
        AutomationIdComponent obj = go.GetComponent<AutomationIdComponent>();
        if (obj != null)
        {
          // Re-clicking the same object records nothing until PointerUpHandler clears
          // _PrevSelectedId.
          if (obj != _PrevSelectedId && _UserClicked)
          {
            _PrevSelectedId = obj;
            _Time = TimePassedSinceLast;
            _PressedTime = Time.realtimeSinceStartup;
            _UserClicked = false;

            AddEventListener(obj, EventTriggerType.PointerUp, PointerUpHandler);
            return true;
          }
        }
      }
      return false;
    }

    public void AddEventListener(AutomationIdComponent obj, EventTriggerType type, Action<AutomationIdComponent> action)
    {
      // Each recorded press adds another EventTrigger component to the object; only the latest one
      // is tracked in the fields.
      _CurrentTrigger = obj.gameObject.AddComponent<EventTrigger>();
      _CurrentEntry = new EventTrigger.Entry();
      _CurrentEntry.eventID = type;
      _CurrentEntry.callback.AddListener((e) => { action(obj); });
      _CurrentTrigger.triggers.Add(_CurrentEntry);
    }

    public void PointerUpHandler(AutomationIdComponent obj)
    {
      _PrevSelectedId = null;

      if (_CurrentTrigger != null)
      {
        _CurrentTrigger.triggers.Remove(_CurrentEntry);
        _CurrentEntry.callback.RemoveAllListeners();
        // The third value is the hold time, e.g. pressed at 10.0 s and released at 10.4 s gives
        // "0.4".
        _FileRecorder.WriteEvent(_Time, obj, Convert.ToString(Time.realtimeSinceStartup - _PressedTime));
        _Time = NOTIME;
      }
      _CurrentTrigger = null;
    }
  }
}
