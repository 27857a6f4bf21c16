using System;
using System.Threading.Tasks;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// A test class that talks to the backend stand-in, started once for the class.
/// </summary>
public abstract class BackendTest : IClassFixture<ServerProcess>
{
	private readonly ServerProcess server;

	protected BackendTest(ServerProcess server)
	{
		this.server = server;
	}

	protected HttpChannel Channel()
	{
		return new HttpChannel(server.Url + "api/");
	}

	protected HttpChannel Connect(string userId)
	{
		var channel = Channel();
		channel.Connect("game", null, userId, "auth", null, null, "csharp", null);
		return channel;
	}

	/// <summary>
	/// Runs the callback form of a call and waits for its callback; an error callback's error is
	/// thrown.
	/// </summary>
	protected static T Wait<T>(Action<Callback<T>, Callback<PlayerIOError>> call)
	{
		var result = new TaskCompletionSource<T>();
		call(value => result.SetResult(value), error => result.SetException(error));
		Assert.Equal(0, Task.WaitAny(new Task[] { result.Task }, 5000));
		return result.Task.GetAwaiter().GetResult();
	}

	protected static void Wait(Action<Callback, Callback<PlayerIOError>> call)
	{
		Wait<bool>((success, error) => call(() => success(true), error));
	}
}
