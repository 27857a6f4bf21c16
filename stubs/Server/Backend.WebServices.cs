// The calls that game servers and the development server make (cluster join, heartbeat, game code,
// dev login, online test, server info) and the social profile calls.
using System;
using System.Collections.Generic;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	private static readonly DateTime serverStartedUtc = DateTime.UtcNow;
	/// <summary>
	/// The machines that joined the cluster, by machine id.
	/// </summary>
	private static readonly Dictionary<string, identifier117.identifier688> clusterMachines = new Dictionary<string, identifier117.identifier688>();
	/// <summary>
	/// The last heartbeat of each server, by server id.
	/// </summary>
	private static readonly Dictionary<string, identifier117.identifier722> serverHeartbeats = new Dictionary<string, identifier117.identifier722>();

	static partial void WebServiceRoutes()
	{
		On<identifier117.identifier688, identifier117.identifier703>(504, args =>
		{
			if (string.IsNullOrEmpty(args.identifier694)) throw Error(ErrorCode.InvalidArgument, "A machine id is required.");
			clusterMachines[args.identifier694] = args;
			return new identifier117.identifier703();
		});
		On<identifier117.identifier722, identifier117.identifier763>(510, args =>
		{
			if (string.IsNullOrEmpty(args.identifier723)) throw Error(ErrorCode.InvalidArgument, "A server id is required.");
			serverHeartbeats[args.identifier723] = args;
			return new identifier117.identifier763();
		});
		On<identifier117.identifier767, identifier117.identifier771>(513, args =>
		{
			ClusterMachine(args.identifier770);
			if (string.IsNullOrEmpty(args.identifier769)) throw Error(ErrorCode.InvalidArgument, "A game code id is required.");
			return new identifier117.identifier771 { identifier772 = new List<string> { "gamecode/" + args.identifier769 + "/Game.dll", "gamecode/" + args.identifier769 + "/Game.pdb" } };
		});
		On<identifier117.identifier774, identifier117.identifier777>(524, args =>
		{
			if (FindSimpleUser(args.identifier775).Password != args.identifier776) throw Error(ErrorCode.InvalidPassword, "Wrong password for " + args.identifier775 + ".");
			return new identifier117.identifier777();
		});
		On<identifier117.identifier781, identifier117.identifier782>(533, args =>
		{
			return new identifier117.identifier782 { identifier783 = "up " + (int)(DateTime.UtcNow - serverStartedUtc).TotalSeconds + " s, machines joined: " + clusterMachines.Count };
		});
		On<identifier117.identifier785, identifier117.identifier787>(540, args =>
		{
			return new identifier117.identifier787 { identifier788 = ClusterMachine(args.identifier786).identifier691 };
		});
		On<identifier117.identifier790, identifier117.identifier791>(601, args =>
		{
			User();
			return new identifier117.identifier791();
		});
		On<identifier117.identifier802, identifier117.identifier804>(604, args =>
		{
			User();
			var profiles = new List<identifier117.identifier795>();
			foreach (var userId in args.identifier803 ?? new List<string>())
			{
				var displayName = userId;
				foreach (var user in simpleUsers.Values)
				{
					if (user.UserId == userId) displayName = user.Username;
				}
				profiles.Add(new identifier117.identifier795 { userId = userId, displayName = displayName });
			}
			return new identifier117.identifier804 { identifier805 = profiles };
		});
	}

	/// <summary>
	/// The machine that joined the cluster with that id.
	/// </summary>
	private static identifier117.identifier688 ClusterMachine(string machineId)
	{
		identifier117.identifier688 machine;
		if (machineId == null || !clusterMachines.TryGetValue(machineId, out machine)) throw Error(ErrorCode.InvalidArgument, "Machine " + machineId + " has not joined the cluster.");
		return machine;
	}
}
