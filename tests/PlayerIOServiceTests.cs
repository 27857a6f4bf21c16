using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The error log, player insight, one-score and web-service calls against the backend stand-in.
/// </summary>
public class PlayerIOServiceTests : BackendTest
{
	public PlayerIOServiceTests(ServerProcess server)
		: base(server)
	{
	}

	private HttpChannel Connect(string userId)
	{
		var channel = Channel();
		channel.Connect("game", null, userId, "auth", null, null, "csharp", null);
		return channel;
	}

	[Fact]
	public void WriteErrorIsAccepted()
	{
		var channel = Channel();
		channel.WriteError("client", "NullReferenceException", "while loading", "at Game.Load()", new Dictionary<string, string> { { "level", "3" }, { "os", "linux" } });
	}

	[Fact]
	public void PlayerInsightKeepsSegmentsTracksAndCountsPlayersOnline()
	{
		var channel = Connect("insightUser");

		var state = channel.PlayerInsightSetSegments(new List<string> { "country=no", "level=3" });
		Assert.Equal("no", state.Segments.Single(pair => pair.Key == "country").Value);
		Assert.Equal("3", state.Segments.Single(pair => pair.Key == "level").Value);
		channel.PlayerInsightSetSegments(new List<string> { "level=4" });
		var refreshed = channel.PlayerInsightRefresh();
		Assert.Equal(2, refreshed.Segments.Count);
		Assert.Equal("4", refreshed.Segments.Single(pair => pair.Key == "level").Value);

		channel.PlayerInsightTrackInvitedBy("inviter", "email");
		channel.PlayerInsightTrackEvents(new List<identifier117.TrackEventsParamsItem> { new identifier117.TrackEventsParamsItem { eventType = "kill", value = 2 }, new identifier117.TrackEventsParamsItem { eventType = "death", value = 1 } });
		channel.PlayerInsightTrackExternalPayment("USD", 199);

		var online = refreshed.PlayersOnline;
		Assert.True(online >= 1);
		channel.PlayerInsightSessionStop();
		Assert.Equal(online - 1, channel.PlayerInsightRefresh().PlayersOnline);
		channel.PlayerInsightSessionKeepAlive();
		Assert.Equal(online, channel.PlayerInsightRefresh().PlayersOnline);
	}

	[Fact]
	public void OneScoreSetsAddsRefreshesAndLoadsPerUser()
	{
		var first = Connect("scoreUser1");
		var second = Connect("scoreUser2");

		Assert.Equal(10, first.OneScoreSet(10).score);
		var added = first.OneScoreAdd(5);
		Assert.Equal("scoreUser1", added.userId);
		Assert.Equal(15, added.score);
		second.OneScoreSet(7);
		Assert.Equal(15, first.OneScoreRefresh().score);

		var loaded = second.OneScoreLoad(new List<string> { "scoreUser1", "scoreUser2" });
		Assert.Equal(15, loaded.Single(score => score.userId == "scoreUser1").score);
		Assert.Equal(7, loaded.Single(score => score.userId == "scoreUser2").score);
	}

	[Fact]
	public void WebServiceCallsServeTheMachinesThatJoinedAndTheSimpleUsers()
	{
		var channel = Channel();
		channel.JoinCluster("clusterKey", true, new List<int> { 8184, 8185 }, "box", "1.0", "machine1", "linux", "cpu", 4, 8, 64, 3000, 16384, 3200);
		channel.ServerHeartbeat("server1", 1, 2, 30, 10, 512, 2048, 1024, new List<identifier117.identifier740> { new identifier117.identifier740 { roomId = "r1", roomType = "game", onlineUsers = 3 }, new identifier117.identifier740 { roomId = "r2", roomType = "lobby", onlineUsers = 1 } }, new List<identifier117.identifier746> { new identifier117.identifier746 { name = "cpu", amount = 5 } }, 100, 1, 0, 2, 0, 40, 1700000000);

		Assert.Equal(new List<int> { 8184, 8185 }, channel.GetServerInfo("machine1"));
		Assert.All(channel.GetGameAssemblyUrl("clusterKey", "code42", "machine1"), url => Assert.Contains("code42", url));
		Assert.EndsWith("machines joined: 1", channel.WebserviceOnlineTest());

		var captcha = channel.SimpleGetCaptcha("game", 100, 40);
		var registered = channel.SimpleRegister("game", "frank", "pw1", null, captcha.captchaKey, captcha.captchaImageUrl.Substring(captcha.captchaImageUrl.IndexOf("text=") + "text=".Length), null, null, null, "csharp", null);
		channel.DevServerLogin("frank", "pw1");
		channel.SocialRefresh();
		var profiles = channel.SocialLoadProfiles(new List<string> { registered.userId, "guest" });
		Assert.Equal("frank", profiles.Single(profile => profile.userId == registered.userId).displayName);
		Assert.Equal("guest", profiles.Single(profile => profile.userId == "guest").displayName);
	}
}
