/*
 * Shows or hides its own game object to match the saved education-mode setting. It applies the
 * current value at start and follows later changes until destroyed.
 */
using DataPersistence;
using UnityEngine;

public class ActivateWithEduMode : MonoBehaviour {
  // Use this for initialization
  void Start() {
    DataPersistenceManager.Instance.Data.DeviceSettings.OnEduModeActivatedChanged += Activate;
    var isActive = DataPersistenceManager.Instance.Data.DeviceSettings.EduModeActivated;
    Activate(isActive);
  }

  void OnDestroy() {
    DataPersistenceManager.Instance.Data.DeviceSettings.OnEduModeActivatedChanged -= Activate;
  }

  void Activate(bool activate) {
    gameObject.SetActive(activate);
  }
}
