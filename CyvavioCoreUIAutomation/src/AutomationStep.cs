/*
 * Abstract base for one recorded or replayed action: subclasses convert it to and from storage
 * text, invoke it during playback and record it, while this class keeps its delay, its wall-clock
 * time and its pass status.
 */
using UnityEngine;
using Cyvavio.Core.UI.Automation;

public abstract class AutomationStep {
    public enum StepStatus {
      NotRan,
      Passed,
      Failed
    }
  
    /// <summary>
    /// Seconds to wait after the previous step; AutomationPlayer.Update invokes the step once its
    /// elapsed time reaches this.
    /// </summary>
    float _ActionTime;
    string _SystemTime;
    /// <summary>
    /// Starts as NotRan, the enum's zero value, until setStatus or a subclass sets it.
    /// </summary>
    protected StepStatus _StepStatus;

    public float Time { get { return _ActionTime; } set { _ActionTime = value; } }
    public string SystemTime { get { return _SystemTime; } set { _SystemTime = value; } }

    public abstract System.Type ObjectType();
    public abstract string StepString();
    public abstract string ToResult();
    public abstract string IdInfo();
    public abstract string Info();
    public abstract void FillFromString(string infoString);
    public abstract bool FillFromObj(object obj, string extraInfo = "");
    public abstract bool InvokeStep();
    public abstract Object[] GetObjects();
    public abstract string GetText(object obj);
    public abstract bool SupportedObj(object obj);
    public abstract bool RecordClick(float timePassedSinceLast, AutomationFileIO fileRecord, Object obj = null, string path = null);

    public bool Passed() {
      return _StepStatus == StepStatus.Passed;
    }
    public void setStatus(StepStatus newStatus) {
      _StepStatus = newStatus;
    }

    public override string ToString() {
	    return string.Format("Time: {0,-10}  Event: {1,-8} ",_ActionTime, StepString(), IdInfo());
    }
}
