// Stand-in for Unity (UnityEngine.GameObject): components, activation, finds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
  // A GameObject gets a plain Transform; new GameObject(name, typeof(RectTransform)), AddComponent<RectTransform>()
  // or a component that requires RectTransform (Graphic) swaps it for a RectTransform.
  public sealed class GameObject : Object {
    internal static readonly List<GameObject> _All = new List<GameObject>();
    internal static bool _SyncSuspended;
    internal readonly List<Component> _Components = new List<Component>();
    internal bool _ActiveSelf = true;
    Transform _Transform;

    public GameObject() : this("New Game Object") {
    }

    public GameObject(string name, params Type[] components) {
      this.name = name;
      _Transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
      _Transform._GameObject = this;
      _Components.Add(_Transform);
      _All.Add(this);
      foreach (var t in components) {
        if (!typeof(Transform).IsAssignableFrom(t)) {
          AddComponent(t);
        }
      }
    }

    public Transform transform { get { return _Transform; } }
    public GameObject gameObject { get { return this; } }
    public bool activeSelf { get { return _ActiveSelf; } }
    public bool activeInHierarchy { get { return !_Destroyed && _ActiveSelf && (_Transform.parent == null || _Transform.parent.gameObject.activeInHierarchy); } }
    public int layer { get; set; }
    /// <summary>
    /// Any string is taken as the tag here; Unity throws when the tag is not defined in its tag
    /// list.
    /// </summary>
    public string tag { get; set; } = "Untagged";

    public void SetActive(bool value) {
      _ActiveSelf = value;
      SyncTree();
    }

    public T AddComponent<T>() where T : Component {
      return (T)AddComponent(typeof(T));
    }

    public Component AddComponent(Type type) {
      foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true)) {
        foreach (var r in new[] { req.m_Type0, req.m_Type1, req.m_Type2 }) {
          if (r != null && GetComponent(r) == null) {
            AddComponent(r);
          }
        }
      }
      if (type == typeof(RectTransform) || type == typeof(Transform)) {
        if (type == typeof(RectTransform) && !(_Transform is RectTransform)) {
          var rt = new RectTransform();
          rt.TakeOver(_Transform);
          _Components[_Components.IndexOf(_Transform)] = rt;
          _Transform._Destroyed = true;
          _Transform = rt;
        }
        return _Transform;
      }
      var c = (Component)Activator.CreateInstance(type, true);
      c._GameObject = this;
      _Components.Add(c);
      c.Sync();
      return c;
    }

    internal void RemoveComponent(Component c) {
      c.Sync(true);
      c.Destroyed();
      _Components.Remove(c);
    }

    internal void DestroyTree() {
      foreach (var child in _Transform.Children.ToList()) {
        child.gameObject.DestroyTree();
      }
      foreach (var c in _Components.ToList()) {
        if (!(c is Transform)) {
          RemoveComponent(c);
        }
      }
      _Transform.SetParent(null, false);
      _Transform._Destroyed = true;
      _Destroyed = true;
      _All.Remove(this);
    }

    // Brings Awake/OnEnable/OnDisable of the whole subtree in line with the active state.
    internal void SyncTree() {
      if (_SyncSuspended) {
        return;
      }
      foreach (var c in _Components.ToList()) {
        c.Sync();
      }
      foreach (var child in _Transform.Children.ToList()) {
        child.gameObject.SyncTree();
      }
    }

    internal static IEnumerable<GameObject> AllActive() {
      return _All.Where(g => g.activeInHierarchy).ToList();
    }

    // Active GameObjects in hierarchy order: roots in creation order, children in sibling order.
    internal static IEnumerable<GameObject> HierarchyOrder(GameObject go = null) {
      var level = go == null ? _All.Where(g => g.transform.parent == null).ToList() : go.transform.Children.Select(t => t.gameObject).ToList();
      foreach (var g in level) {
        if (g._ActiveSelf && !g._Destroyed) {
          yield return g;
          foreach (var sub in HierarchyOrder(g)) {
            yield return sub;
          }
        }
      }
    }

    /// <summary>
    /// Matches the whole name only, so a name containing slashes finds nothing unless an object
    /// bears that exact name; Unity's Find walks a slash-separated path through the hierarchy.
    /// </summary>
    public static GameObject Find(string name) {
      return AllActive().FirstOrDefault(g => g.name == name);
    }

    public Component GetComponent(Type type) {
      return _Components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c._Destroyed);
    }

    public T GetComponent<T>() {
      return (T)(object)GetComponent(typeof(T));
    }

    public Component[] GetComponents(Type type) {
      return _Components.Where(c => type.IsInstanceOfType(c) && !c._Destroyed).ToArray();
    }

    public T[] GetComponents<T>() {
      return GetComponents(typeof(T)).Cast<T>().ToArray();
    }

    public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) {
      var found = new List<Component>();
      if (includeInactive || activeInHierarchy) {
        found.AddRange(GetComponents(type));
        foreach (var child in _Transform.Children) {
          found.AddRange(child.gameObject.GetComponentsInChildren(type, includeInactive));
        }
      }
      return found.ToArray();
    }

    public T[] GetComponentsInChildren<T>(bool includeInactive = false) {
      return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
    }

    public Component GetComponentInChildren(Type type, bool includeInactive = false) {
      return GetComponentsInChildren(type, includeInactive).FirstOrDefault();
    }

    public T GetComponentInChildren<T>(bool includeInactive = false) {
      return (T)(object)GetComponentInChildren(typeof(T), includeInactive);
    }

    /// <summary>
    /// Inactive objects in the parent chain are searched too; Unity's GetComponentInParent by
    /// default skips inactive GameObjects.
    /// </summary>
    public T GetComponentInParent<T>() {
      for (var t = _Transform; t != null; t = t.parent) {
        var c = t.gameObject.GetComponent(typeof(T));
        if (c != null) {
          return (T)(object)c;
        }
      }
      return default(T);
    }
  }
}
