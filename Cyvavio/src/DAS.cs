/*
 * Logs analytics events to the Unity console with a "DAS" prefix and space-separated parts. Error
 * logs at error level, and DASUtil wraps a string as JSON extra data.
 */
using UnityEngine;

/// <summary>
/// Analytics events; here they are only logged.
/// </summary>
public static class DAS {
  public static void Event(string eventName, string value, string extraData = null) {
    Debug.Log("DAS " + eventName + " " + value + " " + extraData);
  }

  public static void Info(string eventName, string message) {
    Debug.Log("DAS " + eventName + " " + message);
  }

  public static void Error(object eventName, string message) {
    Debug.LogError("DAS " + eventName + " " + message);
  }
}

public static class DASUtil {
  public static string FormatExtraData(string data) {
    // For example, "abc" becomes {"$data":"abc"}.
    return "{\"$data\":\"" + data + "\"}";
  }
}
