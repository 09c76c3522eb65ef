/*
 * Runs a code lab project: Init does the base setup, reads the project data and starts the first
 * block queue as the main one.
 */
using UnityEngine;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo.Audio;
using Newtonsoft.Json;

public class GuessTheNumberCSharp : CodeLabCSharpCreator {

  public GuessTheNumberCSharp() : base() {
  }

  public override void Init(UnlockableInfo unlockInfo) {
    base.Init(unlockInfo);
    _DataInstance = unlockInfo.AppSparkableData as GuessTheNumberCSharpData;
    // main
    CozmoBlockQueue cbq = new CozmoBlockQueue(_DataInstance.project.queueData[0], this);
    _ActiveBlockQueues.Add(cbq);
    cbq.StartQueue();
  }
}
