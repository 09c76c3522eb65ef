/*
 * Records a value-changing press as one event: a left press on the selected object with an
 * AutomationValueComponent starts a capture, later calls sample the linked object's value, and a
 * pointer-up listener writes the press time with all samples, then resets the state it shares
 * through fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Cyvavio.Core.UI.Automation
{
    public class ValueRecord : AutomationRecord
    {
        private static ValueRecord _Instance = null;
        public static ValueRecord Instance {
            get {
                if (_Instance == null) {
                    _Instance = new ValueRecord();
                }
                return _Instance;
            }
        }
        public ValueRecord() {}
        private float _Time = NOTIME;
        private const float NOTIME = -1;
        private List<float> _Values = new List<float>();
        private AutomationFileIO _FileRecorder;
        private EventTrigger _CurrentTrigger;
        private EventTrigger.Entry _CurrentEntry;
        private UnityEngine.Object _ValueBasedObj;

        public override bool InvokeRecord(float TimePassedSinceLast , AutomationFileIO FileRecorder , UnityEngine.Object obj = null , string path = null) {
            _FileRecorder = FileRecorder;
            // The recorder is kept because the event is written later, in PointerUpHandler, not
            // during this call.
            return RecordValueIfClicked(TimePassedSinceLast);
        }

        public bool RecordValueIfClicked(float TimePassedSinceLast) {
            if (EventSystem.current == null) {
                return false;
            }
            GameObject selectedGameObject = EventSystem.current.currentSelectedGameObject;
            if (selectedGameObject != null) {
                AutomationValueComponent newObj = selectedGameObject.GetComponent<AutomationValueComponent>();
                // A capture starts only in the frame the left button goes down on such an object;
                // the value property must return a float, as the boxed result is unboxed to float.
                if (newObj != null && Input.GetMouseButtonDown(0)) {
                    _Time = TimePassedSinceLast;
                    _ValueBasedObj = newObj.ValueBasedObj;
                    _Values.Add((float) _ValueBasedObj.GetType().GetProperty("value").GetValue(_ValueBasedObj,null));
                    AddEventListener(newObj,EventTriggerType.PointerUp,PointerUpHandler);
                    return true;
                }
            }
            // While samples are pending, every call that starts no capture appends the current
            // value, so the list traces the value until release.
            if (_Values.Count != 0) {
                _Values.Add((float) _ValueBasedObj.GetType().GetProperty("value").GetValue(_ValueBasedObj,null));
            }
            return false;
        }

        public void AddEventListener(AutomationValueComponent obj,EventTriggerType type,Action<AutomationValueComponent> action) {
            // Each call adds a fresh EventTrigger component and keeps it and its entry so
            // PointerUpHandler can detach the entry.
            _CurrentTrigger = obj.gameObject.AddComponent<EventTrigger>();
            _CurrentEntry = new EventTrigger.Entry();
            _CurrentEntry.eventID = type;
            _CurrentEntry.callback.AddListener((e) => action.Invoke(obj));
            _CurrentTrigger.triggers.Add(_CurrentEntry);
        }

        public void PointerUpHandler(AutomationValueComponent obj) {
            if(_CurrentTrigger != null) {
                _CurrentTrigger.triggers.Remove(_CurrentEntry);
                _CurrentEntry.callback.RemoveAllListeners();
                // Samples are joined by spaces, so 0.2, 0.5 and 0.9 give "0.2 0.5 0.9", stamped
                // with the press time rather than the release time.
                _FileRecorder.WriteEvent(_Time , obj , string.Join(" " , _Values.Select(x => Convert.ToString(x)).ToArray()));
                _Values.Clear();
                _Time = NOTIME;
            }
            _CurrentTrigger = null;
        }
    }
}
