// The notification calls: each user's registered endpoints with a version that changes with every
// change of them, and the notifications sent.
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	private sealed class UserEndpoints
	{
		public int Version;
		public readonly List<identifier117.Endpoint> Endpoints = new List<identifier117.Endpoint>();
	}

	private static readonly Dictionary<string, UserEndpoints> notificationEndpoints = new Dictionary<string, UserEndpoints>();
	/// <summary>
	/// Every notification sent, with the user who sent it.
	/// </summary>
	private static readonly List<KeyValuePair<string, identifier117.NotificationEnvelope>> sentNotifications = new List<KeyValuePair<string, identifier117.NotificationEnvelope>>();

	static partial void NotificationRoutes()
	{
		On<identifier117.ClassifyInput, identifier117.ClassifyOutput>(213, args =>
		{
			var user = EndpointsOfCaller();
			return new identifier117.ClassifyOutput { Version = user.Version.ToString(), Endpoints = user.Endpoints.ToList() };
		});
		On<identifier117.ClassifyForNamingInput, identifier117.ClassifyForNamingOutput>(216, args =>
		{
			var user = EndpointsOfCaller();
			foreach (var endpoint in args.Endpoints ?? new List<identifier117.Endpoint>())
			{
				user.Endpoints.RemoveAll(registered => registered.Type == endpoint.Type && registered.Identifier == endpoint.Identifier);
				user.Endpoints.Add(endpoint);
			}
			user.Version++;
			return new identifier117.ClassifyForNamingOutput { Version = user.Version.ToString(), Endpoints = user.Endpoints.ToList() };
		});
		On<identifier117.NotificationsSendInput, identifier117.NotificationsSendOutput>(219, args =>
		{
			var sender = User();
			foreach (var notification in args.Notifications ?? new List<identifier117.NotificationEnvelope>())
			{
				// The notification is only recorded with its sender; nothing is delivered to any
				// endpoint the user registered, unlike the real service's send call, which pushes
				// notifications out to those endpoints.
				sentNotifications.Add(new KeyValuePair<string, identifier117.NotificationEnvelope>(sender, notification));
			}
			return new identifier117.NotificationsSendOutput();
		});
		On<identifier117.NamingEndpointsMessage, identifier117.NotificationsToggleEndpointsOutput>(222, args =>
		{
			var user = EndpointsOfCaller();
			var toggled = (args.Endpoints ?? new List<identifier117.NotificationsEndpointId>()).Select(id => user.Endpoints.FirstOrDefault(registered => registered.Type == id.Type && registered.Identifier == id.Identifier) ?? throw Error(ErrorCode.InvalidArgument, "No endpoint " + id.Type + "/" + id.Identifier + " is registered.")).ToList();
			foreach (var endpoint in toggled)
			{
				endpoint.Enabled = args.Enabled;
			}
			user.Version++;
			return new identifier117.NotificationsToggleEndpointsOutput { Version = user.Version.ToString(), Endpoints = user.Endpoints.ToList() };
		});
		On<identifier117.NotificationsDeleteEndpointsArgs, identifier117.NotificationsDeleteEndpointsOutput>(225, args =>
		{
			var user = EndpointsOfCaller();
			foreach (var id in args.Endpoints ?? new List<identifier117.NotificationsEndpointId>())
			{
				user.Endpoints.RemoveAll(registered => registered.Type == id.Type && registered.Identifier == id.Identifier);
			}
			user.Version++;
			return new identifier117.NotificationsDeleteEndpointsOutput { Version = user.Version.ToString(), Endpoints = user.Endpoints.ToList() };
		});
	}

	private static UserEndpoints EndpointsOfCaller()
	{
		UserEndpoints user;
		if (!notificationEndpoints.TryGetValue(User(), out user)) notificationEndpoints[User()] = user = new UserEndpoints();
		return user;
	}
}
