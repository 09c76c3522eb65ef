/// <summary>
/// Delegate signatures for cube, pet-face and boolean-result robot callbacks.
/// </summary>
public delegate void LightCubeStateEventHandler(LightCube cube);

public delegate void PetFaceStateEventHandler(PetFace face);

public delegate void RobotCallback(bool success);
