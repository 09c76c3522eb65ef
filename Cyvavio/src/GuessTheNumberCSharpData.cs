/*
 * A CodeLabCSharpData subclass that adds no fields or behaviour of its own.
 */
using Cyvavio.Cozmo;
using Newtonsoft.Json;

public class GuessTheNumberCSharpData : CodeLabCSharpData {

  public GuessTheNumberCSharpData() : base() {
  }
}
