// Stands in for the game backend that 003_PlayerIOClient's channel talks to. Each call is a POST to
// /api/<method id> whose body is the call's args message, read with 003's own message classes. The
// reply is one byte, 1 before the reply message or 0 before an error message, and a token that a
// connect issues goes back in the "playertoken" header; later calls send it in the same header.
// Everything is computed from the requests and kept in memory. The Backend.*.cs files hold the
// routes of each group of calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	private static readonly Dictionary<int, Func<Stream, identifier1045>> routes = new Dictionary<int, Func<Stream, identifier1045>>();
	/// <summary>
	/// The user id of each token that a connect issued.
	/// </summary>
	private static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
	/// <summary>
	/// Stored objects by table and key; the game's own definitions (such as item prices and
	/// achievements) are objects too.
	/// </summary>
	private static readonly Dictionary<string, Dictionary<string, identifier117.PlayerObject_SavedObject>> tables = new Dictionary<string, Dictionary<string, identifier117.PlayerObject_SavedObject>>();
	private static string caller;
	private static string issuedToken;

	static Backend()
	{
		On<identifier117.ConnectArgs, identifier117.ConnectOutput>(10, args =>
		{
			if (string.IsNullOrEmpty(args.UserId)) throw Error(ErrorCode.InvalidArgument, "A user id is required.");
			return new identifier117.ConnectOutput { Token = Login(args.UserId), UserId = args.UserId, PartnerId = args.PartnerId };
		});
		On<identifier117.identifier237, identifier117.PlayerObject_ObjectSavedMessage>(82, args =>
		{
			var saved = new List<identifier117.PlayerObject_SavedObject>();
			foreach (var newObject in args.identifier238 ?? new List<identifier117.PlayerObject_NewObject>())
			{
				var table = Table(newObject.Table);
				var key = string.IsNullOrEmpty(newObject.Key) ? Guid.NewGuid().ToString("N") : newObject.Key;
				identifier117.PlayerObject_SavedObject stored;
				if (table.TryGetValue(key, out stored))
				{
					if (!args.identifier239) throw Error(ErrorCode.ObjectAlreadyExists, "Object " + newObject.Table + "/" + key + " already exists.");
				}
				else
				{
					stored = new identifier117.PlayerObject_SavedObject { Key = key, Version = "1", Properties = newObject.Properties };
					table[key] = stored;
				}
				saved.Add(stored);
			}
			return new identifier117.PlayerObject_ObjectSavedMessage { Objects = saved };
		});
		UserRoutes();
		RoomRoutes();
		ObjectRoutes();
		VaultRoutes();
		NotificationRoutes();
		GameRequestRoutes();
		AchievementRoutes();
		InsightRoutes();
		WebServiceRoutes();
	}

	static partial void UserRoutes();
	static partial void RoomRoutes();
	static partial void ObjectRoutes();
	static partial void VaultRoutes();
	static partial void NotificationRoutes();
	static partial void GameRequestRoutes();
	static partial void AchievementRoutes();
	static partial void InsightRoutes();
	static partial void WebServiceRoutes();

	private static void On<A, O>(int methodId, Func<A, O> handle) where A : identifier1045, new() where O : identifier1045
	{
		routes[methodId] = body => handle(identifier1072.Deserialize<A>(body));
	}

	public static void Handle(HttpListenerContext context)
	{
		int methodId;
		Func<Stream, identifier1045> route;
		if (!int.TryParse(context.Request.Url.AbsolutePath.Substring("/api/".Length), out methodId) || !routes.TryGetValue(methodId, out route))
		{
			context.Response.StatusCode = 404;
			context.Response.Close();
			return;
		}
		var token = context.Request.Headers["playertoken"];
		if (token == null || !sessions.TryGetValue(token, out caller)) caller = null;
		issuedToken = null;
		var reply = new MemoryStream();
		try
		{
			var output = route(context.Request.InputStream);
			reply.WriteByte(1);
			identifier1072.Serialize(reply, output);
		}
		catch (Exception e)
		{
			// A request it can't handle otherwise is answered as an internal error.
			reply.SetLength(0);
			reply.WriteByte(0);
			identifier1072.Serialize(reply, (e as BackendError ?? Error(ErrorCode.InternalError, e.Message)).Reply);
		}
		if (issuedToken != null) context.Response.Headers["playertoken"] = issuedToken;
		context.Response.OutputStream.Write(reply.ToArray());
		context.Response.Close();
	}

	/// <summary>
	/// Issues a token for the user; the reply carries it back.
	/// </summary>
	private static string Login(string userId)
	{
		issuedToken = Guid.NewGuid().ToString("N");
		sessions[issuedToken] = userId;
		return issuedToken;
	}

	/// <summary>
	/// The user whose token came with the call.
	/// </summary>
	private static string User()
	{
		if (caller == null) throw Error(ErrorCode.AccessDenied, "The call needs a connected user.");
		return caller;
	}

	/// <summary>
	/// The objects of a table, which exists once anything is stored in it.
	/// </summary>
	private static Dictionary<string, identifier117.PlayerObject_SavedObject> Table(string name)
	{
		Dictionary<string, identifier117.PlayerObject_SavedObject> table;
		if (!tables.TryGetValue(name, out table)) tables[name] = table = new Dictionary<string, identifier117.PlayerObject_SavedObject>();
		return table;
	}

	private static BackendError Error(ErrorCode code, string message)
	{
		return new BackendError(new identifier117.identifier142 { Code = (int)code, Message = message });
	}
}

/// <summary>
/// Ends a call with an error reply.
/// </summary>
sealed class BackendError : Exception
{
	public BackendError(identifier1045 reply)
	{
		Reply = reply;
	}

	public identifier1045 Reply { get; private set; }
}
