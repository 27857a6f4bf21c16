// Stands in for the game engine's WWW: one real HTTP request, yieldable while it runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IEnumerator, IDisposable
	{
		private static readonly HttpClient s_client = new HttpClient();
		private readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
		private readonly Task m_request;

		/// <summary>
		/// A GET without postData, a POST with it. Content-Type goes on the content, the other
		/// headers on the request.
		/// </summary>
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			var message = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
			if (postData != null)
			{
				message.Content = new ByteArrayContent(postData);
			}
			foreach (var header in headers)
			{
				if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
				{
					message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
				}
			}
			m_request = Send(message);
		}

		public byte[] bytes { get; private set; }
		public string error { get; private set; }

		/// <summary>
		/// Keys ignore case; the status line is kept under "STATUS", e.g. "HTTP/1.1 201 Created".
		/// </summary>
		public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public bool isDone
		{
			get { return m_request.IsCompleted; }
		}

		private async Task Send(HttpRequestMessage message)
		{
			try
			{
				using (var response = await s_client.SendAsync(message, m_cancel.Token))
				{
					var status = (int)response.StatusCode + " " + response.ReasonPhrase;
					responseHeaders["STATUS"] = "HTTP/" + response.Version + " " + status;
					foreach (var header in response.Headers.Concat(response.Content.Headers))
					{
						responseHeaders[header.Key] = string.Join(", ", header.Value);
					}
					bytes = await response.Content.ReadAsByteArrayAsync(m_cancel.Token);
					if (!response.IsSuccessStatusCode)
					{
						error = status;
					}
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		/// <summary>
		/// True while the request runs.
		/// </summary>
		public bool MoveNext()
		{
			return !isDone;
		}

		public object Current
		{
			get { return null; }
		}

		public void Reset()
		{
		}

		/// <summary>
		/// Aborts the request if it still runs.
		/// </summary>
		public void Dispose()
		{
			m_cancel.Cancel();
		}
	}
}
