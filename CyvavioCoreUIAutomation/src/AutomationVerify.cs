/*
 * Abstract MonoBehaviour that performs a step by identifier, returning success.
 */
using UnityEngine;

namespace Cyvavio.Core.UI.Automation {
  public abstract class AutomationVerify : MonoBehaviour {
    public abstract bool InvokeVerify(string identify, string data = "");
  }
}
