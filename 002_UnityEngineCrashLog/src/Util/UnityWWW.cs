using System.Collections.Generic;

namespace UnityEngine.CrashLog.Util
{
	/// <summary>
	/// IWWW over the engine's request.
	/// </summary>
	class UnityWWW : IWWW
	{
		private readonly WWW m_www;

		public UnityWWW(WWW www)
		{
			m_www = www;
		}

		public byte[] bytes
		{
			get { return m_www.bytes; }
		}

		public string error
		{
			get { return m_www.error; }
		}

		/// <summary>
		/// Read from the status line, e.g. "HTTP/1.1 201 Created"; 0 when no response came.
		/// </summary>
		public int statusCode
		{
			get
			{
				string status;
				return responseHeaders.TryGetValue("STATUS", out status) ? int.Parse(status.Split(' ')[1]) : 0;
			}
		}

		public Dictionary<string, string> responseHeaders
		{
			get { return m_www.responseHeaders; }
		}

		public object WWW
		{
			get { return m_www; }
		}

		/// <summary>
		/// Null when the response has no such header.
		/// </summary>
		public string GetHeader(string key)
		{
			string value;
			responseHeaders.TryGetValue(key, out value);
			return value;
		}

		public void Dispose()
		{
			m_www.Dispose();
		}
	}
}
