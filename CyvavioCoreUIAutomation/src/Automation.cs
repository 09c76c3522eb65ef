using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System.Diagnostics;


namespace Cyvavio.Core.UI.Automation {	
  public class Automation : MonoBehaviour {
    /// <summary>
    /// Seconds to wait before a screenshot is taken, so the step's UI change has time to show.
    /// </summary>
    const int _TIMEWAIT = 1;
    /// <summary>
    /// Longer wait before the process is killed, so pending screenshots and log writes can finish
    /// first.
    /// </summary>
    const int _TIMEWAIT_EXTENDED = 2;
    HashSet<Button> _CyvavioButtons = new HashSet<Button>();
    AutomationPlayer _AutomationPlayer = new AutomationPlayer();
    AutomationRecorder _AutomationRecorder = new AutomationRecorder();

    /// <summary>
    /// Set in Awake; stays null until a component instance has woken, so static callers should
    /// check HasInstance.
    /// </summary>
    static Automation _AutomationInstance = null;

    public delegate void ClickButtonDelegate();
    public delegate Button SetVisibleDelegate(bool isVisible);

    #region Automation Event Observers
    /// <summary>
    /// Send an event when recording has finished.
    /// </summary>
    public UnityEngine.Events.UnityEvent onDoneRecording {
      get { return _AutomationRecorder.onDoneRecording; }
    }

    /// <summary>
    /// Send an event when recording has started.
    /// </summary>
    public UnityEngine.Events.UnityEvent onStartRecording {
      get { return _AutomationRecorder.onStartRecording; }
    }

    /// <summary>
    /// Send an event when playing has finished.
    /// </summary>
    public UnityEngine.Events.UnityEvent onDonePlaying {
      get { return _AutomationPlayer.onDonePlaying; }
    }

    /// <summary>
    /// Send an event when playing has started.
    /// </summary>
    public UnityEngine.Events.UnityEvent onStartPlaying {
      get { return _AutomationPlayer.onStartPlaying; }
    }
    #endregion //Automation Event Observers

    /// <summary>
    /// Is automation player or recorder is idle.
    /// </summary>
    public bool IsIdle {
      get { return !_AutomationRecorder.Recording && !_AutomationPlayer.Playing; }
    }

    /// <summary>
    /// Is automation in a state of recording.
    /// </summary>
    public bool IsRecording {
      get { return _AutomationRecorder.Recording; }
    }

    /// <summary>
    /// Gets the automation (Engine) instance.
    /// </summary>
    /// <value>The instance.</value>
    public static Automation Instance {
      get { return _AutomationInstance; }
    }

    /// <summary>
    /// Do we have an instance of the object.
    /// </summary>
    /// <value>Returns true if object is created.</value>
    public static bool HasInstance {
      get { return _AutomationInstance != null; }
    }

    /// <summary>
    /// Registers the singleton and survives scene loads, so playback started here keeps running
    /// across scene changes.
    /// </summary>
    void Awake() {
      _AutomationInstance = this;
      DontDestroyOnLoad(this);

      // Starts nightly playback at once if the kick-off file exists in the persistent data folder.
      _AutomationPlayer.RegisterSmokeTestFile();
    }

    public static void RunPlaybackFileOnStart(string srcFileName) {
      AutomationPlayer.RunPlaybackFileOnStart(srcFileName);
    }

    public static void SaveStartTime() {
      AutomationPlayer.SaveStartTime();
    }

    public static void SaveDuration() {
      AutomationPlayer.SaveDuration();
    }

    /// <summary>
    /// Store the Ankidrive Buttons that we want to automate.
    /// </summary>
    public HashSet<Button> CyvavioButtons {
      get { return _CyvavioButtons; }
    }

    /// <summary>
    /// Both are ticked every frame; each returns early or does nothing when it is idle.
    /// </summary>
    void Update() {
      _AutomationPlayer.Update();
      _AutomationRecorder.Update();
    }

    /// <summary>
    /// Stop any playing or recording event
    /// </summary>
    public void Stop() {
      _AutomationPlayer.Stop();
      _AutomationRecorder.Stop();
    }

    /// <summary>
    /// Start the playback of the specified file.
    /// </summary>
    /// <param name="filePath">The location and name of the file.</param>
    /// <param name="numPlayTimes">Number of replays.</param>
    /// <param name="clickBeforePlay">Play setup to call.</param>
    /// <param name="setVisibleDelegate">playback records button to set visibility and turn off the playbackrecords overlay.</param>
    public void PlayFile(string filePath, uint numPlayTimes = 1, ClickButtonDelegate clickBeforePlay = null, SetVisibleDelegate setVisibleDelegate = null) {
      // Stops any current run first, since the player and recorder share no guard against running
      // at the same time.
      Stop();
      _AutomationPlayer.PlayFile(filePath, numPlayTimes, clickBeforePlay, setVisibleDelegate);
    }

    /// <summary>
    /// Record action to the specified file.
    /// </summary>
    /// <param name="filePath">Location and name of the file.</param>
    public void RecordFile(string filePath) {
      // Stopping also fires onDonePlaying, so done-listeners run even when no playback was active.
      Stop();
      _AutomationRecorder.RecordFile(filePath);
    }

    /// <summary>
    /// Gets the objects that corresponels to the given type.
    /// </summary>
    /// <returns>The objects.</returns>
    /// <param name="objType">Type of the object to find.</param>
    public Object[] GetObjects(System.Type objType) {
      // objType must have a public parameterless constructor and derive from AutomationStep;
      // otherwise stepClass is null and the next line throws.
      AutomationStep stepClass = System.Activator.CreateInstance(objType) as AutomationStep;
      return stepClass.GetObjects();
    }

    /// <summary>
    /// Get the string associated with the given type and object.
    /// </summary>
    /// <returns>The written value of a object.</returns>
    /// <param name="obj">Object to get string from.</param>
    /// <param name="objType">Type that defines the class.</param>
    public string ShortString(Object obj, System.Type objType) {
      AutomationStep stepClass = System.Activator.CreateInstance(objType) as AutomationStep;
      return stepClass.GetText(obj);
    }

    public void RecordVerifyObject(Object obj, System.Type stepType) {
      _AutomationRecorder.RecordVerifyObject(obj, stepType);
    }

    /// <summary>
    /// Lists the supported object types.
    /// </summary>
    /// <returns>The list.</returns>
    public List<System.Type> SupportedObjectTypes() {
      return StepBuilder.SupportedObjectTypes;
    }


    /// <summary>
    /// Waits the delay and call method record that an event happened.
    /// </summary>
    /// <returns>The for seconds record.</returns>
    /// <param name="SetButtonVisible">records playback show/record hide UI history/changes.</param>
    public void RecordScreen(SetVisibleDelegate SetButtonVisible = null) {
      // Does nothing unless recording, so calls made during playback are ignored.
      if (_AutomationRecorder.Recording) {
        var recordingPath = "./record.png";
        StartCoroutine(ScreenVerify.Instance.WaitForCaptureScreenAndRecord(_TIMEWAIT, recordingPath, _AutomationRecorder, SetButtonVisible));
      }
    }

    /// <summary>
    /// Waits the delay and take a screenshot of the current screen.
    /// </summary>
    /// <param name="folderName">Folder name to store the screenshot in.</param>
    /// <param name="stepNumber">Step number.</param>
    public void TakeScreenshot(string folderName, int stepNumber) {
      // For example, folder "Run_Results" and step 3 give "Run_Results/StepNumber3.png".
      var stepName = "StepNumber" + System.Convert.ToString(stepNumber);
      StartCoroutine(CaptureScreen(folderName + "/" + stepName + ".png"));
    }

    /// <summary>
    /// Waiting for end of frame makes the capture include the fully rendered frame.
    /// </summary>
    public IEnumerator CaptureScreen(string screenShotPath) {
      yield return new WaitForSeconds(_TIMEWAIT);
      yield return new WaitForEndOfFrame();
      ScreenCapture.CaptureScreenshot(screenShotPath);
    }

    public void CloseUnity() {
      StartCoroutine(KillProcess());
    }

    /// <summary>
    /// Kill is used because Application.Quit has no effect in the editor.
    /// </summary>
    public IEnumerator KillProcess() {
      yield return new WaitForSeconds(_TIMEWAIT_EXTENDED);
      yield return new WaitForEndOfFrame();
      Process.GetCurrentProcess().Kill();
    }
  }
}
