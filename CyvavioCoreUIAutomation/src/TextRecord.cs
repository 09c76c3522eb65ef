/*
 * Writes one automation event per call, carrying the elapsed time and the given object with an
 * empty text payload, and always reports success; callers reach it through a lazily created shared
 * instance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Cyvavio.Core.UI.Automation
{
    public class TextRecord : AutomationRecord
    {
        private static TextRecord _Instance = null;
        public static TextRecord Instance {
            get {
                if (_Instance == null) {
                    _Instance = new TextRecord();
                }
                return _Instance;
            }
        }
        public TextRecord() {}
        public override bool InvokeRecord( float TimePassedSinceLast , AutomationFileIO FileRecorder , UnityEngine.Object obj = null , string path = null ) {
            FileRecorder.WriteEvent(TimePassedSinceLast , obj , string.Empty);
            return true;
        }
    }
}
