/*
 * Simulates a press on the scene object whose AutomationIdComponent Id matches a step's id:
 * pointer enter and down at once, then pointer up and click after a delay. A lazily created
 * singleton on its own GameObject runs the search. A second ButtonVerify attached to the found
 * object holds that object and receives the delayed ReleaseButton call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Cyvavio.Core.UI.Automation {
  public class ButtonVerify : AutomationVerify {

    static ButtonVerify _Instance = null;
    GameObject _Button;

    /// <summary>
    /// Singleton ButtonVerify
    /// </summary>
    /// <value>The instance.</value>
    public static ButtonVerify Instance {
      get {
        if (_Instance == null) {
          _Instance = new GameObject("ButtonVerify").AddComponent<ButtonVerify>();
        }
        return _Instance;
      }
    }

    public override bool InvokeVerify(string identify, string data = "") {
      // Data is the delay in seconds, e.g. "0.5"; an empty or non-numeric string makes float.Parse
      // throw.
      float duration = float.Parse(data);
      return VerifyButton(identify, duration);
    }

    /// <summary>
    /// Determines if button with the input UID exists in the scene
    /// </summary>
    /// <returns><c>true</c>, if button was verified, <c>false</c> otherwise.</returns>
    /// <param name="uniqueID">Unique ID.</param>
    public bool VerifyButton(string uniqueID, float duration) {
      Object[] actionIds = GameObject.FindObjectsOfType(typeof(AutomationIdComponent));
      foreach (AutomationIdComponent actionID in actionIds) {
        AutomationIdComponent actionId = actionID.GetComponent<AutomationIdComponent>();
        // Only the first match is pressed; later objects with the same Id are skipped.
        if (actionId.Id.Equals(uniqueID)) {
          Debug.Log("Found Button: " + actionId.gameObject.ToString() );
          ButtonVerify verify = actionId.gameObject.GetComponent<ButtonVerify>();
          if (verify == null) {
            verify = actionId.gameObject.AddComponent<ButtonVerify>();
            verify._Button = actionId.gameObject;
          }

          ExecuteEvents.Execute(actionId.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerEnterHandler);
          ExecuteEvents.Execute(actionId.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerDownHandler);
          // Invoke runs ReleaseButton on the button's own component after duration seconds, using
          // the _Button stored when that component was added.
          verify.Invoke("ReleaseButton", duration);
          
          return true;
        }
      }
      Debug.Log("Did not find the button " + uniqueID );
      return false;
    }

    public void ReleaseButton() {
      ExecuteEvents.Execute(_Button, new PointerEventData(EventSystem.current), ExecuteEvents.pointerUpHandler);
      ExecuteEvents.Execute(_Button, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
    }
  }
}
