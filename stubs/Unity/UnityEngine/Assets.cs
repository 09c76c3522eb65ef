// Stand-in for Unity (UnityEngine assets): ScriptableObject, TextAsset, Texture2D, Sprite.
using System;
using System.Text;

namespace UnityEngine {
  public class ScriptableObject : Object {
    public static ScriptableObject CreateInstance(Type type) {
      var so = (ScriptableObject)Activator.CreateInstance(type, true);
      so.name = string.Empty;
      foreach (var message in new[] { "Awake", "OnEnable" }) {
        var m = type.GetMethod(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        m?.Invoke(so, null);
      }
      return so;
    }

    public static T CreateInstance<T>() where T : ScriptableObject {
      return (T)CreateInstance(typeof(T));
    }
  }

  public class TextAsset : Object {
    readonly string _Text;

    public TextAsset() : this(string.Empty) { }
    public TextAsset(string text) { _Text = text; }
    public string text { get { return _Text; } }
    /// <summary>
    /// The bytes are the UTF-8 encoding of text; Unity returns the asset's raw file bytes.
    /// </summary>
    public byte[] bytes { get { return Encoding.UTF8.GetBytes(_Text); } }
    public override string ToString() { return _Text; }
  }

  public class Texture : Object {
    public virtual int width { get; set; }
    public virtual int height { get; set; }
  }

  public class Texture2D : Texture {
    public Texture2D(int width, int height) { this.width = width; this.height = height; }
  }

  public class Sprite : Object {
    public Texture2D texture { get; private set; }
    public Rect rect { get; private set; }
    public float pixelsPerUnit { get; private set; } = 100f;
    public Vector2 pivot { get; private set; }
    /// <summary>
    /// The centre is always the origin whatever the pivot; Unity offsets it by the pivot.
    /// </summary>
    public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); } }

    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f) {
      return new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit };
    }
  }
}
