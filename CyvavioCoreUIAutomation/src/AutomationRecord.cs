/*
 * Abstract hook that writes one recorded event through an AutomationFileIO.
 */
using UnityEngine;

namespace Cyvavio.Core.UI.Automation {
  public abstract class AutomationRecord {
    public abstract bool InvokeRecord(float TimePassedSinceLast, AutomationFileIO FileRecorder, Object obj = null, string path = null);
  }
}
