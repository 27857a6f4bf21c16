using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine.CrashLog.Util
{
	/// <summary>
	/// One request for Rest.Execute; the result goes to resultCallback.
	/// </summary>
	class RestParams
	{
		public string url;
		public string acceptType;
		public Dictionary<string, string> customHeaders;
		public string body;
		public RestVerb verb;
		public Action<IWWW> resultCallback;

		/// <summary>
		/// The request as lines: verb and url, the headers, then the body.
		/// </summary>
		public override string ToString()
		{
			var text = new StringBuilder();
			text.AppendLine(verb + " " + url);
			text.AppendLine("Accept: " + acceptType);
			if (customHeaders != null)
			{
				foreach (var header in customHeaders)
				{
					text.AppendLine(header.Key + ": " + header.Value);
				}
			}
			text.AppendLine(body);
			return text.ToString();
		}
	}
}
