/*
 * Checks the notification, game request and achievement calls of connected channels. Endpoint
 * calls pass back the Version of the previous reply and get a new one each time. Game requests are
 * sent by one user and read and deleted by each recipient on their own channel. Achievements are
 * first defined as objects in the "Achievements" table through CreateObjects, then advanced by the
 * progress calls and read back with AchievementsRefresh and AchievementsLoad. A RecordingChannel
 * checks what NotificationsSend puts in its request without a server.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The notification, game request and achievement calls against the backend stand-in.
/// </summary>
public class PlayerIOSocialFeatureTests : BackendTest
{
	public PlayerIOSocialFeatureTests(ServerProcess server)
		: base(server)
	{
	}

	private static identifier117.NotificationsEndpointId EndpointId(string type, string identifier)
	{
		return new identifier117.NotificationsEndpointId { Type = type, Identifier = identifier };
	}

	/// <summary>
	/// Defines an achievement, as the game's definitions do.
	/// </summary>
	private static identifier117.PlayerObject_NewObject Achievement(string id, string title, string description, int progressGoal)
	{
		// Only progressGoal sets ValueType; title and description set just String and leave
		// ValueType at its default.
		var properties = new List<identifier117.Pair>
		{
			new identifier117.Pair { Name = "title", Value = new identifier117.Value { String = title } },
			new identifier117.Pair { Name = "description", Value = new identifier117.Value { String = description } },
			new identifier117.Pair { Name = "progressGoal", Value = new identifier117.Value { ValueType = identifier117.identifier270.Int, Int = progressGoal } },
		};
		return new identifier117.PlayerObject_NewObject { Table = "Achievements", Key = id, Properties = properties };
	}

	[Fact]
	public void EndpointsAreRegisteredToggledAndDeletedWithANewVersionEachTime()
	{
		var channel = Connect("notified-user");
		// Both endpoints start enabled; later steps disable push and delete email.
		var endpoints = new List<identifier117.Endpoint>
		{
			new identifier117.Endpoint { Type = "email", Identifier = "player@example.org", Enabled = true },
			new identifier117.Endpoint { Type = "push", Identifier = "device-1", Enabled = true },
		};
		var notifications = new List<identifier117.NotificationEnvelope>
		{
			new identifier117.NotificationEnvelope { Recipient = "friend-1", EndpointType = "push", Data = identifier29.Convert(new Dictionary<string, string> { { "message", "hi" } }) },
			new identifier117.NotificationEnvelope { Recipient = "friend-2", EndpointType = "email" },
		};

		// The first registration passes a null version and is run through the callback form.
		var registered = Wait<identifier117.ClassifyForNamingOutput>((success, error) => channel.NotificationsRegisterEndpoints(null, endpoints, success, error));
		var toggled = channel.NotificationsToggleEndpoints(registered.Version, new List<identifier117.NotificationsEndpointId> { EndpointId("push", "device-1") }, false);
		channel.NotificationsSend(notifications);
		var deleted = channel.NotificationsDeleteEndpoints(toggled.Version, new List<identifier117.NotificationsEndpointId> { EndpointId("email", "player@example.org") });
		// Refresh with null changes nothing and reports the version left by the delete.
		var refreshed = channel.NotificationsRefresh(null);
		// The email endpoint was deleted, so toggling it fails with InvalidArgument.
		var error = Assert.Throws<PlayerIOError>(() => channel.NotificationsToggleEndpoints(refreshed.Version, new List<identifier117.NotificationsEndpointId> { EndpointId("email", "player@example.org") }, true));

		Assert.Equal(new[] { "email", "push" }, registered.Endpoints.Select(endpoint => endpoint.Type));
		// Replies list email before push, so only push, the one toggled, is false.
		Assert.Equal(new[] { true, false }, toggled.Endpoints.Select(endpoint => endpoint.Enabled));
		Assert.Equal("device-1", deleted.Endpoints.Single().Identifier);
		Assert.Equal(3, new[] { registered.Version, toggled.Version, deleted.Version }.Distinct().Count());
		Assert.Equal(deleted.Version, refreshed.Version);
		Assert.False(refreshed.Endpoints.Single().Enabled);
		Assert.Equal(ErrorCode.InvalidArgument, error.ErrorCode);

		var sent = new RecordingChannel();
		sent.NotificationsSend(notifications);
		var envelopes = sent.Sent<identifier117.NotificationsSendInput>(0, 219).Notifications;
		Assert.Equal(new[] { "friend-1 push", "friend-2 email" }, envelopes.Select(envelope => envelope.Recipient + " " + envelope.EndpointType));
		Assert.Equal("hi", identifier29.Convert(envelopes[0].Data)["message"]);
	}

	[Fact]
	public void ARequestWaitsForEachRecipientUntilTheyDeleteIt()
	{
		var sender = Connect("request-sender");
		var first = Connect("request-friend-1");
		var second = Connect("request-friend-2");

		// One request to two recipients; each recipient reads it from their own channel.
		sender.GameRequestsSend("invite", new Dictionary<string, string> { { "level", "3" } }, new List<string> { "request-friend-1", "request-friend-2" });
		var waiting = Wait<identifier117.GameRequestsRefreshOutput>((success, error) => first.GameRequestsRefresh(null, success, error)).Requests.Single();
		// After first deletes its request, the reply's identifier475 is null and a refresh gives
		// Requests as null, not an empty list.
		var left = first.GameRequestsDelete(new List<string> { waiting.Id });

		Assert.Equal("invite", waiting.Type);
		Assert.Equal("request-sender", waiting.SenderUserId);
		Assert.Equal("3", identifier29.Convert(waiting.Data)["level"]);
		Assert.Null(left.identifier475);
		Assert.Null(first.GameRequestsRefresh(null).Requests);
		// The second recipient's copy is still there after the first one deletes its own.
		Assert.Equal("request-sender", second.GameRequestsRefresh(null).Requests.Single().SenderUserId);
	}

	[Fact]
	public void ProgressIsCappedAtTheGoalAndCompletesOnce()
	{
		var channel = Connect("achiever");
		// Definitions are objects in the "Achievements" table; collector needs 10 and first-win
		// needs 1.
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { Achievement("first-win", "First win", "Win a game", 1), Achievement("collector", "Collector", "Collect ten gems", 10) }, true);
		var before = channel.AchievementsRefresh(null);

		var added = channel.AchievementsProgressAdd("collector", 4);
		// Max keeps the larger value: max(4, 3) = 4, so nothing completes.
		var maxed = channel.AchievementsProgressMax("collector", 3);
		// 12 is capped at the goal 10, and this call completes the achievement.
		var set = channel.AchievementsProgressSet("collector", 12);
		// Adding past the goal stays at 10 and completedNow is false, so completion is reported
		// once.
		var addedPastGoal = channel.AchievementsProgressAdd("collector", 1);
		// Complete sets first-win to its goal of 1.
		var completed = channel.AchievementsProgressComplete("first-win");
		var refreshed = Wait<identifier117.identifier480>((success, error) => channel.AchievementsRefresh(null, success, error));
		var loaded = channel.AchievementsLoad(new List<string> { "achiever", "someone-else" });

		Assert.Equal((4u, false), (added.achievement.identifier489, added.completedNow));
		Assert.Equal((4u, false), (maxed.achievement.identifier489, maxed.completedNow));
		Assert.Equal((10u, true), (set.identifier504.identifier489, set.identifier505));
		Assert.Equal((10u, false), (addedPastGoal.achievement.identifier489, addedPastGoal.completedNow));
		Assert.Equal((1u, true), (completed.achievement.identifier489, completed.completedNow));
		var collector = refreshed.identifier482.Single(achievement => achievement.identifier484 == "collector");
		Assert.Equal(("Collector", "Collect ten gems", 10u, 10u), (collector.identifier485, collector.identifier486, collector.identifier488, collector.identifier489));
		// identifier481 changes after progress, so the value read before differs from the one read
		// after.
		Assert.NotEqual(before.identifier481, refreshed.identifier481);
		Assert.Equal(new[] { "achiever", "someone-else" }, loaded.Select(result => result.identifier497));
		Assert.Equal(new[] { 1u, 10u }, loaded[0].identifier498.Select(achievement => achievement.identifier489));
		Assert.Equal(new[] { 0u, 0u }, loaded[1].identifier498.Select(achievement => achievement.identifier489));
	}

	[Fact]
	public void ProgressOnAnAchievementWithoutDefinitionIsUnknownAchievement()
	{
		var channel = Connect("lost-achiever");

		var error = Assert.Throws<PlayerIOError>(() => channel.AchievementsProgressSet("no-such-achievement", 1));

		Assert.Equal(ErrorCode.UnknownAchievement, error.ErrorCode);
	}
}
