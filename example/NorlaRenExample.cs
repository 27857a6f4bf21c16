using System;
using System.Text;
using System.Threading;
using NorlaRen.Client;

/// <summary>
/// The host's part for 001_NorlaRenClient: initializes the anti-cheat runtime, hands it a user
/// token and prints what comes back.
/// </summary>
static class NorlaRenExample
{
	public static void Run()
	{
		Debug.SetOut(line => Console.WriteLine("  [NorlaRen] " + line));

		var completed = new ManualResetEventSlim();
		Runtime.Initialize(42,
			(sender, args) => { Console.WriteLine("Completed: " + args); completed.Set(); },
			(sender, args) => Console.WriteLine("Progress {0}%: {1}", args.Progress, args.Message));
		completed.Wait();
		Console.WriteLine("Initialized: {0}, active: {1}", Runtime.Initialized, Runtime.IsActive());

		Runtime.UserToken = Encoding.UTF8.GetBytes("player-token");
		Console.WriteLine("Connection status: " + Runtime.ConnectionStatus);

		Runtime.Release();
	}
}
