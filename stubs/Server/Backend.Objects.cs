// Objects: the object store's calls besides CreateObjects (in Backend.cs). There are no index
// definitions here: an index is named after the one property it orders objects by, so an index
// value is a value of that property.
using System;
using System.Collections.Generic;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	static partial void ObjectRoutes()
	{
		On<identifier117.PlayerObject_ObjectKey, identifier117.identifier277>(85, args =>
		{
			// A key with no object is left out; each object found carries its key.
			var loaded = new List<identifier117.PlayerObject_SavedObject>();
			foreach (var objectId in args.ObjectIds ?? new List<identifier117.identifier274>())
			{
				var table = Table(objectId.identifier275);
				foreach (var key in objectId.identifier276 ?? new List<string>())
				{
					identifier117.PlayerObject_SavedObject stored;
					if (table.TryGetValue(key, out stored)) loaded.Add(stored);
				}
			}
			return new identifier117.identifier277 { identifier278 = loaded };
		});
		On<identifier117.identifier280, identifier117.identifier290>(88, args =>
		{
			// Calls are served one at a time, so no other save comes between the changesets. What
			// the lock type still decides is whether a changeset that fails undoes the whole call
			// (LockAll: all are checked before any is saved) or keeps the ones saved before it.
			var changesets = args.identifier282 ?? new List<identifier117.identifier284>();
			if (args.identifier281 == identifier117.identifier292.LockAll)
			{
				foreach (var changeset in changesets) ChangedObject(changeset, args.identifier283);
			}
			var versions = new List<string>();
			foreach (var changeset in changesets)
			{
				var stored = ChangedObject(changeset, args.identifier283);
				if (stored == null) Table(changeset.identifier285)[changeset.identifier286] = stored = new identifier117.PlayerObject_SavedObject { Key = changeset.identifier286, Version = "0" };
				if (changeset.identifier289 || stored.Properties == null) stored.Properties = new List<identifier117.Pair>();
				// A change without a value removes the property.
				foreach (var change in changeset.identifier288 ?? new List<identifier117.Pair>())
				{
					stored.Properties.RemoveAll(p => p.Name == change.Name);
					if (change.Value != null) stored.Properties.Add(change);
				}
				stored.Version = (int.Parse(stored.Version) + 1).ToString();
				versions.Add(stored.Version);
			}
			return new identifier117.identifier290 { identifier291 = versions };
		});
		On<identifier117.identifier294, identifier117.identifier296>(91, args =>
		{
			foreach (var objectId in args.identifier295 ?? new List<identifier117.identifier274>())
			{
				foreach (var key in objectId.identifier276 ?? new List<string>()) Table(objectId.identifier275).Remove(key);
			}
			return new identifier117.identifier296();
		});
		On<identifier117.identifier298, identifier117.identifier303>(94, args =>
		{
			var value = IndexPart(args.identifier301);
			if (value == null) throw Error(ErrorCode.InvalidArgument, "An index value is required.");
			return new identifier117.identifier303 { identifier304 = Limited(IndexRange(args.identifier299, args.identifier300, value, value), args.identifier302) };
		});
		On<identifier117.identifier306, identifier117.identifier312>(97, args =>
		{
			return new identifier117.identifier312 { identifier313 = Limited(IndexRange(args.identifier307, args.identifier308, IndexPart(args.identifier309), IndexPart(args.identifier310)), args.identifier311) };
		});
		On<identifier117.identifier315, identifier117.identifier320>(100, args =>
		{
			foreach (var stored in IndexRange(args.identifier316, args.identifier317, IndexPart(args.identifier318), IndexPart(args.identifier319))) Table(args.identifier316).Remove(stored.Key);
			return new identifier117.identifier320();
		});
		On<identifier117.identifier322, identifier117.identifier323>(103, args =>
		{
			var userId = User();
			var table = Table("PlayerObjects");
			identifier117.PlayerObject_SavedObject stored;
			if (!table.TryGetValue(userId, out stored)) table[userId] = stored = new identifier117.PlayerObject_SavedObject { Key = userId, Version = "1", Properties = new List<identifier117.Pair>() };
			return new identifier117.identifier323 { identifier324 = stored };
		});
	}

	/// <summary>
	/// The stored object that a changeset changes, or null when it is missing and createIfMissing
	/// lets it be created. A changeset with a version applies only to that version.
	/// </summary>
	private static identifier117.PlayerObject_SavedObject ChangedObject(identifier117.identifier284 changeset, bool createIfMissing)
	{
		identifier117.PlayerObject_SavedObject stored;
		if (!Table(changeset.identifier285).TryGetValue(changeset.identifier286, out stored))
		{
			if (!createIfMissing) throw Error(ErrorCode.UnknownObject, "Object " + changeset.identifier285 + "/" + changeset.identifier286 + " doesn't exist.");
			return null;
		}
		if (!string.IsNullOrEmpty(changeset.identifier287) && changeset.identifier287 != stored.Version) throw Error(ErrorCode.InvalidArgument, "Object " + changeset.identifier285 + "/" + changeset.identifier286 + " is at version " + stored.Version + ", not " + changeset.identifier287 + ".");
		return stored;
	}

	/// <summary>
	/// The value of an index value list: an index is one property, so it has one part. No list
	/// gives null, which leaves a range open at that end.
	/// </summary>
	private static identifier117.Value IndexPart(List<identifier117.Value> values)
	{
		if (values == null) return null;
		if (values.Count != 1) throw Error(ErrorCode.InvalidArgument, "An index is one property, so it takes one value.");
		return values[0];
	}

	/// <summary>
	/// The objects of the table whose property named by the index is of the type of the given
	/// ends and lies between them, ends included, in index order and then key order.
	/// </summary>
	private static List<identifier117.PlayerObject_SavedObject> IndexRange(string table, string index, identifier117.Value start, identifier117.Value stop)
	{
		var found = new List<identifier117.PlayerObject_SavedObject>();
		foreach (var stored in Table(table).Values)
		{
			var value = IndexValueOf(stored, index);
			if (value == null || IndexKey(value) == null) continue;
			if (start != null && (value.ValueType != start.ValueType || CompareIndexValues(value, start) < 0)) continue;
			if (stop != null && (value.ValueType != stop.ValueType || CompareIndexValues(value, stop) > 0)) continue;
			found.Add(stored);
		}
		found.Sort((a, b) =>
		{
			var order = CompareIndexValues(IndexValueOf(a, index), IndexValueOf(b, index));
			return order != 0 ? order : string.CompareOrdinal(a.Key, b.Key);
		});
		return found;
	}

	private static identifier117.Value IndexValueOf(identifier117.PlayerObject_SavedObject stored, string index)
	{
		var property = stored.Properties == null ? null : stored.Properties.Find(p => p.Name == index);
		return property == null ? null : property.Value;
	}

	/// <summary>
	/// Orders values by type, then by value.
	/// </summary>
	private static int CompareIndexValues(identifier117.Value a, identifier117.Value b)
	{
		if (a.ValueType != b.ValueType) return a.ValueType.CompareTo(b.ValueType);
		return IndexKey(a).CompareTo(IndexKey(b));
	}

	/// <summary>
	/// What an index orders a value of its type by; arrays, objects and byte arrays have no order,
	/// so they give null and no index holds them.
	/// </summary>
	private static IComparable IndexKey(identifier117.Value value)
	{
		switch (value.ValueType)
		{
			case identifier117.identifier270.String: return value.String;
			case identifier117.identifier270.Int: return value.Int;
			case identifier117.identifier270.UInt: return value.UInt;
			case identifier117.identifier270.Long: return value.Long;
			case identifier117.identifier270.Bool: return value.Bool;
			case identifier117.identifier270.Float: return value.Float;
			case identifier117.identifier270.Double: return value.Double;
			case identifier117.identifier270.DateTime: return value.DateTime;
			default: return null;
		}
	}

	/// <summary>
	/// A limit of 0 is what an unset limit reads as, so it keeps every object.
	/// </summary>
	private static List<identifier117.PlayerObject_SavedObject> Limited(List<identifier117.PlayerObject_SavedObject> objects, int limit)
	{
		if (limit > 0 && objects.Count > limit) objects.RemoveRange(limit, objects.Count - limit);
		return objects;
	}
}
