using Cyvavio.Cozmo;

/// <summary>
/// A state of a state machine: entered, updated every frame while current, paused and resumed around a
/// reactionary behavior, and exited.
/// </summary>
public class State {
  public enum PauseReason {
  }

  public virtual void Enter() {
  }

  public virtual void Update() {
  }

  public virtual void Pause(PauseReason reason, ReactionTrigger reactionaryBehavior) {
  }

  public virtual void Resume(PauseReason reason, ReactionTrigger reactionaryBehavior) {
  }

  public virtual void Exit() {
  }
}
