/*
 * Captures and checks screenshots for screen steps, and also captures them for recording. One
 * component, attached on first use to the Automation object, runs chained coroutines: wait,
 * optionally hide one button so it stays out of the picture, capture at end of frame, restore the
 * button, then hash or record the file and delete it. The button to hide comes from the
 * SetButtonVisible delegate or, when none is set, from a name left in a text file under the
 * persistent data path.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace Cyvavio.Core.UI.Automation
{
  public class ScreenVerify : MonoBehaviour
  {
    /// <summary>
    /// Seconds the capture coroutines wait before acting, passed to them as their delay.
    /// </summary>
    private const int _TIMEWAIT = 1;
    private Automation.SetVisibleDelegate _SetButtonVisible;
    /// <summary>
    /// Names the file holding the name of a GameObject whose button is hidden during the next
    /// verify capture; the file is read once and deleted.
    /// </summary>
    public static string HIDDEN_BUTTON_NAME_FILE = "HiddenButtonName.txt";
    
    private static ScreenVerify _Instance;
    
    public static ScreenVerify Instance
    {
      get
      {
        if (_Instance == null)
        {
          _Instance = Automation.Instance.gameObject.AddComponent<ScreenVerify>();
        }
        
        return _Instance;
      }
    }

    public Automation.SetVisibleDelegate SetButtonVisible
    {
      get
      {
        return _SetButtonVisible;
      }
      set
      {
        _SetButtonVisible = value;
      }
    }

    /// <summary>
    /// Plain ordinal string equality between two hashes; callers pass the new hash first.
    /// </summary>
    public bool CompareScreen(string screenShotPath, string hashScreen)
    {
      if (screenShotPath == hashScreen)
      {
        return true;
      }

      return false;
    }

    public void VerifyScreen(string screenShotPath, ScreenStep step)
    {
      if (_SetButtonVisible != null)
      {
        StartCoroutine(WaitForCaptureScreenAndVerify(_TIMEWAIT, screenShotPath, step));
      }
      else
      {
        // The file is deleted after reading, so a hidden-button name applies to one capture only.
        string filePath = Application.persistentDataPath + "/" + HIDDEN_BUTTON_NAME_FILE;
        string hiddenButtonName = string.Empty;
        if (File.Exists(filePath))
        {
          hiddenButtonName = File.ReadAllText(filePath);
          File.Delete(filePath);
        }

        StartCoroutine(WaitForCaptureScreenAndVerify(_TIMEWAIT, screenShotPath, step, hiddenButtonName));
      }
    }

    /// <summary>
    /// The delegate is called with false and returns the button it hid, or null; waiting for end of
    /// frame lets the frame render without that button before the capture, after which the button
    /// is reactivated.
    /// </summary>
    public IEnumerator WaitForCaptureScreenAndVerify(int delay, string screenShotPath, ScreenStep step)
    {
      yield return new WaitForSeconds(delay);
      Button toBeHidden = _SetButtonVisible(false);
      yield return new WaitForEndOfFrame();
      ScreenCapture.CaptureScreenshot(screenShotPath);
      if (toBeHidden != null)
      {
        toBeHidden.gameObject.SetActive(true);
      }
      StartCoroutine(WaitForVerifyScreen(_TIMEWAIT, screenShotPath, step));
    }
    
    public IEnumerator WaitForCaptureScreenAndVerify(int delay, string screenShotPath, ScreenStep step, string hiddenButtonName)
    {
      yield return new WaitForSeconds(delay);
      // An empty name, a name with no matching object, or an object without a Button in its
      // children all lead to a plain capture.
      if (!hiddenButtonName.Equals(string.Empty))
      {
        GameObject hiddenButtonObject = GameObject.Find(hiddenButtonName);
        Button toBeHiddenButton = hiddenButtonObject != null ? hiddenButtonObject.GetComponentInChildren<Button>() : null;
        if (toBeHiddenButton)
        {
          toBeHiddenButton.gameObject.SetActive(false);
          yield return new WaitForEndOfFrame();
          ScreenCapture.CaptureScreenshot(screenShotPath);
          toBeHiddenButton.gameObject.SetActive(true);
        }
        else
        {
          yield return new WaitForEndOfFrame();
          ScreenCapture.CaptureScreenshot(screenShotPath);
        }
      }
      else
      {
        yield return new WaitForEndOfFrame();
        ScreenCapture.CaptureScreenshot(screenShotPath);
      }
      StartCoroutine(WaitForVerifyScreen(_TIMEWAIT, screenShotPath, step));
    }

    /// <summary>
    /// Hashes the capture after one more end of frame and compares the result with the stored hash
    /// from step.Info(); a missing screenshot hashes to empty text.
    /// </summary>
    public IEnumerator WaitForVerifyScreen(int delay, string screenShotPath, ScreenStep step)
    {
      yield return new WaitForEndOfFrame();
      string newHash = ScreenStep.MD5Hash(screenShotPath);
      if (CompareScreen(newHash, step.Info()))
      {
        step.setStatus(AutomationStep.StepStatus.Passed);
      }
      else
      {
        step.setStatus(AutomationStep.StepStatus.Failed);
      }
      // The screenshot is removed whether the step passed or failed.
      File.Delete(screenShotPath);
    }

    /// <summary>
    /// Hands the captured file to the recorder after the delay, deletes it, then waits once more.
    /// </summary>
    public System.Collections.IEnumerator WaitForRecordScreen(int delay, string screenShotPath, AutomationRecorder _AutomationRecorder)
    {
      yield return new WaitForSeconds(delay);
      _AutomationRecorder.RecordScreen(screenShotPath);
      File.Delete(screenShotPath);
      yield return new WaitForSeconds(delay);
    }
    
    public System.Collections.IEnumerator WaitForCaptureScreenAndRecord(int delay, string screenShotPath, AutomationRecorder _AutomationRecorder, Automation.SetVisibleDelegate SetButtonVisible = null)
    {
      yield return new WaitForSeconds(delay);
      if (SetButtonVisible != null)
      {
        Button toBeHidden = SetButtonVisible(false);
        yield return new WaitForEndOfFrame();
        ScreenCapture.CaptureScreenshot(screenShotPath);
        if (toBeHidden != null)
        {
          toBeHidden.gameObject.SetActive(true);
        }
      }
      else
      {
        yield return new WaitForEndOfFrame();
        ScreenCapture.CaptureScreenshot(screenShotPath);
      }

      StartCoroutine(WaitForRecordScreen(_TIMEWAIT, screenShotPath, _AutomationRecorder));
    }
  }
}
