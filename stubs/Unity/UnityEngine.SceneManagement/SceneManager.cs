// Stand-in for Unity (UnityEngine.SceneManagement): the namespace the code imports; no scene loading.
namespace UnityEngine.SceneManagement {
  public static class SceneManager {
  }
}
