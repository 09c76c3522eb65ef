namespace Cyvavio {
namespace Cozmo {
namespace Audio {
/// <summary>
/// It is called once for each CallbackInfo and returns nothing.
/// </summary>
public delegate void CallbackHandler(CallbackInfo callbackInfo);

} // end namespace Audio
} // end namespace Cozmo
} // end namespace Cyvavio
