using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using UnityEngine;
using UnityEngine.CrashLog;
using UnityEngine.CrashLog.Util;
using Xunit;

public class CrashLogTests
{
	[Fact]
	public void PostSendsItsHeadersAndBodyAndTheReportIsStored()
	{
		// Each server test starts its own process, so the report list is empty and this POST gets
		// id 1 (reports.Count + 1 on an empty list).
		using var server = new ServerProcess();
		// The stand-in answers 415 unless Content-Type: application/json came with the body.
		var (status, body, contentType, sent) = Execute(new RestParams { url = server.Url + "reports", verb = RestVerb.Post, acceptType = "application/json",
			body = "{\"message\":\"NullReferenceException\"}", customHeaders = new Dictionary<string, string> { { "X-Game-Version", "1.2" } } });

		Assert.Equal(201, status);
		Assert.Equal("NullReferenceException", (string)JsonNode.Parse(body)["message"]);
		Assert.Equal(1, (int)JsonNode.Parse(body)["id"]);
		Assert.StartsWith("application/json", contentType);
		Assert.Equal(("application/json", "1.2"), (sent.headers["Accept"], sent.headers["X-Game-Version"]));
		Assert.Equal("{\"message\":\"NullReferenceException\"}", Encoding.UTF8.GetString(sent.body));
	}

	[Fact]
	public void GetReadsTheStoredReportsBackAndSendsNoBody()
	{
		using var server = new ServerProcess();
		// This POST's result goes unchecked, but Execute still waits for its reply, so the report
		// is stored before the GET goes out.
		Execute(new RestParams { url = server.Url + "reports", verb = RestVerb.Post, body = "{\"message\":\"first\"}" });
		var (status, body, _, sent) = Execute(new RestParams { url = server.Url + "reports", verb = RestVerb.Get, acceptType = "application/json", body = "{\"message\":\"second\"}" });

		Assert.Equal(200, status);
		var reports = JsonNode.Parse(body).AsArray();
		Assert.Single(reports);
		Assert.Equal("first", (string)reports[0]["message"]);
		// The factory got no body, and with a null body the WWW stub sends a GET. Had "second"
		// been sent, the server would have taken it as a POST, stored it and answered 201, not 200
		// with one report.
		Assert.Null(sent.body);
	}

	[Fact]
	public void EveryCallbackRegisteredBeforeTheLoopbackCheckEndsIsToldTrue()
	{
		var manager = new CoroutineManager();
		var rest = new Rest(manager, new WWWFactory()) { pingAddress = "127.0.0.1" };
		var results = new List<bool>();
		rest.InternetConnected(results.Add);
		rest.InternetConnected(results.Add);

		// When no coroutines are left, the loopback check has ended, and both callbacks registered
		// before then got true.
		Frames(manager, () => manager.coroutines.Count == 0);
		Assert.Equal(new[] { true, true }, results);
	}

	[Fact]
	public void APingThatEndsWithoutReplyIsToldFalse()
	{
		var manager = new CoroutineManager();
		// The loopback range's broadcast address takes no echo request: the ping ends at once, failed.
		var rest = new Rest(manager, new WWWFactory()) { pingAddress = "127.255.255.255" };
		var results = new List<bool>();
		rest.InternetConnected(results.Add);

		Frames(manager, () => results.Count > 0);
		Assert.Equal(new[] { false }, results);
	}

	[Fact]
	public void TheManagerStepsOncePerFramePausesResumesAndStops()
	{
		var manager = new CoroutineManager();
		var steps = 0;
		var coroutine = manager.StartCoroutine(Count());
		IEnumerator Count()
		{
			while (true)
			{
				steps++;
				yield return new WaitForEndOfFrame();
			}
		}

		// Two updates give two steps, so each Update moves the coroutine past one yield. While
		// paused it is skipped, Start resumes it, and after Stop one more Update leaves the
		// manager empty.
		manager.Update();
		manager.Update();
		Assert.Equal(2, steps);
		coroutine.Pause();
		manager.Update();
		Assert.Equal(2, steps);
		coroutine.Start();
		manager.Update();
		Assert.Equal(3, steps);
		coroutine.Stop();
		manager.Update();
		Assert.Equal(3, steps);
		Assert.Empty(manager.coroutines);
	}

	[Fact]
	public void ACoroutineWaitsOnAYieldedEnumeratorUntilItEnds()
	{
		var manager = new CoroutineManager();
		var done = false;
		manager.StartCoroutine(Wait());
		IEnumerator Wait()
		{
			// The test takes 200 as milliseconds: two quick updates still find the wait running,
			// and after sleeping 250 ms one Update ends both the wait and the coroutine.
			yield return manager.newWaitForSeconds(200);
			done = true;
		}

		manager.Update();
		manager.Update();
		Assert.False(done);
		Thread.Sleep(250);
		manager.Update();
		Assert.True(done);
		Assert.Empty(manager.coroutines);
	}

	[Fact]
	public void AYieldedCoroutineIsSteppedOnlyByItsManagerAndWaitedOnUntilItStops()
	{
		var manager = new CoroutineManager();
		var frame = 0;
		var innerFrames = new List<int>();
		var done = false;
		var inner = manager.StartCoroutine(Inner());
		manager.StartCoroutine(Outer());
		IEnumerator Inner()
		{
			for (var i = 0; i < 3; i++)
			{
				innerFrames.Add(frame);
				yield return null;
			}
		}
		IEnumerator Outer()
		{
			yield return inner;
			done = true;
		}

		// Over frames 1 to 3, Inner notes each frame once. The manager steps it, and Outer's
		// waiting on it does not step it a second time.
		for (frame = 1; frame <= 3; frame++)
		{
			manager.Update();
		}
		Assert.False(done);
		// Inner has yielded three times but not left its loop. This fourth Update ends it and,
		// within the same Update, lets Outer go on to set done.
		manager.Update();
		Assert.True(done);
		Assert.Equal(new[] { 1, 2, 3 }, innerFrames);
	}

	/// <summary>
	/// Notes what the request is made with and hands on to WWWFactory.
	/// </summary>
	sealed class NotingFactory : IWWWFactory
	{
		public byte[] body;
		public Dictionary<string, string> headers;

		/// <summary>
		/// Execute makes a new factory for each request, so the fields hold that one request's
		/// arguments; the real WWWFactory then sends it.
		/// </summary>
		public IWWW newWWW(string url, byte[] body, Dictionary<string, string> headers)
		{
			this.body = body;
			this.headers = headers;
			return new WWWFactory().newWWW(url, body, headers);
		}
	}

	/// <summary>
	/// Executes through Rest and reads status, body and Content-Type before the request is disposed;
	/// the factory has what the request was made with.
	/// </summary>
	static (int, string, string, NotingFactory) Execute(RestParams restParams)
	{
		var manager = new CoroutineManager();
		var factory = new NotingFactory();
		(int, string, string)? result = null;
		restParams.resultCallback = www => result = (www.statusCode, Encoding.UTF8.GetString(www.bytes), www.GetHeader("Content-Type"));
		new Rest(manager, factory).Execute(restParams);
		Frames(manager, () => result != null);
		return (result.Value.Item1, result.Value.Item2, result.Value.Item3, factory);
	}

	/// <summary>
	/// Steps the manager once a frame until done, for at most 20 seconds.
	/// </summary>
	static void Frames(CoroutineManager manager, Func<bool> done)
	{
		var clock = Stopwatch.StartNew();
		// The 10 ms sleeps give the request or ping time to finish. After 20 seconds the loop ends
		// and the assert below fails the test rather than hanging it.
		while (!done() && clock.Elapsed < TimeSpan.FromSeconds(20))
		{
			manager.Update();
			Thread.Sleep(10);
		}
		Assert.True(done());
	}
}
