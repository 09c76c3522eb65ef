/*
 * Holds compile-time constants naming this library's build version and source commit.
 */
namespace CyriVex
{
  public static class MetaData
  {
    public const string Version = "0.1.16-27-g2f17a56";
    public const string Commit = "2f17a565e6fd1af3dfba223c29b965471322e663";
  }
}
