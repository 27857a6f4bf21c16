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
}
