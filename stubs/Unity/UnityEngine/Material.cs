// Stand-in for Unity (UnityEngine): Material and Shader, holding named colour and float properties.
using System.Collections.Generic;

namespace UnityEngine {
  public class Shader : Object {
    private static readonly Dictionary<string, int> _Ids = new Dictionary<string, int>();
    private static readonly Dictionary<string, Shader> _Shaders = new Dictionary<string, Shader>();

    public static int PropertyToID(string name) {
      int id;
      if (!_Ids.TryGetValue(name, out id)) {
        id = _Ids.Count + 1;
        _Ids[name] = id;
      }
      return id;
    }

    public static Shader Find(string name) {
      Shader shader;
      // An unknown name gets a new Shader, cached for later finds; Unity's Shader.Find returns
      // null for a shader it does not know.
      if (!_Shaders.TryGetValue(name, out shader) || shader == null) {
        shader = new Shader();
        shader.name = name;
        _Shaders[name] = shader;
      }
      return shader;
    }
  }

  public class Material : Object {
    private readonly Dictionary<int, Color> _Colors = new Dictionary<int, Color>();
    private readonly Dictionary<int, float> _Floats = new Dictionary<int, float>();

    public Shader shader { get; set; }

    public Material(Shader shader) {
      this.shader = shader;
      name = shader != null ? shader.name : "Material";
    }

    public Material(Material source) {
      shader = source.shader;
      name = source.name;
      foreach (KeyValuePair<int, Color> kv in source._Colors) {
        _Colors[kv.Key] = kv.Value;
      }
      foreach (KeyValuePair<int, float> kv in source._Floats) {
        _Floats[kv.Key] = kv.Value;
      }
    }

    public Color color {
      get { return GetColor("_Color"); }
      set { SetColor("_Color", value); }
    }

    public bool HasProperty(string name) {
      int id = Shader.PropertyToID(name);
      // True only once a property was set or copied here; Unity asks which properties the shader
      // declares.
      return _Colors.ContainsKey(id) || _Floats.ContainsKey(id);
    }

    public void SetColor(string name, Color value) {
      SetColor(Shader.PropertyToID(name), value);
    }

    public void SetColor(int nameID, Color value) {
      _Colors[nameID] = value;
    }

    public Color GetColor(string name) {
      return GetColor(Shader.PropertyToID(name));
    }

    public Color GetColor(int nameID) {
      Color c;
      return _Colors.TryGetValue(nameID, out c) ? c : Color.white;
    }

    public void SetFloat(string name, float value) {
      SetFloat(Shader.PropertyToID(name), value);
    }

    public void SetFloat(int nameID, float value) {
      _Floats[nameID] = value;
    }

    public float GetFloat(string name) {
      return GetFloat(Shader.PropertyToID(name));
    }

    public float GetFloat(int nameID) {
      float f;
      return _Floats.TryGetValue(nameID, out f) ? f : 0f;
    }
  }
}
