// Stand-in for Unity (UnityEngine): loads prefabs and assets, shipped as plain files under Assets/, into objects.
//
// VIEW FORMAT (a prefab: <Assets>/**/<Name>.json, an object tree):
//   {
//     "name": "ToastModal",                 // GameObject name (default: file name)
//     "active": true,                       // optional, default true
//     "components": [                       // in order; AddComponent by type name
//       { "type": "RectTransform",          // a RectTransform entry makes the object's transform a RectTransform
//         "fields": { "sizeDelta": [600, 120], "anchoredPosition": [0, 400] } },
//       { "type": "ToastModal",             // short name or full name; searched in every loaded assembly
//         "enabled": true,                  // optional
//         "fields": {
//           "_ToastText": { "ref": "Panel/Label" },               // component of the field's type on that object
//           "_Icon":      { "ref": "Panel/Icon#CozmoImage" },     // "#Type" picks a component explicitly
//           "_Root":      { "ref": "" },                          // "" = the view root; GameObject/Transform fields too
//           "_Sprite":    { "asset": "Sprites/white.png" },       // another asset, path relative to Assets/
//           "_Prefab":    { "asset": "Views/Other.json" },        // a view: GameObject, or its root's component
//           "_Color":     [1, 0.5, 0, 1],                         // Color [r,g,b(,a)] floats, or "#RRGGBB(AA)"
//           "_Offset":    [0, 10],                                // Vector2/3/4 [x,y(,z,w)], Rect [x,y,w,h]
//           "_Ease":      "OutQuad",                              // enums by name (or number)
//           "_Items":     [ { "ref": "A" }, { "ref": "B" } ],     // arrays and List<T>
//           "_Data":      { "Value": 3, "Name": "x" }             // a [Serializable] class/struct: its fields by name
//         } }
//     ],
//     "children": [ { ...same shape... } ]
//   }
// "fields" names a field (public or [SerializeField] private, base classes included) or a settable property
// (e.g. text, color, sprite, anchoredPosition, localScale, localPosition, interactable, alpha).
// A ref path is names joined by '/' from the view root, like Transform.Find. Refs may point anywhere in the view.
// Loaded views are templates: not in the scene, no Awake; Object.Instantiate(view) makes live clones.
// An unknown type, field, ref or asset throws InvalidDataException naming the file.
//
// OTHER ASSETS (paths relative to Application.streamingAssetsPath, the build output's Assets/ folder):
//   *.png                   -> Sprite (a blank placeholder; size read from the PNG header), name = file name
//   *.mat.json              -> Material: { "shader": "UI/Default", "colors": { "_Color": [1,1,1,1] },
//                                          "floats": { "_Exponential": 1 } }
//   *.asset.json            -> ScriptableObject: { "type": "Namespace.ConfigType" }, name = file name
//   *.txt, *.json, *.bytes  -> TextAsset (a *.json with "components"/"children" is a view unless a TextAsset is asked)
// Code loads any of these with ViewLoader.Load(path, type) (cached per file) or through an AssetBundle.
// ASSET BUNDLES: AssetBundle.LoadFromFile(path) where path is a folder (<Assets>/Bundles/<bundleName>/);
//   LoadAsset<T>(name) finds the file by name with or without extension, case-insensitive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace UnityEngine {
  public static class ViewLoader {
    private const BindingFlags kAll = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    private static readonly Dictionary<string, Object> _Cache = new Dictionary<string, Object>();
    private static readonly Dictionary<string, Type> _Types = new Dictionary<string, Type>();
    private static GameObject _Holder;

    // Application.streamingAssetsPath: the Assets folder copied beside the program.
    public static string AssetsRoot {
      get { return UnityHost.StreamingAssetsPath; }
    }

    public static string FullPath(string path) {
      return Path.IsPathRooted(path) ? path : Path.Combine(AssetsRoot, path);
    }

    // Loads the asset at path (relative to AssetsRoot) as type; null if the file is missing or of another kind.
    public static Object Load(string path, Type type) {
      string full = Path.GetFullPath(FullPath(path));
      if (!File.Exists(full)) {
        return null;
      }
      string lower = full.ToLowerInvariant();
      Object asset;
      if (lower.EndsWith(".png")) {
        asset = Cached(full, () => MakeSprite(full));
      } else if (lower.EndsWith(".mat.json")) {
        asset = Cached(full, () => MakeMaterial(full));
      } else if (lower.EndsWith(".asset.json")) {
        asset = Cached(full, () => MakeScriptableObject(full));
      } else if (lower.EndsWith(".json") && !typeof(TextAsset).IsAssignableFrom(type) && IsView(full)) {
        asset = Cached(full, () => BuildView(full));
      } else {
        asset = Cached(full + "|text", () => new TextAsset(File.ReadAllText(full)) {
          name = Path.GetFileNameWithoutExtension(full)
        });
      }
      GameObject go = asset as GameObject;
      if (go != null && typeof(Component).IsAssignableFrom(type)) {
        return go.GetComponent(type);
      }
      return type.IsInstanceOfType(asset) ? asset : null;
    }

    private static Object Cached(string key, Func<Object> make) {
      Object asset;
      if (!_Cache.TryGetValue(key, out asset) || asset == null) {
        asset = make();
        _Cache[key] = asset;
      }
      return asset;
    }

    private static bool IsView(string full) {
      JObject json = JToken.Parse(File.ReadAllText(full)) as JObject;
      return json != null && (json["components"] != null || json["children"] != null);
    }

    private static Sprite MakeSprite(string full) {
      byte[] png = File.ReadAllBytes(full);
      int width = png.Length >= 24 ? (png[16] << 24) | (png[17] << 16) | (png[18] << 8) | png[19] : 1;
      int height = png.Length >= 24 ? (png[20] << 24) | (png[21] << 16) | (png[22] << 8) | png[23] : 1;
      Sprite sprite = Sprite.Create(new Texture2D(width, height), new Rect(0, 0, width, height),
        new Vector2(0.5f, 0.5f), 100f);
      sprite.name = Path.GetFileNameWithoutExtension(full);
      return sprite;
    }

    private static Material MakeMaterial(string full) {
      JObject json = JObject.Parse(File.ReadAllText(full));
      Material mat = new Material(Shader.Find((string)json["shader"] ?? "UI/Default"));
      mat.name = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(full));
      foreach (JProperty p in (json["colors"] as JObject ?? new JObject()).Properties()) {
        mat.SetColor(p.Name, (Color)Convert(p.Value, typeof(Color), null, full));
      }
      foreach (JProperty p in (json["floats"] as JObject ?? new JObject()).Properties()) {
        mat.SetFloat(p.Name, (float)p.Value);
      }
      return mat;
    }

    private static ScriptableObject MakeScriptableObject(string full) {
      ScriptableObject so = ScriptableObject.CreateInstance(FindType((string)JObject.Parse(File.ReadAllText(full))["type"], full));
      so.name = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(full));
      return so;
    }

    // Builds the tree under an inactive holder, so the template gets no Awake and finds skip it.
    private static GameObject BuildView(string full) {
      if (_Holder == null) {
        _Holder = new GameObject("[Loaded assets]");
        _Holder.SetActive(false);
      }
      List<Action<GameObject>> pending = new List<Action<GameObject>>();
      JObject json = JObject.Parse(File.ReadAllText(full));
      GameObject root = BuildObject(json, _Holder.transform, Path.GetFileNameWithoutExtension(full), pending, full);
      foreach (Action<GameObject> set in pending) {
        set(root);
      }
      return root;
    }

    private static GameObject BuildObject(JObject json, Transform parent, string defaultName,
        List<Action<GameObject>> pending, string file) {
      JArray components = json["components"] as JArray ?? new JArray();
      bool rect = components.Any(c => (string)c["type"] == "RectTransform" || (string)c["type"] == "UnityEngine.RectTransform");
      GameObject go = new GameObject((string)json["name"] ?? defaultName, rect ? new[] { typeof(RectTransform) } : new Type[0]);
      go.transform.SetParent(parent, false);
      if (json["active"] != null) {
        go.SetActive((bool)json["active"]);
      }
      foreach (JObject entry in components) {
        Type type = FindType((string)entry["type"], file);
        Component c = typeof(Transform).IsAssignableFrom(type) ? go.transform : go.AddComponent(type);
        if (entry["enabled"] != null) {
          ((Behaviour)c).enabled = (bool)entry["enabled"];
        }
        JObject fields = entry["fields"] as JObject;
        if (fields != null) {
          pending.Add(root => SetMembers(c, fields, root, file));
        }
      }
      foreach (JObject child in (json["children"] as JArray ?? new JArray())) {
        BuildObject(child, go.transform, "GameObject", pending, file);
      }
      return go;
    }

    private static void SetMembers(object target, JObject fields, GameObject root, string file) {
      foreach (JProperty p in fields.Properties()) {
        FieldInfo f = null;
        PropertyInfo prop = null;
        for (Type t = target.GetType(); t != null && f == null && prop == null; t = t.BaseType) {
          f = t.GetField(p.Name, kAll | BindingFlags.DeclaredOnly);
          prop = f == null ? t.GetProperty(p.Name, kAll | BindingFlags.DeclaredOnly) : null;
        }
        if (f != null) {
          f.SetValue(target, Convert(p.Value, f.FieldType, root, file));
        } else if (prop != null && prop.CanWrite) {
          prop.SetValue(target, Convert(p.Value, prop.PropertyType, root, file));
        } else {
          throw new InvalidDataException(file + ": " + target.GetType().Name + " has no field '" + p.Name + "'");
        }
      }
    }

    private static object Convert(JToken tok, Type type, GameObject root, string file) {
      if (tok == null || tok.Type == JTokenType.Null) {
        return type.IsValueType ? Activator.CreateInstance(type) : null;
      }
      JObject obj = tok as JObject;
      if (obj != null && (obj["ref"] != null || obj["asset"] != null)) {
        return obj["ref"] != null ? Ref((string)obj["ref"], type, root, file) : Asset((string)obj["asset"], type, file);
      }
      if (type == typeof(Color) && tok.Type == JTokenType.String) {
        Color c;
        if (!ColorUtility.TryParseHtmlString((string)tok, out c)) {
          throw new InvalidDataException(file + ": bad colour " + tok);
        }
        return c;
      }
      if (type.IsEnum) {
        return tok.Type == JTokenType.String ? Enum.Parse(type, (string)tok, true) : Enum.ToObject(type, (long)tok);
      }
      JArray arr = tok as JArray;
      if (arr != null && type.IsArray) {
        Array a = Array.CreateInstance(type.GetElementType(), arr.Count);
        for (int i = 0; i < arr.Count; i++) {
          a.SetValue(Convert(arr[i], type.GetElementType(), root, file), i);
        }
        return a;
      }
      if (arr != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
        IList list = (IList)Activator.CreateInstance(type);
        foreach (JToken item in arr) {
          list.Add(Convert(item, type.GetGenericArguments()[0], root, file));
        }
        return list;
      }
      if (arr != null && type.IsValueType) {
        ConstructorInfo ctor = type.GetConstructors().FirstOrDefault(k => k.GetParameters().Length == arr.Count);
        if (ctor == null) {
          throw new InvalidDataException(file + ": " + type.Name + " cannot be made from " + arr.Count + " numbers");
        }
        return ctor.Invoke(ctor.GetParameters().Select((pi, i) => arr[i].ToObject(pi.ParameterType)).ToArray());
      }
      if (obj != null && !typeof(Object).IsAssignableFrom(type)) {
        object value = Activator.CreateInstance(type, true);
        SetMembers(value, obj, root, file);
        return value;
      }
      return tok.ToObject(type);
    }

    // "path/to/child#Type": a GameObject, its transform, or a component (of the named or the field's type).
    private static object Ref(string path, Type type, GameObject root, string file) {
      string[] parts = path.Split('#');
      GameObject go = root;
      foreach (string name in parts[0].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)) {
        Transform next = null;
        foreach (Transform child in go.transform) {
          if (child.gameObject.name == name && next == null) {
            next = child;
          }
        }
        if (next == null) {
          throw new InvalidDataException(file + ": no object at '" + path + "'");
        }
        go = next.gameObject;
      }
      Type wanted = parts.Length > 1 ? FindType(parts[1], file) : type;
      object found = wanted == typeof(GameObject) || wanted == typeof(Object) ? go
        : typeof(Transform).IsAssignableFrom(wanted) ? go.transform : (object)go.GetComponent(wanted);
      if (found == null || !type.IsInstanceOfType(found)) {
        throw new InvalidDataException(file + ": '" + path + "' has no " + type.Name);
      }
      return found;
    }

    private static object Asset(string path, Type type, string file) {
      Object asset = Load(path, type);
      if (asset == null) {
        throw new InvalidDataException(file + ": no " + type.Name + " asset at '" + path + "'");
      }
      return asset;
    }

    // A type by full name, or by short name among components (searching every loaded assembly).
    public static Type FindType(string name, string file) {
      Type found;
      if (_Types.TryGetValue(name, out found)) {
        return found;
      }
      for (int pass = 0; pass < 2 && found == null; pass++) {
        if (pass == 1) {
          try {
            Assembly.Load("Assembly-CSharp");
          } catch (Exception) {
          }
        }
        List<Type> all = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types).ToList();
        found = all.FirstOrDefault(t => t.FullName == name);
        if (found == null) {
          List<Type> shorts = all.Where(t => t.Name == name && typeof(Component).IsAssignableFrom(t)).ToList();
          if (shorts.Count > 1) {
            throw new InvalidDataException(file + ": type '" + name + "' is ambiguous; use its full name");
          }
          found = shorts.FirstOrDefault();
        }
      }
      if (found == null) {
        throw new InvalidDataException(file + ": unknown type '" + name + "'");
      }
      _Types[name] = found;
      return found;
    }

    private static IEnumerable<Type> Types(Assembly a) {
      try {
        return a.GetTypes();
      } catch (ReflectionTypeLoadException e) {
        return e.Types.Where(t => t != null);
      }
    }
  }
}
