/*
 * Looks up a URL by key and delivers it through a callback.
 */
using System;

namespace UnityEngine.CrashLog
{
	interface IConfigService
	{
		void UrlFor(string key, Action<string> resultCallback);
	}
}
