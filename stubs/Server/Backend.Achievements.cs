// The achievement calls. The definitions are objects in the table "Achievements", keyed by
// achievement id, with the properties "title", "description" and "progressGoal"; each user's
// progress towards them is kept here, capped at the goal, with a version per user that changes
// with every progress call.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	/// <summary>
	/// The progress and the time of its last change, by user and achievement id.
	/// </summary>
	private static readonly Dictionary<(string, string), (int, long)> achievementProgress = new Dictionary<(string, string), (int, long)>();
	private static readonly Dictionary<string, int> achievementVersions = new Dictionary<string, int>();

	static partial void AchievementRoutes()
	{
		On<identifier117.identifier478, identifier117.identifier480>(271, args =>
		{
			var user = User();
			int version;
			achievementVersions.TryGetValue(user, out version);
			return new identifier117.identifier480 { identifier481 = version.ToString(), identifier482 = AchievementsOf(user) };
		});
		On<identifier117.identifier492, identifier117.identifier494>(274, args =>
		{
			User();
			var results = (args.identifier493 ?? new List<string>()).Select(userId => new identifier117.identifier496 { identifier497 = userId, identifier498 = AchievementsOf(userId) });
			return new identifier117.identifier494 { identifier495 = results.ToList() };
		});
		On<identifier117.identifier500, identifier117.identifier503>(277, args =>
		{
			bool completedNow;
			var achievement = ChangeAchievementProgress(args.identifier501, progress => args.identifier502, out completedNow);
			return new identifier117.identifier503 { identifier504 = achievement, identifier505 = completedNow };
		});
		On<identifier117.AddInput, identifier117.AddOutput>(280, args =>
		{
			bool completedNow;
			var achievement = ChangeAchievementProgress(args.achievementId, progress => progress + args.progressDelta, out completedNow);
			return new identifier117.AddOutput { achievement = achievement, completedNow = completedNow };
		});
		On<identifier117.MaxInput, identifier117.MaxOutput>(283, args =>
		{
			bool completedNow;
			var achievement = ChangeAchievementProgress(args.achievementId, progress => Math.Max(progress, args.progress), out completedNow);
			return new identifier117.MaxOutput { achievement = achievement, completedNow = completedNow };
		});
		On<identifier117.CompleteInput, identifier117.CompleteOutput>(286, args =>
		{
			bool completedNow;
			var achievement = ChangeAchievementProgress(args.achievementId, progress => int.MaxValue, out completedNow);
			return new identifier117.CompleteOutput { achievement = achievement, completedNow = completedNow };
		});
	}

	private static List<identifier117.identifier483> AchievementsOf(string userId)
	{
		return Table("Achievements").Keys.Select(achievementId => AchievementOf(userId, achievementId)).ToList();
	}

	/// <summary>
	/// The achievement's definition with the user's progress.
	/// </summary>
	private static identifier117.identifier483 AchievementOf(string userId, string achievementId)
	{
		identifier117.PlayerObject_SavedObject definition;
		if (!Table("Achievements").TryGetValue(achievementId ?? "", out definition)) throw Error(ErrorCode.UnknownAchievement, "There is no achievement " + achievementId + ".");
		Func<string, identifier117.Value> property = name => (definition.Properties ?? new List<identifier117.Pair>()).Where(pair => pair.Name == name).Select(pair => pair.Value).FirstOrDefault() ?? new identifier117.Value();
		(int, long) progress;
		achievementProgress.TryGetValue((userId, achievementId), out progress);
		return new identifier117.identifier483
		{
			identifier484 = achievementId,
			identifier485 = property("title").String,
			identifier486 = property("description").String,
			identifier488 = (uint)property("progressGoal").Int,
			identifier489 = (uint)progress.Item1,
			identifier490 = progress.Item2,
		};
	}

	/// <summary>
	/// Sets the caller's progress to what change makes of it, kept between zero and the goal;
	/// completedNow tells whether this call reached the goal.
	/// </summary>
	private static identifier117.identifier483 ChangeAchievementProgress(string achievementId, Func<int, int> change, out bool completedNow)
	{
		var user = User();
		var achievement = AchievementOf(user, achievementId);
		var goal = (int)achievement.identifier488;
		var before = (int)achievement.identifier489;
		var after = Math.Clamp(change(before), 0, goal);
		completedNow = before < goal && after == goal;
		achievementProgress[(user, achievementId)] = (after, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
		int version;
		achievementVersions.TryGetValue(user, out version);
		achievementVersions[user] = version + 1;
		return AchievementOf(user, achievementId);
	}
}
