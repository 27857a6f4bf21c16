/*
 * Runs HTTP requests and connectivity checks as coroutines on the injected manager. Execute builds
 * headers and a UTF-8 body from RestParams, then Do creates the request through the factory,
 * yields it and passes it to the request's callback before disposing it. InternetConnected
 * subscribes a callback and starts a ping that reports one result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine.CrashLog.Util
{
	class Rest : IRest
	{
		private readonly ICoroutineManager m_CoroutineManager;
		private readonly IWWWFactory m_wwwFactory;

		/// <summary>
		/// The address CheckConnection pings.
		/// </summary>
		public string pingAddress = "8.8.8.8";

		public Rest(ICoroutineManager coroutineManager, IWWWFactory wwwFactory)
		{
			m_CoroutineManager = coroutineManager;
			m_wwwFactory = wwwFactory;
		}

		public virtual void InternetConnected(Action<bool> callback)
		{
			InternetConnectivityCallback += callback;
			m_CoroutineManager.StartCoroutine(CheckConnection());
		}

		/// <summary>
		/// Collects the callbacks of InternetConnected callers; after each result it is reset to an
		/// empty delegate, so callers subscribed before a result hear it once.
		/// </summary>
		private Action<bool> InternetConnectivityCallback = delegate { };

		private void InternetConnectivityResult(bool connected)
		{
			InternetConnectivityCallback(connected);
			InternetConnectivityCallback = delegate { };
		}

		IEnumerator CheckConnection()
		{
			var startTime = Time.timeSinceLevelLoad;
			var ping = new Ping(pingAddress);
			while (true)
			{
				// A finished ping whose time is negative got no reply.
				if (ping.isDone)
				{
					InternetConnectivityResult(ping.time >= 0);
					break;
				}

				// Gives up after 10 seconds of level time and reports no connection.
				if (Time.timeSinceLevelLoad - startTime > 10f) // 10 seconds...
				{
					InternetConnectivityResult(false);
					break;
				}

				yield return new WaitForEndOfFrame();
			}
		}

		public virtual void Execute(RestParams restParams)
		{
			var newHeaders = new Dictionary<string, string>
			{
				{ "Accept", restParams.acceptType }
			};

			if (restParams.customHeaders != null)
			{
				foreach (var header in restParams.customHeaders)
				{
					// Dictionary.Add throws ArgumentException if a custom header is named Accept.
					newHeaders.Add(header.Key, header.Value);
				}
			}

			if (restParams.body != null)
			{
				newHeaders.Add("Content-Type", "application/json");
			}

			var url = restParams.url;
			// Bytes are sent only for Post; a Get keeps a null body whatever restParams.body
			// holds.
			var body = restParams.verb == RestVerb.Post && restParams.body != null ? Encoding.UTF8.GetBytes(restParams.body) : null;

			m_CoroutineManager.StartCoroutine(Do(url, body, newHeaders, (www) => { restParams.resultCallback(www); }));
		}

		IEnumerator Do(string url, byte[] body, Dictionary<string, string> headers, Action<IWWW> resultCallback)
		{
			using (var www = m_wwwFactory.newWWW(url, body, headers))
			{
				// Yields the wrapped request object to the coroutine manager, then hands the
				// wrapper to the callback; disposal follows the callback.
				yield return www.WWW;
				resultCallback(www);
			}
		}

		private void LogError(RestParams restParams, IWWW www, string reason)
		{
			var errorStringBuilder = new StringBuilder();
			errorStringBuilder.AppendLine("REST Failed. Request was:");
			errorStringBuilder.Append(restParams);
			errorStringBuilder.AppendLine("Result:");
			errorStringBuilder.AppendLine(www != null ? www.ToString() : "There was no result");
			errorStringBuilder.AppendLine("Reason:");
			errorStringBuilder.AppendLine(reason);
			Debug.LogWarning(errorStringBuilder);
		}
	}
}
