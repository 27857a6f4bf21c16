// Stands in for the game engine's RuntimePlatform: the iPhone player and the platform this machine stands for.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		LinuxPlayer,
		IPhonePlayer,
	}
}
