// The game request calls: a request sent goes to each recipient's waiting requests until the
// recipient deletes it.
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

static partial class Backend
{
	/// <summary>
	/// The waiting requests of each recipient, oldest first.
	/// </summary>
	private static readonly Dictionary<string, List<identifier117.WaitingGameRequest>> waitingGameRequests = new Dictionary<string, List<identifier117.WaitingGameRequest>>();

	static partial void GameRequestRoutes()
	{
		On<identifier117.GameRequestsSendArgs, identifier117.GameRequestsSendOutput>(241, args =>
		{
			var sender = User();
			foreach (var recipient in args.RequestRecipients ?? new List<string>())
			{
				GameRequestsOf(recipient).Add(new identifier117.WaitingGameRequest { Id = Guid.NewGuid().ToString("N"), Type = args.RequestType, SenderUserId = sender, Created = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), Data = args.RequestData });
			}
			return new identifier117.GameRequestsSendOutput();
		});
		On<identifier117.GameRequestsRefreshArgs, identifier117.GameRequestsRefreshOutput>(244, args =>
		{
			return new identifier117.GameRequestsRefreshOutput { Requests = new List<identifier117.WaitingGameRequest>(GameRequestsOf(User())) };
		});
		On<identifier117.identifier472, identifier117.identifier474>(247, args =>
		{
			var requests = GameRequestsOf(User());
			var ids = args.identifier473 ?? new List<string>();
			requests.RemoveAll(request => ids.Contains(request.Id));
			return new identifier117.identifier474 { identifier475 = new List<identifier117.WaitingGameRequest>(requests) };
		});
	}

	private static List<identifier117.WaitingGameRequest> GameRequestsOf(string userId)
	{
		List<identifier117.WaitingGameRequest> requests;
		if (!waitingGameRequests.TryGetValue(userId, out requests)) waitingGameRequests[userId] = requests = new List<identifier117.WaitingGameRequest>();
		return requests;
	}
}
