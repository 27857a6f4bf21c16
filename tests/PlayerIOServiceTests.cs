/*
 * Covers the service calls in two ways. Against the server, calls are checked through their
 * replies: player insight, one-score, cluster and server info, captcha registration and profiles.
 * A RecordingChannel sends nothing; each call is recorded in order, and Sent<T>(index, number)
 * reads a recording back as type T so the fields put in the request can be compared. WriteError,
 * the tracking calls and the heartbeat use that second form.
 */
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

	[Fact]
	public void WriteErrorSendsTheErrorInBothForms()
	{
		var channel = new RecordingChannel();
		channel.WriteError("client", "NullReferenceException", "while loading", "at Game.Load()", new Dictionary<string, string> { { "level", "3" }, { "os", "linux" } });
		// The callback form is recorded as the second entry, with null message, details and data.
		Wait((success, error) => channel.WriteError("server", "TimeoutException", null, null, null, success, error));

		var sent = channel.Sent<identifier117.identifier223>(0, 50);
		Assert.Equal(("client", "NullReferenceException", "while loading", "at Game.Load()"), (sent.identifier224, sent.identifier225, sent.identifier226, sent.identifier227));
		// identifier29.Convert turns the recorded identifier228 back into a dictionary equal to
		// the one passed in.
		Assert.Equal(new Dictionary<string, string> { { "level", "3" }, { "os", "linux" } }, identifier29.Convert(sent.identifier228));
		var second = channel.Sent<identifier117.identifier223>(1, 50);
		Assert.Equal(("server", "TimeoutException"), (second.identifier224, second.identifier225));
	}

	[Fact]
	public void PlayerInsightKeepsSegmentsTracksAndCountsPlayersOnline()
	{
		var channel = Connect("insightUser");

		// Segments are given as "key=value" strings and come back as key/value pairs.
		var state = channel.PlayerInsightSetSegments(new List<string> { "country=no", "level=3" });
		Assert.Equal("no", state.Segments.Single(pair => pair.Key == "country").Value);
		Assert.Equal("3", state.Segments.Single(pair => pair.Key == "level").Value);
		// Setting level again replaces it and keeps country, so the refresh holds two segments
		// with level at "4".
		channel.PlayerInsightSetSegments(new List<string> { "level=4" });
		var refreshed = Wait<identifier117.PlayerInsightState>((success, error) => channel.PlayerInsightRefresh(success, error));
		Assert.Equal(2, refreshed.Segments.Count);
		Assert.Equal("4", refreshed.Segments.Single(pair => pair.Key == "level").Value);

		var tracked = new RecordingChannel();
		tracked.PlayerInsightTrackInvitedBy("inviter", "email");
		tracked.PlayerInsightTrackEvents(new List<identifier117.TrackEventsParamsItem> { new identifier117.TrackEventsParamsItem { eventType = "kill", value = 2 }, new identifier117.TrackEventsParamsItem { eventType = "death", value = 1 } });
		tracked.PlayerInsightTrackExternalPayment("USD", 199);
		// Three tracking calls give recordings 0, 1 and 2, each read back as its own input type.
		var invitedBy = tracked.Sent<identifier117.PlayerInsightTrackInvitedByInput>(0, 307);
		Assert.Equal(("inviter", "email"), (invitedBy.invitingUserId, invitedBy.invitationChannel));
		Assert.Equal(new[] { "kill=2", "death=1" }, tracked.Sent<identifier117.TrackEventsInput>(1, 311).events.Select(e => e.eventType + "=" + e.value));
		var payment = tracked.Sent<identifier117.TrackExternalPaymentInput>(2, 314);
		Assert.Equal(("USD", 199), (payment.currency, payment.amount));

		var online = refreshed.PlayersOnline;
		Assert.True(online >= 1);
		channel.PlayerInsightSessionStop();
		// Stopping the session lowers PlayersOnline by one from the refreshed value, and KeepAlive
		// brings it back.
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
		// OneScoreAdd adds to the stored score: 10 + 5 = 15.
		var added = first.OneScoreAdd(5);
		Assert.Equal("scoreUser1", added.userId);
		Assert.Equal(15, added.score);
		second.OneScoreSet(7);
		// The second user's score of 7 doesn't touch the first user's 15.
		Assert.Equal(15, first.OneScoreRefresh().score);
		Assert.Equal(15, Wait<identifier117.OneScore>((success, error) => first.OneScoreRefresh(success, error)).score);

		// One call loads scores for several users, including the calling user and another.
		var loaded = second.OneScoreLoad(new List<string> { "scoreUser1", "scoreUser2" });
		Assert.Equal(15, loaded.Single(score => score.userId == "scoreUser1").score);
		Assert.Equal(7, loaded.Single(score => score.userId == "scoreUser2").score);
	}

	[Fact]
	public void WebServiceCallsServeTheMachinesThatJoinedAndTheSimpleUsers()
	{
		var channel = Channel();
		// The list of ports given for machine1 is what GetServerInfo returns for that machine
		// name.
		channel.JoinCluster("clusterKey", true, new List<int> { 8184, 8185 }, "box", "1.0", "machine1", "linux", "cpu", 4, 8, 64, 3000, 16384, 3200);

		Assert.Equal(new List<int> { 8184, 8185 }, channel.GetServerInfo("machine1"));
		Assert.Equal(new List<int> { 8184, 8185 }, Wait<List<int>>((success, error) => channel.GetServerInfo("machine1", success, error)));
		var assemblyUrls = channel.GetGameAssemblyUrl("clusterKey", "code42", "machine1");
		Assert.NotEmpty(assemblyUrls);
		// Every url returned holds the code argument "code42".
		Assert.All(assemblyUrls, url => Assert.Contains("code42", url));
		// One JoinCluster so far, so the reply ends with a count of 1.
		Assert.EndsWith("machines joined: 1", channel.WebserviceOnlineTest());

		var captcha = channel.SimpleGetCaptcha("game", 100, 40);
		// The captcha text is everything after "text=" in the image url, as in the Register helper
		// of the user tests.
		var registered = channel.SimpleRegister("game", "frank", "pw1", null, captcha.captchaKey, captcha.captchaImageUrl.Substring(captcha.captchaImageUrl.IndexOf("text=") + "text=".Length), null, null, null, "csharp", null);
		channel.DevServerLogin("frank", "pw1");
		channel.SocialRefresh();
		var profiles = channel.SocialLoadProfiles(new List<string> { registered.userId, "guest" });
		// A registered user's display name is the username; the id "guest", never registered,
		// comes back with that id as its display name.
		Assert.Equal("frank", profiles.Single(profile => profile.userId == registered.userId).displayName);
		Assert.Equal("guest", profiles.Single(profile => profile.userId == "guest").displayName);

		var sent = new RecordingChannel();
		sent.ServerHeartbeat("server1", 1, 2, 30, 10, 512, 2048, 1024, new List<identifier117.identifier740> { new identifier117.identifier740 { roomId = "r1", roomType = "game", onlineUsers = 3 }, new identifier117.identifier740 { roomId = "r2", roomType = "lobby", onlineUsers = 1 } }, new List<identifier117.identifier746> { new identifier117.identifier746 { name = "cpu", amount = 5 } }, 100, 1, 0, 2, 0, 40, 1700000000);
		sent.DevServerLogin("frank", "pw1");
		sent.SocialRefresh();
		var heartbeat = sent.Sent<identifier117.identifier722>(0, 510);
		Assert.Equal(("server1", 30, 1024, 1700000000L), (heartbeat.identifier723, heartbeat.identifier726, heartbeat.identifier730, heartbeat.identifier739));
		Assert.Equal(new[] { "r1 game 3", "r2 lobby 1" }, heartbeat.identifier731.Select(room => room.roomId + " " + room.roomType + " " + room.onlineUsers));
		Assert.Equal("cpu 5", heartbeat.identifier732.Single().name + " " + heartbeat.identifier732.Single().amount);
		var login = sent.Sent<identifier117.identifier774>(1, 524);
		Assert.Equal(("frank", "pw1"), (login.identifier775, login.identifier776));
		// No fields are compared here; the line only reads the third recording as identifier790
		// with 601.
		sent.Sent<identifier117.identifier790>(2, 601);
	}
}
