/*
 * Asset holding a trick's block project, its needs action id and its freeplay spark reward.
 */
using Cyvavio.Cozmo;
using UnityEngine;

public class CodeLabCSharpData : ScriptableObject {
  public CozmoProject project;

  public NeedsActionId actionId;

  public int sparksFromFreeplay;
}
