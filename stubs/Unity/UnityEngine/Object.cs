// Stand-in for Unity (UnityEngine.Object): registry, Unity null semantics, Destroy, finds, Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
  public class Object {
    internal bool _Destroyed;
    string _Name = string.Empty;

    public virtual string name { get { return _Name; } set { _Name = value; } }

    static bool Alive(Object o) {
      return !ReferenceEquals(o, null) && !o._Destroyed;
    }

    public static implicit operator bool(Object o) {
      return Alive(o);
    }

    public static bool operator ==(Object a, Object b) {
      if (ReferenceEquals(a, b)) {
        return true;
      }
      if (ReferenceEquals(a, null)) {
        return !Alive(b);
      }
      if (ReferenceEquals(b, null)) {
        return !Alive(a);
      }
      return false;
    }

    public static bool operator !=(Object a, Object b) {
      return !(a == b);
    }

    public override bool Equals(object other) {
      return other == null ? !Alive(this) : ReferenceEquals(this, other);
    }

    public override int GetHashCode() {
      return base.GetHashCode();
    }

    public override string ToString() {
      return name + " (" + GetType().FullName + ")";
    }

    public int GetInstanceID() {
      return base.GetHashCode();
    }

    /// <summary>
    /// GetInstanceID returns the runtime hash code of the object, which is not guaranteed to be
    /// unique. Unity's instance ID is unique for each object.
    /// </summary>
    public static void Destroy(Object obj, float t = 0f) {
      if (obj) {
        UnityHost.QueueDestroy(obj, Time.time + t);
      }
    }

    public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false) {
      if (!obj) {
        return;
      }
      var go = obj as GameObject;
      if (go != null) {
        go.DestroyTree();
        return;
      }
      var c = obj as Component;
      if (c != null && !(c is Transform)) {
        c.gameObject.RemoveComponent(c);
        return;
      }
      // A Transform reaches this line and is only flagged destroyed, while its GameObject stays.
      // Unity refuses to destroy a Transform and logs an error instead.
      obj._Destroyed = true;
    }

    /// <summary>
    /// This does nothing in this stub. Unity keeps the target and its hierarchy alive across scene
    /// loads.
    /// </summary>
    public static void DontDestroyOnLoad(Object target) {
    }

    public static Object[] FindObjectsOfType(Type type) {
      var found = new List<Object>();
      foreach (var go in GameObject.AllActive()) {
        if (type.IsInstanceOfType(go)) {
          found.Add(go);
        }
        foreach (var c in go._Components) {
          if (type.IsInstanceOfType(c) && (!(c is Behaviour) || ((Behaviour)c).enabled)) {
            found.Add(c);
          }
        }
      }
      return found.ToArray();
    }

    public static T[] FindObjectsOfType<T>() where T : Object {
      return FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
    }

    public static Object FindObjectOfType(Type type) {
      return FindObjectsOfType(type).FirstOrDefault();
    }

    public static T FindObjectOfType<T>() where T : Object {
      return (T)FindObjectOfType(typeof(T));
    }

    public static Object Instantiate(Object original) {
      return Clone(original, null);
    }

    public static Object Instantiate(Object original, Transform parent) {
      return Clone(original, parent);
    }

    public static T Instantiate<T>(T original) where T : Object {
      return (T)Clone(original, null);
    }

    public static T Instantiate<T>(T original, Transform parent) where T : Object {
      return (T)Clone(original, parent);
    }

    /// <summary>
    /// worldPositionStays is ignored here, and Clone always parents with false. Unity keeps the
    /// clone's world position when it is true.
    /// </summary>
    public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object {
      return (T)Clone(original, parent);
    }

    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
      var clone = (T)Clone(original, null);
      var t = clone is GameObject ? ((GameObject)(Object)clone).transform : (clone as Component)?.transform;
      if (t != null) {
        t.position = position;
        t.rotation = rotation;
      }
      return clone;
    }

    // Deep clone of a GameObject tree (or a component's tree, or a plain asset) by serialized fields.
    static Object Clone(Object original, Transform parent) {
      if (!original) {
        throw new ArgumentException("The Object you want to instantiate is null.");
      }
      var srcGo = original is GameObject ? (GameObject)original : (original as Component)?.gameObject;
      var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
      if (srcGo == null) {
        var copy = (Object)Activator.CreateInstance(original.GetType(), true);
        CopyFields(original, copy, map);
        copy.name = original.name + "(Clone)";
        return copy;
      }
      GameObject._SyncSuspended = true;
      var root = CloneTree(srcGo, map);
      root.name = srcGo.name + "(Clone)";
      foreach (var pair in map) {
        if (pair.Key is Component) {
          CopyFields(pair.Key, pair.Value, map);
        }
      }
      if (parent != null) {
        root.transform.SetParent(parent, false);
      }
      GameObject._SyncSuspended = false;
      root.SyncTree();
      return (Object)map[original];
    }

    static GameObject CloneTree(GameObject src, Dictionary<object, object> map) {
      var go = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
      go._ActiveSelf = src._ActiveSelf;
      map[src] = go;
      map[src.transform] = go.transform;
      foreach (var c in src._Components) {
        if (!(c is Transform)) {
          var copy = (Component)Activator.CreateInstance(c.GetType(), true);
          copy._GameObject = go;
          go._Components.Add(copy);
          map[c] = copy;
        }
      }
      foreach (Transform child in src.transform) {
        var childGo = CloneTree(child.gameObject, map);
        childGo.transform.SetParent(go.transform, false);
      }
      return go;
    }

    internal static bool IsSerialized(FieldInfo f) {
      if (f.IsStatic || f.IsInitOnly || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType)) {
        return false;
      }
      return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
    }

    internal static void CopyFields(object src, object dst, Dictionary<object, object> map, int depth = 0) {
      for (var t = src.GetType(); t != null && t != typeof(object); t = t.BaseType) {
        foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
          if (IsSerialized(f)) {
            object value;
            if (CopyValue(f.GetValue(src), f.FieldType, map, depth, out value)) {
              f.SetValue(dst, value);
            }
          }
        }
      }
    }

    static bool CopyValue(object v, Type type, Dictionary<object, object> map, int depth, out object result) {
      result = v;
      if (v == null || type.IsValueType || v is string) {
        return true;
      }
      if (v is Object) {
        object mapped;
        result = map.TryGetValue(v, out mapped) ? mapped : v;
        return true;
      }
      if (depth > 8) {
        return false;
      }
      if (v is Array) {
        var a = (Array)v;
        var copy = Array.CreateInstance(type.GetElementType(), a.Length);
        for (int i = 0; i < a.Length; i++) {
          object e;
          CopyValue(a.GetValue(i), type.GetElementType(), map, depth + 1, out e);
          copy.SetValue(e, i);
        }
        result = copy;
        return true;
      }
      var vt = v.GetType();
      if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>)) {
        var list = (IList)Activator.CreateInstance(vt);
        foreach (var item in (IList)v) {
          object e;
          CopyValue(item, vt.GetGenericArguments()[0], map, depth + 1, out e);
          list.Add(e);
        }
        result = list;
        return true;
      }
      if (vt.IsDefined(typeof(SerializableAttribute), false) && vt.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null) {
        result = Activator.CreateInstance(vt, true);
        CopyFields(v, result, map, depth + 1);
        return true;
      }
      return false;
    }
  }
}
