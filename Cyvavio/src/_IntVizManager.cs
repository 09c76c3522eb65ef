using UnityEngine;

public delegate void VizRectChangedHandler(IVisibleInCamera reticleFocus, Rect newVizRect);

public interface IVisibleInCamera {
  // Gets the world position of a robot's object of interest. Returns null if no longer observed, or hidden while not observed so visualization isn't stale.
  Vector3? VizWorldPosition { get; }

  /// <summary>
  /// Screen-space rectangle of the marker; OnVizRectChanged is raised with the new value when it
  /// changes.
  /// </summary>
  Rect VizRect { get; }

  bool IsInFieldOfView { get; }

  event VizRectChangedHandler OnVizRectChanged;

  string ReticleLabelLocKey { get; }

  string ReticleLabelStringArg { get; }
}
