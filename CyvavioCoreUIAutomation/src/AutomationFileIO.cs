using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Core.UI.Automation {
  /// <summary>
  /// Perform all reading and writing of automation events.
  /// </summary>
  public class AutomationFileIO {
    /// <summary>
    /// Lines starting with this are skipped when reading, so they can hold notes.
    /// </summary>
    const string COMMENT_CHARACTER = "#";
    string _File = string.Empty;

    /// <summary>
    /// A structure to save information we retrieved from a file.
    /// </summary>
    public struct FileEventStruct {
      public string userID;
      public List<AutomationStep> eventList;
    }

    /// <summary>
    /// Load the specified filename.
    /// </summary>
    /// <param name="filePath">File path.</param>
    public void Start(string filePath) {
      _File = filePath;
    }

    /// <summary>
    /// Clears the file contents of file.
    /// </summary>
    public void Clear() {
      // Truncates the file to zero length, creating it if it is missing.
      File.WriteAllBytes(_File, Encoding.ASCII.GetBytes(string.Empty));
    }

    /// <summary>
    /// Writes the results contained in the List of steps.
    /// </summary>
    /// <param name="eventList">Event list contains all steps to write to file.</param>
    public void WriteResults(List<AutomationStep> eventList) {
      foreach (AutomationStep step in eventList) {
        // Newlines inside a step are escaped so that each step takes exactly one line;
        // ReadFileEvents reverses this.
        File.AppendAllText(_File, StepBuilder.ResultString(step).Replace("\n", "\\n") + "\n");
      }
    }

    /// <summary>
    /// Reads the file and return list of steps contained in the file.
    /// </summary>
    /// <returns>The list of steps in the file.</returns>
    public List<AutomationStep> ReadFileEvents() {
      List<AutomationStep> events = new List<AutomationStep>();
      // Throws if the file is missing; an empty file gives an empty list.
      string[] strings = File.ReadAllLines(_File);

      foreach (string line in strings) {
        //Ignores lines that start with the comment character 
        if (line.StartsWith(COMMENT_CHARACTER)) {
          continue;
        }
        if (line != string.Empty) {
          // Lines that the builder cannot parse come back as null and are dropped without notice.
          AutomationStep step = StepBuilder.BuildFromStorage(line.Replace("\\n", "\n"));
          if (step != null) {
            events.Add(step);
          }
        }
      }
      return events;
    }

    /// <summary>
    /// Writes an event to the file.
    /// </summary>
    /// <returns><c>true</c>, if event was written, <c>false</c> otherwise.</returns>
    /// <param name="timePassed">Time passed since the last step.</param>
    /// <param name="obj">Object to turn into a step and record.</param>
    /// <param name="extraInfo">Extra information to save in the step.</param>
    public bool WriteEvent(float timePassed, object obj, string extraInfo = "") {
      // Nothing is written before Start has set a path.
      if (_File == string.Empty || obj == null) {
        return false;
      }
      AutomationStep step = StepBuilder.BuildFromObj(timePassed, obj, extraInfo);
      if (step != null) {
        File.AppendAllText(_File, StepBuilder.StorageString(step).Replace("\n", "\\n") + "\n");
        return true;
      }
      return false;
    }

    /// <summary>
    /// Create a folder that has a name similar to the playback file with "_Results"
    /// </summary>
    public void CreateFolder() {
      // For result folders, _File holds a directory path, not a file path.
      if (!Directory.Exists(_File)) {
        Directory.CreateDirectory(_File);
      }
    }

    /// <summary>
    /// Take a screenshot of step to the folder of the filename.
    /// </summary>
    /// <param name="stepNumber">Step number.</param>
    public void TakeScreenshot(int stepNumber) {
      Automation.Instance.TakeScreenshot(_File, stepNumber);
    }
  }
}
