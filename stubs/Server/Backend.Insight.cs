// The error log, player insight and one-score calls. Insight keeps each user's segments ("key=value"
// strings that the state hands back as pairs) and the counts of what was tracked for the user. A
// connected user counts as online until a session stop; a keep-alive resumes the session.
using System.Collections.Generic;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	private static readonly List<identifier117.identifier223> errorLog = new List<identifier117.identifier223>();
	private static readonly Dictionary<string, Dictionary<string, string>> insightSegments = new Dictionary<string, Dictionary<string, string>>();
	/// <summary>
	/// Per user, the count of each tracked thing: "event:TYPE" sums the event values, "invitedBy:USER"
	/// and "payment:CURRENCY" sum the invitations and amounts.
	/// </summary>
	private static readonly Dictionary<string, Dictionary<string, int>> insightCounts = new Dictionary<string, Dictionary<string, int>>();
	private static readonly HashSet<string> stoppedInsightSessions = new HashSet<string>();
	private static readonly Dictionary<string, int> oneScores = new Dictionary<string, int>();

	static partial void InsightRoutes()
	{
		On<identifier117.identifier223, identifier117.identifier229>(50, args =>
		{
			errorLog.Add(args);
			return new identifier117.identifier229();
		});
		On<identifier117.RefreshPlayerInsightInput, identifier117.RefreshPlayerInsightOutput>(301, args =>
		{
			return new identifier117.RefreshPlayerInsightOutput { playerInsight = InsightState(User()) };
		});
		On<identifier117.PlayerInsightSetSegmentsInput, identifier117.PlayerInsightSetSegmentsOutput>(304, args =>
		{
			var user = User();
			if (!insightSegments.ContainsKey(user)) insightSegments[user] = new Dictionary<string, string>();
			foreach (var segment in args.segments ?? new List<string>())
			{
				var split = segment.IndexOf('=');
				if (split <= 0) throw Error(ErrorCode.InvalidArgument, "A segment is key=value, not " + segment + ".");
				insightSegments[user][segment.Substring(0, split)] = segment.Substring(split + 1);
			}
			return new identifier117.PlayerInsightSetSegmentsOutput { playerInsight = InsightState(user) };
		});
		On<identifier117.PlayerInsightTrackInvitedByInput, identifier117.PlayerInsightTrackInvitedByOutput>(307, args =>
		{
			TrackInsight(User(), "invitedBy:" + args.invitingUserId, 1);
			return new identifier117.PlayerInsightTrackInvitedByOutput();
		});
		On<identifier117.TrackEventsInput, identifier117.TrackEventsOutput>(311, args =>
		{
			var user = User();
			foreach (var trackEvent in args.events ?? new List<identifier117.TrackEventsParamsItem>())
			{
				TrackInsight(user, "event:" + trackEvent.eventType, trackEvent.value);
			}
			return new identifier117.TrackEventsOutput();
		});
		On<identifier117.TrackExternalPaymentInput, identifier117.TrackExternalPaymentOutput>(314, args =>
		{
			TrackInsight(User(), "payment:" + args.currency, args.amount);
			return new identifier117.TrackExternalPaymentOutput();
		});
		On<identifier117.PlayerInsightSessionKeepAliveInput, identifier117.PlayerInsightSessionKeepAliveOutput>(317, args =>
		{
			stoppedInsightSessions.Remove(User());
			return new identifier117.PlayerInsightSessionKeepAliveOutput();
		});
		On<identifier117.PlayerInsightSessionStopInput, identifier117.PlayerInsightSessionStopOutput>(320, args =>
		{
			stoppedInsightSessions.Add(User());
			return new identifier117.PlayerInsightSessionStopOutput();
		});
		On<identifier117.OneScoreLoadInput, identifier117.OneScoreLoadOutput>(351, args =>
		{
			var results = new List<identifier117.OneScore>();
			foreach (var userId in args.userIds ?? new List<string>())
			{
				if (oneScores.ContainsKey(userId)) results.Add(new identifier117.OneScore { userId = userId, score = oneScores[userId] });
			}
			return new identifier117.OneScoreLoadOutput { results = results };
		});
		On<identifier117.OneScoreSetInput, identifier117.OneScoreSetOutput>(354, args =>
		{
			var user = User();
			oneScores[user] = args.score;
			return new identifier117.OneScoreSetOutput { result = new identifier117.OneScore { userId = user, score = oneScores[user] } };
		});
		On<identifier117.OneScoreAddInput, identifier117.OneScoreAddOutput>(357, args =>
		{
			var user = User();
			oneScores[user] = oneScores.GetValueOrDefault(user) + args.score;
			return new identifier117.OneScoreAddOutput { result = new identifier117.OneScore { userId = user, score = oneScores[user] } };
		});
		On<identifier117.OneScoreRefreshInput, identifier117.OneScoreRefreshOutput>(360, args =>
		{
			var user = User();
			return new identifier117.OneScoreRefreshOutput { result = new identifier117.OneScore { userId = user, score = oneScores.GetValueOrDefault(user) } };
		});
	}

	/// <summary>
	/// The user's segments and the number of connected users whose session wasn't stopped.
	/// </summary>
	private static identifier117.PlayerInsightState InsightState(string user)
	{
		var online = new HashSet<string>(sessions.Values);
		online.ExceptWith(stoppedInsightSessions);
		Dictionary<string, string> userSegments;
		insightSegments.TryGetValue(user, out userSegments);
		return new identifier117.PlayerInsightState { PlayersOnline = online.Count, Segments = identifier29.Convert(userSegments) };
	}

	private static void TrackInsight(string user, string what, int count)
	{
		if (!insightCounts.ContainsKey(user)) insightCounts[user] = new Dictionary<string, int>();
		insightCounts[user][what] = insightCounts[user].GetValueOrDefault(what) + count;
	}
}
