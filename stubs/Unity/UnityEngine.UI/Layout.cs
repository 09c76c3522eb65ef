// Stand-in for Unity (UnityEngine.UI): layout groups, layout elements and the layout rebuilder.
// Children are placed by anchoredPosition, measured from the group's top-left corner to the child's centre.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
  public enum CanvasUpdate { Prelayout, Layout, PostLayout, PreRender, LatePreRender, MaxUpdateValue }

  public interface ILayoutElement {
    float preferredWidth { get; }
    float preferredHeight { get; }
  }

  public class LayoutElement : UIBehaviour, ILayoutElement {
    [SerializeField]
    private bool m_IgnoreLayout;
    [SerializeField]
    private float m_PreferredWidth = -1f;
    [SerializeField]
    private float m_PreferredHeight = -1f;

    public bool ignoreLayout { get { return m_IgnoreLayout; } set { m_IgnoreLayout = value; } }
    public float preferredWidth { get { return m_PreferredWidth; } set { m_PreferredWidth = value; } }
    public float preferredHeight { get { return m_PreferredHeight; } set { m_PreferredHeight = value; } }
  }

  public abstract class LayoutGroup : UIBehaviour {
    [SerializeField]
    protected RectOffset m_Padding = new RectOffset();

    public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }

    protected RectTransform rectTransform { get { return (RectTransform)transform; } }

    // Places the children; returns the size the children need (padding included).
    public abstract Vector2 SetLayout();

    protected List<RectTransform> LayoutChildren() {
      List<RectTransform> list = new List<RectTransform>();
      foreach (Transform child in transform) {
        LayoutElement le = child.GetComponent<LayoutElement>();
        if (child.gameObject.activeSelf && child is RectTransform && !(le != null && le.ignoreLayout)) {
          list.Add((RectTransform)child);
        }
      }
      return list;
    }

    protected static Vector2 SizeOf(RectTransform child) {
      LayoutElement le = child.GetComponent<LayoutElement>();
      Vector2 size = child.sizeDelta;
      if (le != null && le.preferredWidth >= 0f) {
        size.x = le.preferredWidth;
      }
      if (le != null && le.preferredHeight >= 0f) {
        size.y = le.preferredHeight;
      }
      return size;
    }

    /// <summary>
    /// This stub lays out the group and fits its size again on every LateUpdate; Unity rebuilds a
    /// layout only when it has been marked dirty, during the canvas update.
    /// </summary>
    protected virtual void LateUpdate() {
      Vector2 needed = SetLayout();
      ContentSizeFitter fitter = GetComponent<ContentSizeFitter>();
      if (fitter != null) {
        fitter.Fit(needed);
      }
    }
  }

  public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup {
    [SerializeField]
    protected float m_Spacing;

    public float spacing { get { return m_Spacing; } set { m_Spacing = value; } }

    /// <summary>
    /// Children keep their own size and are placed from the top-left corner; Unity's group also
    /// applies child alignment and can control and expand child sizes, which this stub does not.
    /// </summary>
    protected Vector2 Stack(bool horizontal) {
      float along = horizontal ? m_Padding.left : m_Padding.top;
      float across = 0f;
      List<RectTransform> children = LayoutChildren();
      for (int i = 0; i < children.Count; i++) {
        Vector2 size = SizeOf(children[i]);
        float main = horizontal ? size.x : size.y;
        float cross = horizontal ? size.y : size.x;
        children[i].anchoredPosition = horizontal
          ? new Vector2(along + main / 2f, -(m_Padding.top + cross / 2f))
          : new Vector2(m_Padding.left + cross / 2f, -(along + main / 2f));
        along += main + (i < children.Count - 1 ? m_Spacing : 0f);
        across = Mathf.Max(across, cross);
      }
      return horizontal
        ? new Vector2(along + m_Padding.right, across + m_Padding.top + m_Padding.bottom)
        : new Vector2(across + m_Padding.left + m_Padding.right, along + m_Padding.bottom);
    }
  }

  public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup {
    public override Vector2 SetLayout() {
      return Stack(true);
    }
  }

  public class GridLayoutGroup : LayoutGroup {
    public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }

    [SerializeField]
    protected Vector2 m_CellSize = new Vector2(100f, 100f);
    [SerializeField]
    protected Vector2 m_Spacing = Vector2.zero;
    [SerializeField]
    protected Constraint m_Constraint;
    [SerializeField]
    protected int m_ConstraintCount = 2;

    public Vector2 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }
    public Vector2 spacing { get { return m_Spacing; } set { m_Spacing = value; } }
    public Constraint constraint { get { return m_Constraint; } set { m_Constraint = value; } }
    public int constraintCount { get { return m_ConstraintCount; } set { m_ConstraintCount = value; } }

    // Fills rows left to right; columns from the constraint, else as many as fit the group's width.
    public override Vector2 SetLayout() {
      List<RectTransform> children = LayoutChildren();
      int columns = ColumnCount(children.Count);
      int rows = columns > 0 ? (children.Count + columns - 1) / columns : 0;
      for (int i = 0; i < children.Count; i++) {
        float x = m_Padding.left + (i % columns) * (m_CellSize.x + m_Spacing.x) + m_CellSize.x / 2f;
        float y = m_Padding.top + (i / columns) * (m_CellSize.y + m_Spacing.y) + m_CellSize.y / 2f;
        children[i].sizeDelta = m_CellSize;
        children[i].anchoredPosition = new Vector2(x, -y);
      }
      return new Vector2(m_Padding.left + m_Padding.right + columns * (m_CellSize.x + m_Spacing.x) - m_Spacing.x,
        m_Padding.top + m_Padding.bottom + rows * (m_CellSize.y + m_Spacing.y) - m_Spacing.y);
    }

    private int ColumnCount(int count) {
      if (m_Constraint == Constraint.FixedColumnCount) {
        return Math.Max(1, m_ConstraintCount);
      }
      if (m_Constraint == Constraint.FixedRowCount) {
        return Math.Max(1, (count + m_ConstraintCount - 1) / Math.Max(1, m_ConstraintCount));
      }
      float width = rectTransform.sizeDelta.x - m_Padding.left - m_Padding.right;
      return Math.Max(1, (int)((width + m_Spacing.x) / (m_CellSize.x + m_Spacing.x)));
    }
  }

  // Resizes its RectTransform to what its layout group needs, on the axes set to PreferredSize.
  public class ContentSizeFitter : UIBehaviour {
    public enum FitMode { Unconstrained, MinSize, PreferredSize }

    [SerializeField]
    protected FitMode m_HorizontalFit;
    [SerializeField]
    protected FitMode m_VerticalFit;

    public FitMode horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; } }
    public FitMode verticalFit { get { return m_VerticalFit; } set { m_VerticalFit = value; } }

    /// <summary>
    /// In this stub MinSize fits an axis to the same needed size as PreferredSize; Unity sizes that
    /// axis to the layout's minimum size instead.
    /// </summary>
    internal void Fit(Vector2 needed) {
      RectTransform rt = (RectTransform)transform;
      rt.sizeDelta = new Vector2(m_HorizontalFit == FitMode.Unconstrained ? rt.sizeDelta.x : needed.x,
        m_VerticalFit == FitMode.Unconstrained ? rt.sizeDelta.y : needed.y);
    }
  }

  public static class LayoutRebuilder {
    // Lays out the groups under layoutRoot, deepest first, and fits sizes.
    public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) {
      if (layoutRoot == null) {
        return;
      }
      foreach (Transform child in layoutRoot) {
        if (child is RectTransform) {
          ForceRebuildLayoutImmediate((RectTransform)child);
        }
      }
      LayoutGroup group = layoutRoot.GetComponent<LayoutGroup>();
      if (group != null) {
        Vector2 needed = group.SetLayout();
        ContentSizeFitter fitter = layoutRoot.GetComponent<ContentSizeFitter>();
        if (fitter != null) {
          fitter.Fit(needed);
        }
      }
    }
  }
}
