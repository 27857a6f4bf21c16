/*
 * Runs each group of backend calls against a server process that lasts for the whole of Run, and
 * prints each reply. Most calls return at once from an HttpChannel, and each channel acts as
 * whoever last connected on it, so each further user gets a new channel. The vault calls answer
 * through callbacks instead, and the two Wait helpers turn those into blocking calls that return a
 * value or throw the PlayerIOError. Later steps depend on earlier ones: the room id, the objects
 * created in VaultItems and Achievements, alice's game request and carol's user id are all used
 * again further down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PlayerIOClient;
using PlayerIOClient.Internal;

/// <summary>
/// The host's part for 003_PlayerIOClient: runs the install check, connects a channel to the game
/// backend stand-in, runs one call of each group through its wrappers and the vault through a
/// PayVault, and prints what comes back.
/// </summary>
static class PlayerIOExample
{
	public static void Run()
	{
		// The server is disposed when the using block ends, so every call below has to run inside
		// it.
		using (var server = new ServerProcess())
		{
			var api = server.Url + "api/";
			var channel = new HttpChannel(api);

			__PlayerIO_PlayLinkInstallCheck.StartCheck(() => Console.WriteLine("Install check: done"));

			// channel connects as alice and is the caller for every later call made on channel.
			var connected = channel.Connect("game", null, "alice", "auth", null, null, "csharp", null);
			Console.WriteLine("Connect: user {0}, token {1}", connected.UserId, connected.Token);
			// bob authenticates on a separate channel, so channel stays connected as alice.
			var authenticated = new HttpChannel(api).Authenticate("game", null, new Dictionary<string, string> { { "userId", "bob" } }, null, "csharp", null, null);
			Console.WriteLine("Authenticate: user {0}", authenticated.UserId);

			// The room id returned here is joined next and is later sent as the data of alice's
			// game request to bob.
			var roomId = channel.CreateRoom("lobby-1", "lobby", true, new Dictionary<string, string> { { "map", "forest" } }, false);
			var joined = channel.JoinRoom(roomId, null, false);
			// The listing filters on the same map=forest data that the room was created with.
			var rooms = channel.ListRooms("lobby", new Dictionary<string, string> { { "map", "forest" } }, 10, 0, false);
			Console.WriteLine("Rooms: created {0}, joined at {1}:{2}, listed {3}", roomId, joined.identifier186[0].identifier188, joined.identifier186[0].identifier189,
				string.Join(", ", rooms.Select(room => room.Id + " (" + room.OnlineUsers + " online)")));

			// Both objects are read again below: the sword's price is loaded back, and first-win's
			// progressGoal of 3 is the goal that the achievement routes read from the Achievements
			// table.
			channel.CreateObjects(new List<identifier117.PlayerObject_NewObject>
			{
				Object("VaultItems", "sword", "price", 30),
				Object("Achievements", "first-win", "progressGoal", 3),
			}, true);
			// Only the sword key is loaded from VaultItems, so loaded[0] is that object and its
			// first property is the price of 30 written above.
			var loaded = channel.LoadObjects(new List<identifier117.identifier274> { new identifier117.identifier274 { identifier275 = "VaultItems", identifier276 = new List<string> { "sword" } } });
			Console.WriteLine("Objects: {0} version {1}, price {2}", loaded[0].Key, loaded[0].Version, loaded[0].Properties[0].Value.Int);

			// Each vault call reports through a success or error callback, so each one goes
			// through Wait.
			var vault = new ChannelPayVault(channel);
			Wait((success, error) => vault.Credit(100, "welcome bonus", success, error));
			Wait((success, error) => vault.Refresh(success, error));
			Console.WriteLine("Vault: credited and refreshed, {0} coins", vault.Coins);
			Wait((success, error) => vault.Buy(true, new[] { new BuyItemInfo { ItemKey = "sword" } }, success, error));
			Wait((success, error) => vault.Give(new[] { new BuyItemInfo { ItemKey = "potion" }, new BuyItemInfo { ItemKey = "potion" } }, success, error));
			Console.WriteLine("Vault: bought and given, {0} coins, has sword: {1}, potions: {2}, first potion {3}", vault.Coins, vault.Has("sword"), vault.Count("potion"), vault.First("potion").Id);
			// This consumes one of the two potions given above, so the count printed next is one
			// lower.
			Wait((success, error) => vault.Consume(new[] { vault.First("potion") }, success, error));
			Console.WriteLine("Vault: consumed one potion, {0} left", vault.Count("potion"));
			try
			{
				// 1000 is more than the 100 credited, so the error callback runs and Wait rethrows
				// its PlayerIOError here.
				Wait((success, error) => vault.Debit(1000, "too much", success, error));
			}
			catch (PlayerIOError error)
			{
				Console.WriteLine("Vault debit past the balance: {0}: {1}", error.ErrorCode, error.Message);
			}
			var history = Wait<PayVaultHistoryEntry[]>((success, error) => vault.ReadHistory(0, 10, success, error));
			Console.WriteLine("Vault history: {0}", string.Join(", ", history.Select(entry => entry.Type + " " + entry.Amount)));
			try
			{
				// This payment call is expected to fail, so its error is caught and printed
				// instead of a result.
				Wait<Dictionary<string, string>>((success, error) => vault.UseBuyInfo("provider", new Dictionary<string, string> { { "coinamount", "100" } }, success, error));
			}
			catch (PlayerIOError error)
			{
				Console.WriteLine("Vault payment: {0}: {1}", error.ErrorCode, error.Message);
			}

			channel.PartnerPaySetTag("partner-7");
			channel.PartnerPayTrigger("level-complete", 2);
			Console.WriteLine("Partner pay: tagged and triggered");

			var endpoints = channel.NotificationsRegisterEndpoints(null, new List<identifier117.Endpoint> { new identifier117.Endpoint { Type = "email", Identifier = "alice@example.org", Enabled = true } });
			Console.WriteLine("Notifications: version {0}, {1} endpoint(s)", endpoints.Version, endpoints.Endpoints.Count);

			// The invite goes into bob's waiting requests with the room id as its data. The
			// backend lists the waiting requests of whoever calls, so bob has to connect on his
			// own channel before the refresh.
			channel.GameRequestsSend("invite", new Dictionary<string, string> { { "room", roomId } }, new List<string> { "bob" });
			var bobChannel = new HttpChannel(api);
			bobChannel.Connect("game", null, "bob", "auth", null, null, "csharp", null);
			var waiting = bobChannel.GameRequestsRefresh(null);
			// Requests[0] is alice's invite, the only request sent to bob in this run.
			Console.WriteLine("Game requests: bob has {0} from {1}", waiting.Requests[0].Type, waiting.Requests[0].SenderUserId);

			// first-win starts at zero progress for alice, so adding 3 clamps to the goal of 3,
			// and completedNow is true because the progress was below the goal before this call.
			var progress = channel.AchievementsProgressAdd("first-win", 3);
			Console.WriteLine("Achievements: first-win at {0}/{1}, completed now: {2}", progress.achievement.identifier489, progress.achievement.identifier488, progress.completedNow);

			// The backend splits level=3 at its first '=' into the key level and the value 3. A
			// segment with no '=', or with nothing before it, makes the backend throw
			// InvalidArgument.
			var insight = channel.PlayerInsightSetSegments(new List<string> { "level=3" });
			Console.WriteLine("Player insight: {0} online, segments {1}", insight.PlayersOnline, string.Join(", ", insight.Segments.Select(segment => segment.Key + "=" + segment.Value)));

			// On a user's first add the stored score starts from zero, so the score returned is
			// 250.
			var score = channel.OneScoreAdd(250);
			Console.WriteLine("One-score: {0} has {1}", score.userId, score.score);

			var carolChannel = new HttpChannel(api);
			var captcha = carolChannel.SimpleGetCaptcha("game", 120, 40);
			// The captcha text is read from the image URL, after its five-character text= marker,
			// and passed to SimpleRegister together with the captcha key.
			var captchaText = captcha.captchaImageUrl.Substring(captcha.captchaImageUrl.IndexOf("text=") + 5);
			carolChannel.SimpleRegister("game", "carol", "secret", "carol@example.org", captcha.captchaKey, captchaText, null, null, null, "csharp", null);
			// carol connects with her email address rather than her username, using the same
			// password.
			var simple = carolChannel.SimpleConnect("game", "carol@example.org", "secret", null, "csharp", null);
			Console.WriteLine("Simple users: registered and connected {0}", simple.userId);

			var social = new HttpChannel(api).SteamConnect("game", "480", "ticket-1234", null, "csharp", null);
			Console.WriteLine("Social connect: {0}", social.userId);

			channel.WriteError("example", "NullReferenceException", "while loading", "at Level.Load()", null);
			Console.WriteLine("Error log: written");

			// The machine id m1 given here is the one GetServerInfo is asked about next.
			channel.JoinCluster("cluster-key", true, new List<int> { 8184, 8185 }, "machine-a", "1.0", "m1", "linux", "x64", 2, 4, 64, 3000, 8192, 2400);
			Console.WriteLine("Web services: ports [{0}], {1}, profile {2}", string.Join(", ", channel.GetServerInfo("m1")), channel.WebserviceOnlineTest(),
				channel.SocialLoadProfiles(new List<string> { simple.userId })[0].displayName);

			try
			{
				// Called directly on the channel, a failing debit throws PlayerIOError right away
				// instead of going through an error callback.
				channel.PayVaultDebit(1000, "too much");
			}
			catch (PlayerIOError error)
			{
				Console.WriteLine("Error reply: {0}: {1}", error.ErrorCode, error.Message);
			}
		}
	}

	/// <summary>
	/// Runs a vault call and waits for its callback; an error callback's error is thrown.
	/// </summary>
	private static T Wait<T>(Action<Callback<T>, Callback<PlayerIOError>> call)
	{
		// Whichever callback runs first completes the task. GetResult blocks until then and
		// rethrows the PlayerIOError given to SetException as itself, not wrapped in an
		// AggregateException.
		var result = new TaskCompletionSource<T>();
		call(value => result.SetResult(value), error => result.SetException(error));
		return result.Task.GetAwaiter().GetResult();
	}

	private static void Wait(Action<Callback, Callback<PlayerIOError>> call)
	{
		// A success callback with no value is adapted to Wait<bool> by reporting true, and that
		// value is then dropped.
		Wait<bool>((success, error) => call(() => success(true), error));
	}

	private static identifier117.PlayerObject_NewObject Object(string table, string key, string property, int value)
	{
		// Each object gets exactly one property, an Int named by property.
		return new identifier117.PlayerObject_NewObject
		{
			Table = table,
			Key = key,
			Properties = new List<identifier117.Pair> { new identifier117.Pair { Name = property, Value = new identifier117.Value { ValueType = identifier117.identifier270.Int, Int = value } } },
		};
	}
}
