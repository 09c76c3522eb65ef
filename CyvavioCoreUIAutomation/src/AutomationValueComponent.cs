/*
 * Component holding a string Id and an assigned Unity object reference.
 */
using UnityEngine;

namespace Cyvavio.Core.UI.Automation {
  public class AutomationValueComponent : MonoBehaviour {
    public string Id;
    public Object ValueBasedObj;
  }
}
