/*
 * Tags a GameObject with the Id that ButtonVerify and ButtonStep match.
 */
using UnityEngine;

namespace Cyvavio.Core.UI.Automation {
  public class AutomationIdComponent : MonoBehaviour {
    public string Id;
    public Object InteractableObj;
  }
}
