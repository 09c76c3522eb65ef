using UnityEngine;

/// <summary>
/// A face the robot has seen (RobotObservedFace). It counts as in view for a short time after it
/// was last seen.
/// </summary>
public class Face {
  private const float kInViewSeconds = 1f;

  private float _LastSeenTime;

  public Face(int id) {
    ID = id;
  }

  public int ID { get; private set; }

  public string Name { get; private set; }

  public bool IsInFieldOfView {
    get { return Time.time - _LastSeenTime <= kInViewSeconds; }
  }

  public void UpdateSeen(string name) {
    Name = name;
    _LastSeenTime = Time.time;
  }
}
