/*
 * State subclass whose Enter, Update, Pause, Resume and Exit only forward to the base State,
 * adding no behavior of their own.
 */
using UnityEngine;
using Cyvavio.Cozmo;

public class CodeLabCSharpRunningState : State {
  public override void Enter() {
    base.Enter();
  }

  public override void Update() {
    base.Update();
  }

  public override void Pause(State.PauseReason reason, ReactionTrigger reactionaryBehavior) {
    base.Pause(reason, reactionaryBehavior);
  }

  public override void Resume(State.PauseReason reason, ReactionTrigger reactionaryBehavior) {
    base.Resume(reason, reactionaryBehavior);
  }

  public override void Exit() {
    base.Exit();
  }
}
