/*
 * Project data whose faceTimer, default 10, seeds the creator's face timer on start.
 */
using UnityEngine;
using Cyvavio.Cozmo;

public class FireTruckCSharpData : CodeLabCSharpData {

  public int faceTimer = 10;

  public FireTruckCSharpData() : base() {

  }
}
