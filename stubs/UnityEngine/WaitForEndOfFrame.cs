// Stands in for the game engine's WaitForEndOfFrame: a coroutine yields it to resume on the next frame.
namespace UnityEngine
{
	public sealed class WaitForEndOfFrame
	{
	}
}
