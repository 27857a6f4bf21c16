/*
 * Lists the verbs a request may use; only Post sends a body.
 */
namespace UnityEngine.CrashLog.Util
{
	enum RestVerb
	{
		Get,
		Post
	}
}
