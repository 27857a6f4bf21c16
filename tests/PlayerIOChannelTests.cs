/*
 * Runs the PlayerIO HttpChannel against the Server.dll backend, with one process shared by the
 * class through BackendTest's fixture. Each test makes a fresh channel, so no token carries over
 * between tests. The blocking form of a call returns a result or throws PlayerIOError. The
 * callback form hands either one to its callbacks, which tests wait on with an event or
 * BackendTest.Wait.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The install check that comes before connecting, and the channel against the backend stand-in:
/// connect, error replies in both call forms, and a caller class.
/// </summary>
public class PlayerIOChannelTests : BackendTest
{
	public PlayerIOChannelTests(ServerProcess server)
		: base(server)
	{
	}

	[Fact]
	public void TheInstallCheckCallsBackAtOnceOffIPhone()
	{
		var calls = 0;
		__PlayerIO_PlayLinkInstallCheck.StartCheck(() => calls++);

		// With the Application stub reporting LinuxPlayer, the test expects the callback to have
		// run once by the time StartCheck returns.
		Assert.Equal(1, calls);
	}

	[Fact]
	public void ConnectIssuesATokenThatTheChannelKeeps()
	{
		var channel = Channel();
		var output = channel.Connect("game", null, "alice", "auth", null, null, "csharp", null);

		Assert.Equal("alice", output.UserId);
		// The token that the backend issued in the reply is the one the channel now holds.
		Assert.Equal(output.Token, channel.Token);
	}

	[Fact]
	public void AnErrorReplyThrowsPlayerIOErrorWithTheServersCodeAndMessage()
	{
		var channel = Channel();
		var error = Assert.Throws<PlayerIOError>(() => channel.Connect("game", null, "", "auth", null, null, "csharp", null));

		Assert.Equal(ErrorCode.InvalidArgument, error.ErrorCode);
		Assert.Equal("A user id is required.", error.Message);
		// The backend issued no token for the failed connect, so the channel has none.
		Assert.Null(channel.Token);
	}

	[Fact]
	public void AnErrorReplyReachesTheErrorCallback()
	{
		var channel = Channel();
		PlayerIOError error = null;
		var done = new ManualResetEventSlim();
		channel.Connect("game", null, "", "auth", null, null, "csharp", null, output => done.Set(), e => { error = e; done.Set(); });

		Assert.True(done.Wait(5000));
		Assert.Equal(ErrorCode.InvalidArgument, error.ErrorCode);
	}

	[Fact]
	public void ACallThatFailsOnItsWayIsAnInternalErrorInBothForms()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var channel = new HttpChannel("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/api/");
		// Stopping the listener leaves a port that nothing listens on, so every call below fails
		// before any reply comes.
		listener.Stop();

		var thrown = Assert.Throws<PlayerIOError>(() => channel.Connect("game", null, "alice", "auth", null, null, "csharp", null));
		// GetResult rethrows the PlayerIOError itself rather than wrapping it in an
		// AggregateException, so Assert.Throws sees the right type.
		var handed = Assert.Throws<PlayerIOError>(() => Wait<identifier117.ConnectOutput>((success, error) => channel.Connect("game", null, "alice", "auth", null, null, "csharp", null, success, error)));
		PlayerIORegistrationError registration = null;
		var done = new ManualResetEventSlim();
		channel.SimpleRegister("game", "gina", "pw1", null, "key", "text", null, null, null, "csharp", null, output => done.Set(), e => { registration = e; done.Set(); });

		Assert.True(done.Wait(5000));
		Assert.All(new[] { thrown, handed, registration }, error => Assert.Equal(ErrorCode.InternalError, error.ErrorCode));
		Assert.Equal(thrown.Message, handed.Message);
	}

	private sealed class UserIdCall : identifier117.ConnectCall<string>
	{
		public override string Convert(identifier117.ConnectOutput output)
		{
			return output.UserId;
		}
	}

	[Fact]
	public void ACallerServesOneAsyncCallAndThenThrows()
	{
		var call = new UserIdCall { Channel = Channel(), GameId = "game", UserId = "bob" };
		string userId = null;
		var done = new ManualResetEventSlim();
		call.CallAsync(id => { userId = id; done.Set(); }, e => done.Set());

		Assert.True(done.Wait(5000));
		Assert.Equal("bob", userId);
		// A caller serves only one CallAsync, and a second one throws. The blocking Call still
		// goes through and connects bob.
		Assert.Equal("Caller already in use", Assert.Throws<Exception>(() => call.CallAsync(null, null)).Message);
		Assert.Equal("bob", call.Call());
	}
}
