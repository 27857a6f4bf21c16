/*
 * Abstracts an HTTP response (body bytes, error, status, headers) and a factory creating one from
 * URL, body and headers.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.CrashLog.Util
{
	public interface IWWW : IDisposable
	{
		byte[] bytes { get; }
		string error { get; }
		int statusCode { get; }

		Dictionary<string, string> responseHeaders { get; }

		object WWW { get; }

		string GetHeader(string key);
	}

	public interface IWWWFactory
	{
		IWWW newWWW(string url, byte[] body, Dictionary<string, string> headers);
	}
}
