using System.Collections.Generic;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

namespace Cozmo.Needs {
  /// <summary>
  /// Keeps the robot's needs from the current engine link's NeedsState messages: the latest engine
  /// value, and the value last shown, which PopLatestEngineValue brings up to date.
  /// </summary>
  public class NeedsStateManager {
    private static NeedsStateManager _Instance;
    public static NeedsStateManager Instance {
      get {
        if (_Instance == null || _Instance._Manager != RobotEngineManager.Instance) {
          _Instance = new NeedsStateManager();
        }
        return _Instance;
      }
    }

    public event System.Action<NeedsActionId> OnNeedsLevelChanged;

    private NeedsState _LatestEngineState;
    private Dictionary<NeedId, NeedsValue> _DisplayValues = new Dictionary<NeedId, NeedsValue>();

    private readonly RobotEngineManager _Manager;

    public NeedsStateManager() {
      _Manager = RobotEngineManager.Instance;
      _Manager.AddCallback<NeedsState>(HandleNeedsStateFromEngine);
    }

    public void RegisterNeedActionCompleted(NeedsActionId actionId) {
      RobotEngineManager.Instance.SendToEngine(new RegisterNeedsActionCompleted(actionId));
    }

    public NeedsValue GetCurrentDisplayValue(NeedId needId) {
      NeedsValue value;
      _DisplayValues.TryGetValue(needId, out value);
      return value;
    }

    /// <summary>
    /// Returns the engine's latest value (zero before any NeedsState) and shows it from now on.
    /// </summary>
    public NeedsValue PopLatestEngineValue(NeedId needId) {
      NeedsValue value = new NeedsValue();
      if (_LatestEngineState != null && (int)needId < _LatestEngineState.curNeedLevel.Length) {
        value.Value = _LatestEngineState.curNeedLevel[(int)needId];
        value.Bracket = _LatestEngineState.curNeedBracket[(int)needId];
      }
      _DisplayValues[needId] = value;
      return value;
    }

    private void HandleNeedsStateFromEngine(NeedsState message) {
      _LatestEngineState = message;
      if (OnNeedsLevelChanged != null) {
        OnNeedsLevelChanged(message.actionCausingTheUpdate);
      }
    }
  }
}
