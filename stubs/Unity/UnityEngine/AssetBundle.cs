// Stand-in for Unity (UnityEngine): asset bundles; a bundle is a folder of asset files (see ViewLoader).
using System;
using System.IO;
using System.Linq;

namespace UnityEngine {
  /// <summary>
  /// Always done in this stub: the Async loads below finish inside the call, whereas Unity's
  /// requests can complete over later frames.
  /// </summary>
  public class AsyncOperation : CustomYieldInstruction {
    public bool isDone { get { return true; } }
    public float progress { get { return 1f; } }
    public override bool keepWaiting { get { return !isDone; } }
  }

  public class AssetBundleCreateRequest : AsyncOperation {
    public AssetBundle assetBundle { get; internal set; }
  }

  public class AssetBundleRequest : AsyncOperation {
    public Object asset { get; internal set; }
  }

  public class AssetBundle : Object {
    private string _Folder;

    public static AssetBundle LoadFromFile(string path) {
      if (!Directory.Exists(path)) {
        Debug.LogError("Unable to open archive file: " + path);
        return null;
      }
      return new AssetBundle { _Folder = path, name = Path.GetFileName(path.TrimEnd('/', '\\')) };
    }

    public static AssetBundleCreateRequest LoadFromFileAsync(string path) {
      return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
    }

    // Relative file paths, lower case, as Unity lists asset names.
    public string[] GetAllAssetNames() {
      return Files().Select(f => Path.GetRelativePath(_Folder, f).Replace('\\', '/').ToLowerInvariant()).ToArray();
    }

    public bool Contains(string name) {
      return Find(name) != null;
    }

    public T LoadAsset<T>(string name) where T : Object {
      return (T)LoadAsset(name, typeof(T));
    }

    public Object LoadAsset(string name) {
      return LoadAsset(name, typeof(Object));
    }

    public Object LoadAsset(string name, Type type) {
      string file = Find(name);
      return file == null ? null : ViewLoader.Load(file, type);
    }

    public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object {
      return new AssetBundleRequest { asset = LoadAsset(name, typeof(T)) };
    }

    public AssetBundleRequest LoadAssetAsync(string name, Type type) {
      return new AssetBundleRequest { asset = LoadAsset(name, type) };
    }

    /// <summary>
    /// The flag is ignored in this stub and loaded assets stay; in Unity, passing true also
    /// destroys the objects loaded from this bundle.
    /// </summary>
    public void Unload(bool unloadAllLoadedObjects) {
      DestroyImmediate(this);
    }

    private string[] Files() {
      return _Folder == null || !Directory.Exists(_Folder) ? new string[0]
        : Directory.GetFiles(_Folder, "*", SearchOption.AllDirectories).OrderBy(f => f).ToArray();
    }

    // By file name with or without extensions, or by relative path, ignoring case.
    private string Find(string name) {
      string wanted = name.Replace('\\', '/');
      foreach (string f in Files()) {
        string rel = Path.GetRelativePath(_Folder, f).Replace('\\', '/');
        string file = Path.GetFileName(f);
        string bare = file.Split('.')[0];
        string relBare = rel.Substring(0, rel.Length - file.Length) + bare;
        if (new[] { rel, file, bare, relBare }.Any(n => string.Equals(n, wanted, StringComparison.OrdinalIgnoreCase))) {
          return f;
        }
      }
      return null;
    }
  }
}
