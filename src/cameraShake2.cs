/// <summary>
/// The same shake, on the main camera.
/// </summary>
public class cameraShake2 : cameraShake {
}
