/*
 * Builds a Unity WWW from the arguments and returns it wrapped as UnityWWW.
 */
using System.Collections.Generic;

namespace UnityEngine.CrashLog.Util
{
	class WWWFactory : IWWWFactory
	{
		public IWWW newWWW(string url, byte[] body, Dictionary<string, string> headers)
		{
			var www = new WWW(url, body, headers);
			return new UnityWWW(www);
		}
	}
}
