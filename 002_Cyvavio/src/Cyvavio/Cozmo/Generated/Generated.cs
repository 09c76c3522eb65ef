// Namespace of the engine's generated types; app files import it, but no type the app uses lives in it.
namespace Cyvavio.Cozmo.Generated {
}
