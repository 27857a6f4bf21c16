using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using UnityEngine.CrashLog;
using UnityEngine.CrashLog.Util;

/// <summary>
/// The host's part for 002_UnityEngineCrashLog: starts the crash-report service stand-in, sends it
/// reports through Rest, checks connectivity and prints what comes back. The host steps the
/// coroutine manager once a frame, as the engine would.
/// </summary>
static class CrashLogExample
{
	public static void Run()
	{
		using (var server = new ServerProcess())
		{
			var manager = new CoroutineManager();
			var rest = new Rest(manager, new WWWFactory()) { pingAddress = "127.0.0.1" };

			Execute(manager, rest, new RestParams
			{
				url = server.Url + "reports",
				verb = RestVerb.Post,
				body = "{\"message\":\"NullReferenceException\",\"scene\":\"Level1\"}",
				customHeaders = new Dictionary<string, string> { { "X-Game-Version", "1.2" } },
			});
			Execute(manager, rest, new RestParams { url = server.Url + "reports", verb = RestVerb.Get, acceptType = "application/json" });
			Execute(manager, rest, new RestParams { url = server.Url + "reports", verb = RestVerb.Post, body = "not json" });

			bool? connected = null;
			rest.InternetConnected(result => connected = result);
			Frames(manager, () => connected != null);
			Console.WriteLine("Internet connected: " + connected);
		}
	}

	static void Execute(CoroutineManager manager, Rest rest, RestParams restParams)
	{
		var answered = false;
		restParams.resultCallback = www =>
		{
			Console.WriteLine("{0} {1}: {2} {3}", restParams.verb, restParams.url, www.statusCode, Encoding.UTF8.GetString(www.bytes));
			answered = true;
		};
		rest.Execute(restParams);
		Frames(manager, () => answered);
	}

	static void Frames(CoroutineManager manager, Func<bool> done)
	{
		while (!done())
		{
			manager.Update();
			Thread.Sleep(10);
		}
	}
}
