using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text;
using System.Threading;

namespace NorlaRen.Client
{
	/// <summary>
	/// Process-wide static entry point. Initialize may be called only once per process.
	/// </summary>
	public static class Runtime
	{
		private const string Name_Service = "NorlaRen";
		private const string Name_KillSwitch = "fentevex_";

		private static GameInfo gameInfo;
		private static byte[] userToken;
		private static Loader loader;
		/// <summary>
		/// Cached after the first query; later changes are not seen.
		/// </summary>
		private static bool? isActive;
		private static bool? isKillswitchActive;

		public static bool Connected
		{
			get { return ConnectionStatus == ConnectionStatus.Connected; }
		}

		public static ConnectionStatus ConnectionStatus { get; private set; }

		public static GameInfo Game
		{
			get { return gameInfo; }
		}

		public static bool Initialized { get; private set; }

		public static byte[] UserToken
		{
			get { return userToken; }
			set
			{
				var oldToken = userToken;
				userToken = value;
				// Both null counts as unchanged. If only one is null, it counts as changed.
				var unchanged = value == null == (oldToken == null);
				if (unchanged && value != null)
				{
					unchanged = value.Length == oldToken.Length;
					for (var i = 0; unchanged && i < value.Length; i++)
						unchanged = value[i] == oldToken[i];
				}
				// The token is pushed to native code only when its contents actually differ,
				// compared byte by byte.
				if (!unchanged)
					UpdateUserToken();
			}
		}

		public static void Initialize(int gameId, EventHandler<LoadCompletedEventArgs> onCompleted = null, EventHandler<LoadProgressEventArgs> onProgress = null)
		{
			// The first check is a quick path. Interlocked.CompareExchange makes sure only one
			// racing caller gets through, and a losing caller leaves the winner's game info.
			if (gameInfo != null || Interlocked.CompareExchange(ref gameInfo, new GameInfo(gameId), null) != null)
				throw new ApplicationException("Anti-cheat module can be initialized only once.");

			// Wrap the event just to set the initialized flag
			var onCompletedHandler = (EventHandler<LoadCompletedEventArgs>)((s, args) =>
			{
				// Only a Success result marks the runtime as initialized, and only then is the
				// token sent.
				Initialized = args.Status == LoadExitCode.Success;

				if (Initialized)
					UpdateUserToken();

				onCompleted.Raise(null, args);
			});

			if (NativeModule.IsWindows())
			{
				// Pretend we've been initialized
				ThreadPool.QueueUserWorkItem(_ => onCompletedHandler(null, new LoadCompletedEventArgs(LoadExitCode.Success, "Initialization completed.")));
				return;
			}

			// Loader is given no filename; LoadOnly is true on these platforms, so no game is
			// launched.
			loader = new Loader(gameId, null);
			loader.Completed += onCompletedHandler;

			if (onProgress != null)
				loader.Progress += (sender, args) => onProgress(null, args);

			loader.BeginLoad();
		}

		public static bool IsActive(Process process)
		{
			// Check if our process is active
			if (process.Id == Process.GetCurrentProcess().Id)
				return NativeModule.GetSetUserToken() != null;

			// FENTEVEX is no longer installed if the service isn't running
			using (var service = GetService())
			{
				// Without a running service, another process cannot be protected.
				if (service == null || service.Status != ServiceControllerStatus.Running)
					return false;
			}

			// Attempt to get the module name from the process handle; if the access is denied,
			// we know FENTEVEX is active because it blocks access to protected processes.
			var sb = new StringBuilder(128);
			NativeWindows.GetModuleBaseName(process.Handle, IntPtr.Zero, sb, sb.Capacity);
			var lastError = Marshal.GetLastWin32Error();
			// Error 5 is ERROR_ACCESS_DENIED.
			return lastError == 5;
		}

		public static bool IsActive()
		{
			if (isActive == null)
			{
				// An active kill switch also counts as active, so the caller behaves as if
				// protected.
				isActive =
					NativeModule.GetSetUserToken() != null
					|| IsKillswitchActive();
			}
			return isActive.Value;
		}

		public static void Release()
		{
			if (loader != null)
			{
				loader.Dispose();
				loader = null;
			}
		}

		internal static ServiceController GetService()
		{
			foreach (var service in ServiceController.GetServices())
			{
				if (service.ServiceName == Name_Service)
					return service;
			}
			return null;
		}

		internal static bool IsKillswitchActive()
		{
			if (isKillswitchActive == null)
			{
				var killSwitchDirectory = NativeModule.IsWindows() ? Path.GetTempPath() : "/tmp";
				// File name is the prefix followed by the game ID, for example "fentevex_42" for
				// game 42.
				var killSwitchFilename = Path.Combine(killSwitchDirectory, Name_KillSwitch + gameInfo.Id);
				isKillswitchActive = File.Exists(killSwitchFilename);

				// The marker file is read once and then removed, so the result holds only for this
				// process run; the value is cached.
				File.Delete(killSwitchFilename);
			}
			return isKillswitchActive.Value;
		}

		private static void OnMessage(NativeModule.MessageType messageType, string message, IntPtr param)
		{
			Debug.WriteLine(message);

			switch (messageType)
			{
				case NativeModule.MessageType.ClientConnected:
					// Only connection-related messages change ConnectionStatus; all others are
					// logged only.
					ConnectionStatus = ConnectionStatus.Connected;
					break;
				case NativeModule.MessageType.ClientDisconnected:
					ConnectionStatus = ConnectionStatus.Disconnected;
					break;
				case NativeModule.MessageType.NetworkDnsError:
					ConnectionStatus = ConnectionStatus.DomainResolveError;
					break;
				case NativeModule.MessageType.NetworkError:
					ConnectionStatus = ConnectionStatus.NetworkError;
					break;
			}
		}

		private static void UpdateUserToken()
		{
			var token = UserToken;
			// Does nothing until a token exists and initialization has succeeded. Initialize calls
			// this again after success.
			if (token == null || !Initialized)
				return;

			var setUserToken = NativeModule.GetSetUserToken();
			if (setUserToken == null)
			{
				// Fiddle the connection status
				if (IsKillswitchActive())
					onMessage(NativeModule.MessageType.ClientConnected, "Killswitch enabled, allowing clients to try connect to game servers.", IntPtr.Zero);

				Debug.WriteLine("Failed to get SetUserToken function; NorlaRen may not have loaded to the process?");
				return;
			}

			// Uses the static onMessage field rather than a method group, so the delegate stays
			// referenced.
			setUserToken(onMessage, IntPtr.Zero, IntPtr.Zero, token, token.Length);
		}

		// Hold the reference to the delegate so it doesn't get garbage-collected
		private static readonly NativeModule.MessageEventHandler onMessage = OnMessage;
	}
}
