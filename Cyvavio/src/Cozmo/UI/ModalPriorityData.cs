namespace Cozmo.UI {
  /// <summary>
  /// Where a modal ranks (its layer plus a priority inside it) and what to do when another modal
  /// is already open: LowPriorityAction when the open one ranks at least as high, else HighPriorityAction.
  /// </summary>
  public class ModalPriorityData {
    public ModalPriorityLayer PriorityLayer = ModalPriorityLayer.Low;
    public int LayerPriority;
    public LowPriorityModalAction LowPriorityAction = LowPriorityModalAction.Queue;
    public HighPriorityModalAction HighPriorityAction = HighPriorityModalAction.Stack;

    public ModalPriorityData() {
    }

    public ModalPriorityData(ModalPriorityLayer layer, int layerPriority, LowPriorityModalAction lowPriorityAction, HighPriorityModalAction highPriorityAction) {
      PriorityLayer = layer;
      LayerPriority = layerPriority;
      LowPriorityAction = lowPriorityAction;
      HighPriorityAction = highPriorityAction;
    }

    public int Priority {
      get { return (int)PriorityLayer + LayerPriority; }
    }
  }
}
