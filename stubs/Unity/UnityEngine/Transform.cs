// Stand-in for Unity (UnityEngine.Transform, RectTransform): hierarchy and simple translate+scale positions.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
  // World position composes parent position and scale; rotation composes by quaternion product only.
  public class Transform : Component, IEnumerable {
    Transform _Parent;
    internal readonly List<Transform> Children = new List<Transform>();
    [SerializeField] Vector3 _LocalPosition;
    [SerializeField] Vector3 _LocalScale = Vector3.one;
    [SerializeField] Quaternion _LocalRotation = Quaternion.identity;

    internal void TakeOver(Transform old) {
      _GameObject = old._GameObject;
      _LocalPosition = old._LocalPosition;
      _LocalScale = old._LocalScale;
      _LocalRotation = old._LocalRotation;
      _Parent = old._Parent;
      if (_Parent != null) {
        _Parent.Children[_Parent.Children.IndexOf(old)] = this;
      }
      Children.AddRange(old.Children);
      foreach (var c in Children) {
        c._Parent = this;
      }
    }

    public Transform parent {
      get { return _Parent; }
      set { SetParent(value); }
    }

    public void SetParent(Transform newParent) {
      SetParent(newParent, true);
    }

    public void SetParent(Transform newParent, bool worldPositionStays) {
      var world = position;
      var lossy = lossyScale;
      if (_Parent != null) {
        _Parent.Children.Remove(this);
      }
      _Parent = newParent;
      if (newParent != null) {
        newParent.Children.Add(this);
      }
      if (worldPositionStays) {
        var ps = newParent == null ? Vector3.one : newParent.lossyScale;
        _LocalScale = new Vector3(Div(lossy.x, ps.x), Div(lossy.y, ps.y), Div(lossy.z, ps.z));
        position = world;
      }
      gameObject.SyncTree();
    }

    static float Div(float a, float b) {
      return b == 0f ? a : a / b;
    }

    public Transform root { get { return _Parent == null ? this : _Parent.root; } }
    public int childCount { get { return Children.Count; } }
    public Transform GetChild(int index) { return Children[index]; }
    public IEnumerator GetEnumerator() { return new List<Transform>(Children).GetEnumerator(); }

    public int GetSiblingIndex() {
      return _Parent == null ? GameObject._All.FindAll(g => g.transform._Parent == null).IndexOf(gameObject) : _Parent.Children.IndexOf(this);
    }

    public void SetSiblingIndex(int index) {
      if (_Parent == null) {
        return;
      }
      _Parent.Children.Remove(this);
      _Parent.Children.Insert(Mathf.Clamp(index, 0, _Parent.Children.Count), this);
    }

    public void SetAsFirstSibling() { SetSiblingIndex(0); }
    public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

    public Transform Find(string n) {
      // This matches a direct child's name only. Unity also accepts a slash-separated path to
      // search deeper.
      return Children.Find(c => c.name == n);
    }

    public bool IsChildOf(Transform p) {
      for (var t = this; t != null; t = t._Parent) {
        if (t == p) {
          return true;
        }
      }
      return false;
    }

    public Vector3 localPosition { get { return _LocalPosition; } set { _LocalPosition = value; } }
    public Vector3 localScale { get { return _LocalScale; } set { _LocalScale = value; } }
    public Quaternion localRotation { get { return _LocalRotation; } set { _LocalRotation = value; } }
    public Vector3 localEulerAngles { get { return _LocalRotation.eulerAngles; } set { _LocalRotation = Quaternion.Euler(value); } }
    public Vector3 lossyScale { get { return _Parent == null ? _LocalScale : Vector3.Scale(_Parent.lossyScale, _LocalScale); } }

    public Vector3 position {
      get { return _Parent == null ? _LocalPosition : _Parent.position + Vector3.Scale(_Parent.lossyScale, _LocalPosition); }
      set {
        if (_Parent == null) {
          _LocalPosition = value;
          return;
        }
        var d = value - _Parent.position;
        var s = _Parent.lossyScale;
        _LocalPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
      }
    }

    public Quaternion rotation {
      get { return _Parent == null ? _LocalRotation : _Parent.rotation * _LocalRotation; }
      set { _LocalRotation = _Parent == null ? value : Quaternion.Inverse(_Parent.rotation) * value; }
    }

    public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
  }

  public class RectTransform : Transform {
    [SerializeField] Vector2 _SizeDelta = new Vector2(100f, 100f);
    [SerializeField] Vector2 _AnchorMin = new Vector2(0.5f, 0.5f);
    [SerializeField] Vector2 _AnchorMax = new Vector2(0.5f, 0.5f);
    [SerializeField] Vector2 _Pivot = new Vector2(0.5f, 0.5f);

    // anchoredPosition is the local position's x and y.
    public Vector2 anchoredPosition { get { return localPosition; } set { localPosition = new Vector3(value.x, value.y, localPosition.z); } }
    public Vector2 sizeDelta { get { return _SizeDelta; } set { _SizeDelta = value; } }
    public Vector2 anchorMin { get { return _AnchorMin; } set { _AnchorMin = value; } }
    public Vector2 anchorMax { get { return _AnchorMax; } set { _AnchorMax = value; } }
    public Vector2 pivot { get { return _Pivot; } set { _Pivot = value; } }
    /// <summary>
    /// The size is always sizeDelta, whatever the anchors. Unity adds the part of the parent's rect
    /// spanned between anchorMin and anchorMax, so stretched anchors give a larger rect there.
    /// </summary>
    public Rect rect { get { return new Rect(-_SizeDelta.x * _Pivot.x, -_SizeDelta.y * _Pivot.y, _SizeDelta.x, _SizeDelta.y); } }
  }
}
