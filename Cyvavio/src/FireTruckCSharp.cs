/*
 * A Code Lab creator that copies the face timer from its data when it starts, then plays an
 * opening animation. If that succeeds, it builds the first saved block queue, registers it as
 * active and starts it.
 */
using Cyvavio.Cozmo;

public class FireTruckCSharp : CodeLabCSharpCreator {

  public FireTruckCSharp() : base() {
  }

  public override void Init(UnlockableInfo unlockInfo) {
    base.Init(unlockInfo);
    _DataInstance = unlockInfo.AppSparkableData as FireTruckCSharpData;
  }

  public override void StartAction() {
    base.StartAction();

    if (SparkedByUser) {
      RobotEngineManager.Instance.CurrentRobot.SetCurrentSpark(UnlockId.FireTruckAlarm);
    }

    // setup face display values
    _FaceTimer = (_DataInstance as FireTruckCSharpData).faceTimer;

    // first animation and then start blocks
    RobotEngineManager.Instance.CurrentRobot.SendAnimationTrigger(AnimationTrigger.CodeLabChatty, (bool success) => {
      if (success) {
        // Only queueData[0] is run. If the opening animation fails, no queue starts.
        CozmoBlockQueue cbq = new CozmoBlockQueue(_DataInstance.project.queueData[0], this);
        _ActiveBlockQueues.Add(cbq);
        cbq.StartQueue();
      }
    });
    
  }
}
