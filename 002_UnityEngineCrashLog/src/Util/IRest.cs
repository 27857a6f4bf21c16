/*
 * Declares one entry point that runs a request described by RestParams.
 */
namespace UnityEngine.CrashLog.Util
{
	interface IRest
	{
		void Execute(RestParams restParams);
	}
}
