namespace Cozmo.Util {
  /// <summary>
  /// One shared instance of T for callers that reuse it instead of allocating.
  /// </summary>
  public static class Singleton<T> where T : new() {
    public static readonly T Instance = new T();
  }
}
