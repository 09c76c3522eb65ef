/*
 * Records a screen change as an event that always succeeds, passing the given path and time to the
 * file recorder with no extra detail.
 */
namespace Cyvavio.Core.UI.Automation
{
  public class ScreenRecord : AutomationRecord
  {
    private static ScreenRecord _Instance = null;
    public static ScreenRecord Instance
    {
      get
      {
        if (_Instance == null)
        {
          _Instance = new ScreenRecord();
        }
        return _Instance;
      }
    }

    public override bool InvokeRecord(float TimePassedSinceLast, AutomationFileIO FileRecorder, UnityEngine.Object obj = null, string path = null)
    {
      // The empty string fills the detail slot.
      FileRecorder.WriteEvent(TimePassedSinceLast, path, string.Empty);
      return true;
    }
  }
}
