/// <summary>
/// Two public compile-time string constants that callers read without creating an instance.
/// </summary>
public class BuildFlags {
  public const string kGitHash       = "6a6d42af49d4c8e0a0a6c370de4747112be2665f";
  public const string kSmcsFileHash = "86a652695aedd2363e75fe0142912612a7524c04275101a042cd005c90214ae9";
}
