using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System.IO;
using System;
using System.Text;


namespace Cyvavio.Core.UI.Automation {
  /// <summary>
  /// Provides playback functionality of Steps.
  /// </summary>
  public class AutomationPlayer {
    float _TimePassedSinceLast = 0;
    uint _NumPlayTimes = 0;
    List<AutomationStep> _EventList = new List<AutomationStep>();
    /// <summary>
    /// Valid only after StartNextPlayFile has moved it onto the first step.
    /// </summary>
    List<AutomationStep>.Enumerator _CurrentEvent;

    // Multi-file support
    List<AutomationFileIO> _PlayFiles = new List<AutomationFileIO>();
    /// <summary>
    /// These enumerators move in step with each other: the nth play file writes to the nth results
    /// log and folder.
    /// </summary>
    List<AutomationFileIO>.Enumerator _PlayFile;
    List<AutomationFileIO> _ResultsFiles = new List<AutomationFileIO>();
    List<AutomationFileIO>.Enumerator _ResultFile;
    List<AutomationFileIO> _ResultsFolders = new List<AutomationFileIO>();
    List<AutomationFileIO>.Enumerator _ResultFolder;
    //We will leave the current _Playing setup until Engine Grasps the idea of simultaneous PlayFile and RecordFile

    bool _Playing = false;
    public static string AUTOMATION_KICK_OFF_FILE = "SmokeTest.cfg";
    Automation.SetVisibleDelegate _SetVisibleDelegate;
    /// <summary>
    /// Numbers screenshots within one file; reset to 1 when each file ends.
    /// </summary>
    int stepNumber = 1;
    bool _IsNightlyAutomation = false;
    public static string LAUNCH_TIME_FILE = "LaunchTime.dat";
    static DateTime _StartTime;

    UnityEngine.Events.UnityEvent _OnDonePlaying = new UnityEngine.Events.UnityEvent();
    public UnityEngine.Events.UnityEvent onDonePlaying {
      get { return _OnDonePlaying; }
      set { _OnDonePlaying = value; }
    }

    UnityEngine.Events.UnityEvent _OnStartPlaying = new UnityEngine.Events.UnityEvent();
    public UnityEngine.Events.UnityEvent onStartPlaying {
      get { return _OnStartPlaying; }
      set { _OnStartPlaying = value; }
    }
    /// <summary>
    /// Is the Playback active.
    /// </summary>
    public bool Playing {
      get {
        return _Playing;
      }
    }

    void PlayUserEvent(AutomationStep userEvent) {
      ScreenVerify.Instance.SetButtonVisible = _SetVisibleDelegate;
      userEvent.InvokeStep();
      // Screen steps are not screenshotted or counted in the step numbers.
      if (_IsNightlyAutomation && userEvent.GetType() != typeof(ScreenStep)) {
        _ResultFolder.Current.TakeScreenshot(stepNumber);
        stepNumber += 1;
      }
    }

    /// <summary>
    /// Call this once per frame to allow Playback to be performed.
    /// </summary>
    public void Update() {
      if (!_Playing) {
        return;
      }

      // Unscaled time is used so that pausing or slowing timeScale does not stretch the recorded
      // delays.
      _TimePassedSinceLast += Time.unscaledDeltaTime;
      // Each step's Time is its delay after the previous step, so the timer resets after every
      // step fires.
      if (_CurrentEvent.Current.Time <= _TimePassedSinceLast) {
        PlayUserEvent(_CurrentEvent.Current);
        bool Reload = !_CurrentEvent.MoveNext();

        _TimePassedSinceLast = 0;
        if (Reload) {
          stepNumber = 1;
          // Results for a file are written only once all of its steps have played.
          _ResultFile.Current.WriteResults(_EventList);
          
          // Load next file in multi-file list
          if (StartNextPlayFile()) {
            return;
          }
          
          // Replay any multiple number of times
          if (--_NumPlayTimes != 0) {
            _PlayFile = _PlayFiles.GetEnumerator();
            _ResultFile = _ResultsFiles.GetEnumerator();
            if (_IsNightlyAutomation) {
              _ResultFolder = _ResultsFolders.GetEnumerator();
            }
            StartNextPlayFile();
            return;
          }

          _Playing = false;
          _OnDonePlaying.Invoke();
        }
      }
    }

    /// <summary>
    /// Returns false when no files are left, or when the next file has no steps; an empty file
    /// therefore ends the run.
    /// </summary>
    bool StartNextPlayFile() {
      
      // Fires even when no next file exists.
      _OnStartPlaying.Invoke();
      if (!_PlayFile.MoveNext()) {
        // no movement possible
        return false;
      }
      
      _ResultFile.MoveNext();
      _ResultFile.Current.Clear();
      
      if (_IsNightlyAutomation) {
        _ResultFolder.MoveNext();
      }
      
      _EventList = _PlayFile.Current.ReadFileEvents();
      _CurrentEvent = _EventList.GetEnumerator();
      _CurrentEvent.MoveNext();
      if (_CurrentEvent.Current != null) {
        _Playing = true;
        ResetTime();
        return true;
      }
      return false;
    }

    /// <summary>
    /// Play the specified filePath file.
    /// </summary>
    /// <param name="filePath">File path of file to play.</param>
    /// <param name="numPlayTimes">Number of play throughs.</param>
    /// <param name="clickBeforePlay">click to determine the screen to start on.</param>
    /// <param name="setVisibleDelegate">playback records button to set visible and turn off the playback records overlay.</param>
    public void PlayFile(string filePath, uint numPlayTimes = 1, Automation.ClickButtonDelegate clickBeforePlay = null, Automation.SetVisibleDelegate setVisibleDelegate = null) {
      UnityEngine.Debug.Log("AutomationPlayer PlayFile");
      _SetVisibleDelegate = setVisibleDelegate;
      _NumPlayTimes = numPlayTimes;

      // Appends to whatever lists Stop left; Automation.PlayFile clears them first, but a direct
      // call does not.
      AddFileToList(filePath);

      // Setup to Play
      _PlayFile = _PlayFiles.GetEnumerator();
      _ResultFile = _ResultsFiles.GetEnumerator();
      if (clickBeforePlay != null) {
        clickBeforePlay();
      }

      // Start playing files
      StartNextPlayFile();
    }

    void HidePlaybackPanel(string clickBeforePlay) {
      Button pButton = GameObject.Find(clickBeforePlay).GetComponentInChildren<Button>();
      if (pButton) {
        pButton.onClick.Invoke();
      }
    }

    /// <summary>
    /// Setup and kicks off SmokeTest files one after another.
    /// </summary>
    /// <param name="filePath">File path to file that contains a list of smoketest files to play.</param>
    /// 
    /// In Engine it will handle an automation file that contains a list of automation file paths.
    /// Engine will be kicked off this by quick testing and nightly smoketest builds.
    ///
    public void PlayMultiFile(string filePath) {
      // Must be set before AddFileToList so that result folders get created.
      _IsNightlyAutomation = true;
      UnityEngine.Debug.Log("AutomationPlayer PlayMultiFile");
      _NumPlayTimes = 1;

      string[] strings = File.ReadAllLines(filePath);
      foreach (string line in strings) {
        if (line.Trim() != string.Empty) {
          // Entries are paths relative to the persistent data folder.
          var FilePath = Application.persistentDataPath + "/" + line;
          AddFileToList(FilePath);
        }
      }

      // Setup to Play
      _PlayFile = _PlayFiles.GetEnumerator();
      _ResultFile = _ResultsFiles.GetEnumerator();
      _ResultFolder = _ResultsFolders.GetEnumerator();

      // Start playing files
      StartNextPlayFile();
    }

    /// <summary>
    /// Stop playing.
    /// 
    /// Remove all current files in multi-file list and sets member variables to initiate automation player to stop playing
    /// </summary>
    public void Stop() {
      UnityEngine.Debug.Log("AutomationPlayer, Stop");

      _EventList.Clear();
      _PlayFiles.Clear();
      _ResultsFiles.Clear();
      _ResultsFolders.Clear();
      _TimePassedSinceLast = 0;
      _Playing = false;
      // Fires even when nothing was playing; in nightly mode this runs CleanUp.
      _OnDonePlaying.Invoke();
    }

    /// <summary>
    /// Adds the file to list.
    /// </summary>
    /// <param name="filePath">File path of file to add to internal lists.</param>
    public void AddFileToList(string filePath) {
      AutomationFileIO playFile = new AutomationFileIO();
      playFile.Start(filePath);
      AutomationFileIO resultsFile = new AutomationFileIO();
      // For example, "/data/Run.rec" gives the log "/data/Run_Results.log" and the folder
      // "/data/Run_Results".
      string directoryInfo = Path.GetDirectoryName(filePath);
      string fileName = Path.GetFileNameWithoutExtension(filePath);
      resultsFile.Start(Path.Combine(directoryInfo, fileName + "_Results.log"));

      // Add new run of play file to internal lists.
      _PlayFiles.Add(playFile);
      _ResultsFiles.Add(resultsFile);
      if (_IsNightlyAutomation) {
        AutomationFileIO resultsFolder = new AutomationFileIO();
        resultsFolder.Start(Path.Combine(directoryInfo, fileName + "_Results"));
        resultsFolder.CreateFolder();
        _ResultsFolders.Add(resultsFolder);
      }
    }

    /// <summary>
    /// Copy the smoketest file from persistent data directory.
    /// </summary>
    /// <param name="srcFileName">Source file name of the files.</param>
    public static void RunPlaybackFileOnStart(string srcFileName) {
      string destFileName = Application.persistentDataPath + "/" + AUTOMATION_KICK_OFF_FILE;
      UnityEngine.Debug.LogWarning("copying config");
      // Overwrites any earlier config so that the next launch starts the listed smoke runs.
      File.Copy(srcFileName, destFileName, true);

      string durationFileName = Application.persistentDataPath + "/" + LAUNCH_TIME_FILE;
      // An empty launch-time file marks that SaveDuration should record the launch time.
      if (!File.Exists(durationFileName)) {
        File.AppendAllText(durationFileName, "");
      }
    }

    /// <summary>
    /// Saves the start time to the then current DateTime for later use.
    /// </summary>
    public static void SaveStartTime() {
      _StartTime = DateTime.Now;
    }

    /// <summary>
    /// Saves the duration.
    /// </summary>
    public static void SaveDuration() {
      string launchDuration = Application.persistentDataPath + "/" + LAUNCH_TIME_FILE;
      if (File.Exists(launchDuration)) {
        // Truncated first so that the file holds only the latest duration, written in seconds.
        File.WriteAllBytes(launchDuration, Encoding.ASCII.GetBytes(string.Empty));
        // If SaveStartTime was never called, _StartTime is DateTime's default and the duration is
        // huge.
        TimeSpan endTime = DateTime.Now - _StartTime;
        double seconds = (endTime).TotalSeconds;
        File.AppendAllText(launchDuration, seconds.ToString());
      }
    }

    public void CleanUp() {
      // Deleting the kick-off file stops the next launch from starting the smoke run again.
      string filePath = Application.persistentDataPath + "/" + AUTOMATION_KICK_OFF_FILE;
      if (File.Exists(filePath)) {
        File.Delete(filePath);
      }

      string buttonsFile = Application.persistentDataPath + "/" + ScreenVerify.HIDDEN_BUTTON_NAME_FILE;
      if (File.Exists(buttonsFile)) {
        File.Delete(buttonsFile);
      }
      _PlayFiles.Clear();
      _ResultsFiles.Clear();
      _ResultsFolders.Clear();
      UnityEngine.Debug.Log("AutomationPlayer Done with playback");

      // Quit does nothing in the editor, hence the delayed kill there.
      Application.Quit();
      if (UnityEngine.Application.isEditor) {
        Automation.Instance.CloseUnity();
      }
    }

    /// <summary>
    /// Will control kick off of SmokeTest.cfg file, which if exists will start playback of listed smoketest files
    /// </summary>
    public void RegisterSmokeTestFile() {
      string filePath = Application.persistentDataPath + "/" + AUTOMATION_KICK_OFF_FILE;
      if (File.Exists(filePath)) {
        PlayMultiFile(filePath);
        // Added after playback has started; any onDonePlaying fired before this line does not
        // reach CleanUp.
        onDonePlaying.AddListener(this.CleanUp);
      }
    }

    void ResetTime() {
      _TimePassedSinceLast = 0;
    }
  }
}
