/*
 * Runs the object-store calls of the channel against a running server and checks what comes back.
 * Each test first writes objects with CreateObjects, then loads, saves, looks up by index or
 * deletes, and compares keys, version strings and properties. The private helpers build the
 * request types, and Properties flattens a saved object to "name=value" strings so that a whole
 * object can be compared with one array. Versions are compared as strings: an object is "1" once
 * created, and each save that changes it raises the number by one.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The object store calls against the backend stand-in: load and delete by key, saving changes,
/// the index lookups, the caller's own player object, and the save errors. Each test keeps to
/// tables of its own.
/// </summary>
public class PlayerIOObjectTests : BackendTest
{
	public PlayerIOObjectTests(ServerProcess server)
		: base(server)
	{
	}

	/// <summary>
	/// Builds a Pair with ValueType Int and the number in Int, leaving String unset. Properties
	/// relies on this ValueType to print Int.
	/// </summary>
	private static identifier117.Pair Int(string name, int value)
	{
		return new identifier117.Pair { Name = name, Value = new identifier117.Value { ValueType = identifier117.identifier270.Int, Int = value } };
	}

	/// <summary>
	/// Same shape as Int but tagged String, so Properties prints the String field.
	/// </summary>
	private static identifier117.Pair Text(string name, string value)
	{
		return new identifier117.Pair { Name = name, Value = new identifier117.Value { ValueType = identifier117.identifier270.String, String = value } };
	}

	/// <summary>
	/// The params array is copied into a new List. With no properties given, the object is created
	/// with an empty list, as in the null-table call of the last test.
	/// </summary>
	private static identifier117.PlayerObject_NewObject New(string table, string key, params identifier117.Pair[] properties)
	{
		return new identifier117.PlayerObject_NewObject { Table = table, Key = key, Properties = properties.ToList() };
	}

	/// <summary>
	/// identifier275 takes the table and identifier276 the keys in the order given. Keys that don't
	/// exist may be listed; the first test asks for "missing" and it is dropped from the reply.
	/// </summary>
	private static identifier117.identifier274 Ids(string table, params string[] keys)
	{
		return new identifier117.identifier274 { identifier275 = table, identifier276 = keys.ToList() };
	}

	/// <summary>
	/// identifier285 takes the table, identifier286 the key and identifier288 the pairs. The caller
	/// sets identifier287 and identifier289 afterwards when a test needs them.
	/// </summary>
	private static identifier117.identifier284 Change(string table, string key, params identifier117.Pair[] changes)
	{
		return new identifier117.identifier284 { identifier285 = table, identifier286 = key, identifier288 = changes.ToList() };
	}

	/// <summary>
	/// The Pair's name is thrown away and only its Int value is kept, as a one-element list that
	/// the index calls take as a match value or a range bound.
	/// </summary>
	private static List<identifier117.Value> Index(int value)
	{
		return new List<identifier117.Value> { Int("", value).Value };
	}

	/// <summary>
	/// Each property as "name=value", the value as its Int or String.
	/// </summary>
	private static string[] Properties(identifier117.PlayerObject_SavedObject saved)
	{
		// A null property list counts as empty. Any ValueType other than Int prints the String
		// field, and the strings keep the order of the saved list.
		return (saved.Properties ?? new List<identifier117.Pair>()).Select(p => p.Name + "=" + (p.Value.ValueType == identifier117.identifier270.Int ? p.Value.Int.ToString() : p.Value.String)).ToArray();
	}

	[Fact]
	public void CreatedObjectsAreLoadedByKeyAndDeleted()
	{
		var channel = Channel();
		// Three objects in two tables in one call; the later loads show that each table keeps its
		// own keys.
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { New("cars", "a", Int("speed", 5)), New("cars", "b", Int("speed", 7)), New("boats", "c", Text("name", "sloop")) }, false);

		// Keys are asked as b, missing, a and then c. The reply keeps that order and drops
		// missing, so loaded[2] is c, not a.
		var loaded = channel.LoadObjects(new List<identifier117.identifier274> { Ids("cars", "b", "missing", "a"), Ids("boats", "c") });
		channel.DeleteObjects(new List<identifier117.identifier274> { Ids("cars", "a"), Ids("boats", "c") });
		// The callback form of LoadObjects, waited on through Wait, gives the same list as the
		// direct form. Only b is left because a and c were deleted just before.
		var left = Wait<List<identifier117.PlayerObject_SavedObject>>((success, error) => channel.LoadObjects(new List<identifier117.identifier274> { Ids("cars", "a", "b"), Ids("boats", "c") }, success, error));

		Assert.Equal(new[] { "b", "a", "c" }, loaded.Select(o => o.Key));
		Assert.Equal(new[] { "speed=7" }, Properties(loaded[0]));
		Assert.Equal(new[] { "name=sloop" }, Properties(loaded[2]));
		Assert.Equal(new[] { "b" }, left.Select(o => o.Key));
	}

	[Fact]
	public void SavedChangesMergeOrOverwriteCreateMissingObjectsAndBumpVersions()
	{
		var channel = Channel();
		// Both objects start at version "1"; "merged" holds score and name, "overwritten" holds
		// score only.
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { New("saves", "merged", Int("score", 5), Text("name", "ann")), New("saves", "overwritten", Int("score", 1)) }, false);
		var overwrite = Change("saves", "overwritten", Int("level", 3));
		// identifier287 is "1", the version the object has right now. In the error test the same
		// "1" against an object at version 2 is refused with InvalidArgument.
		overwrite.identifier287 = "1";
		// With identifier289 true the stored properties are replaced: the object's old score=1 is
		// gone afterwards and only level=3 is left.
		overwrite.identifier289 = true;

		// The change to merged sets score to 6 and holds a Pair named "name" with no Value, which
		// removes name. The third change names a key that doesn't exist, and the object is created
		// at "1". Returned versions: merged 1→2, overwritten 1→2, created 1.
		var versions = channel.SaveObjectChanges(identifier117.identifier292.LockIndividual, new List<identifier117.identifier284> { Change("saves", "merged", Int("score", 6), new identifier117.Pair { Name = "name" }), overwrite, Change("saves", "created", Text("name", "bo")) }, true);
		// A second save on merged adds lives. The reply is "3", and lives is listed after the
		// existing score.
		var again = channel.SaveObjectChanges(identifier117.identifier292.NoLocks, new List<identifier117.identifier284> { Change("saves", "merged", Int("lives", 2)) }, false);
		var saved = channel.LoadObjects(new List<identifier117.identifier274> { Ids("saves", "merged", "overwritten", "created") });

		Assert.Equal(new[] { "2", "2", "1" }, versions);
		Assert.Equal(new[] { "3" }, again);
		Assert.Equal(new[] { "score=6", "lives=2" }, Properties(saved[0]));
		Assert.Equal(new[] { "level=3" }, Properties(saved[1]));
		Assert.Equal(new[] { "name=bo" }, Properties(saved[2]));
		// LoadObjects keeps the request order, so the versions read merged 3, overwritten 2,
		// created 1.
		Assert.Equal(new[] { "3", "2", "1" }, saved.Select(o => o.Version));
	}

	[Fact]
	public void IndexLookupsFindMatchingValuesAndRangesInIndexOrder()
	{
		var channel = Channel();
		// p3 and p4 share score 20. p5 has no score at all, and p6 has score as the string "20",
		// so neither should match an Int 20.
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { New("ranks", "p1", Int("score", 10)), New("ranks", "p2", Int("score", 30)), New("ranks", "p3", Int("score", 20)), New("ranks", "p4", Int("score", 20)), New("ranks", "p5", Int("level", 20)), New("ranks", "p6", Text("score", "20")) }, false);

		var matching = channel.LoadMatchingObjects("ranks", "score", Index(20), 0);
		var limited = channel.LoadMatchingObjects("ranks", "score", Index(20), 1);
		// Both bounds are included: 15..30 gives 20, 20, 30, that is p3, p4, p2, in index order
		// and not key order.
		var range = channel.LoadIndexRange("ranks", "score", Index(15), Index(30), 0);
		// A null start leaves the range open below. Up to 25 the range holds p1, p3 and p4, and
		// the limit 2 cuts it after p3.
		var openStart = channel.LoadIndexRange("ranks", "score", null, Index(25), 2);
		// Removes the Int values 10 through 20, that is p1, p3 and p4. p6's string value is left.
		channel.DeleteIndexRange("ranks", "score", Index(10), Index(20));
		// Both bounds null list the whole index: p6's string sorts before the Int 30 of p2, and p5
		// never appears because it has no score.
		var left = channel.LoadIndexRange("ranks", "score", null, null, 0);

		Assert.Equal(new[] { "p3", "p4" }, matching.Select(o => o.Key));
		Assert.Equal(new[] { "p3" }, limited.Select(o => o.Key));
		Assert.Equal(new[] { "p3", "p4", "p2" }, range.Select(o => o.Key));
		Assert.Equal(new[] { "p1", "p3" }, openStart.Select(o => o.Key));
		Assert.Equal(new[] { "p6", "p2" }, left.Select(o => o.Key));
	}

	[Fact]
	public void EachUserLoadsTheirOwnPlayerObjectCreatedEmpty()
	{
		var owner = Channel();
		// Connecting gives the channel a user, which LoadMyPlayerObject needs; the error test
		// shows an unconnected channel gets AccessDenied.
		owner.Connect("game", null, "object-owner", "auth", null, null, "csharp", null);
		var other = Channel();
		other.Connect("game", null, "object-other", "auth", null, null, "csharp", null);

		// The first load creates an empty object keyed by the user id, at version 1.
		var created = owner.LoadMyPlayerObject();
		// The player object is saved as an ordinary object in table "PlayerObjects" under the user
		// id, so the next LoadMyPlayerObject sees coins=3 at version 2.
		owner.SaveObjectChanges(identifier117.identifier292.LockIndividual, new List<identifier117.identifier284> { Change("PlayerObjects", "object-owner", Int("coins", 3)) }, false);
		var saved = owner.LoadMyPlayerObject();
		// The second user gets an empty object of their own; the owner's save doesn't show
		// through.
		var others = other.LoadMyPlayerObject();

		Assert.Equal("object-owner", created.Key);
		Assert.Empty(Properties(created));
		Assert.Equal(new[] { "coins=3" }, Properties(saved));
		Assert.Equal("2", saved.Version);
		Assert.Equal("object-other", others.Key);
		Assert.Empty(Properties(others));
	}

	[Fact]
	public void UnknownObjectsStaleVersionsAndNoUserAreErrors()
	{
		var channel = Channel();
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { New("fails", "kept", Int("score", 1)) }, false);
		// One list goes to both failing saves. kept exists, gone does not.
		var changes = new List<identifier117.identifier284> { Change("fails", "kept", Int("score", 2)), Change("fails", "gone", Int("score", 2)) };
		var stale = Change("fails", "kept", Int("score", 3));
		// The object kept is at version "1" when this is set, but the line-145 save moves it to
		// "2" before the stale change is sent.
		stale.identifier287 = "1";

		var individual = Assert.Throws<PlayerIOError>(() => channel.SaveObjectChanges(identifier117.identifier292.LockIndividual, changes, false));
		var all = Assert.Throws<PlayerIOError>(() => channel.SaveObjectChanges(identifier117.identifier292.LockAll, changes, false));
		var staleError = Assert.Throws<PlayerIOError>(() => channel.SaveObjectChanges(identifier117.identifier292.NoLocks, new List<identifier117.identifier284> { stale }, false));
		// Single passes because neither failed save created gone. kept ends with score=2 at
		// version 2, so one of the two saves wrote its change to kept, and the stale change wrote
		// nothing.
		var kept = channel.LoadObjects(new List<identifier117.identifier274> { Ids("fails", "kept", "gone") }).Single();

		Assert.Equal(ErrorCode.UnknownObject, individual.ErrorCode);
		Assert.Equal("Object fails/gone doesn't exist.", individual.Message);
		Assert.Equal(ErrorCode.UnknownObject, all.ErrorCode);
		Assert.Equal(ErrorCode.InvalidArgument, staleError.ErrorCode);
		Assert.Equal("2", kept.Version);
		Assert.Equal(new[] { "score=2" }, Properties(kept));
		// This channel never connected, so there is no user whose player object could be loaded.
		Assert.Equal(ErrorCode.AccessDenied, Assert.Throws<PlayerIOError>(() => channel.LoadMyPlayerObject()).ErrorCode);
	}

	[Fact]
	public void AnObjectWithoutTableIsAnErrorReplyAndTheNextCallIsServed()
	{
		var channel = Channel();

		// A null table is answered with an InternalError reply instead of a dropped connection.
		// The next call on the same channel is still served and stores its object.
		var error = Assert.Throws<PlayerIOError>(() => channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { New(null, "key") }, false));
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { New("served", "key", Int("score", 1)) }, false);

		Assert.Equal(ErrorCode.InternalError, error.ErrorCode);
		Assert.Equal("key", channel.LoadObjects(new List<identifier117.identifier274> { Ids("served", "key") }).Single().Key);
	}
}
