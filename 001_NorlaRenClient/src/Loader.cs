using System;
using System.Text;
using System.Threading;

namespace NorlaRen.Client
{
	/// <summary>
	/// Represents the anti-cheat module, which manages the installation and loading of FENTEVEX.
	/// </summary>
	public sealed class Loader : IDisposable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Loader"/> class with the default options.
		/// </summary>
		public Loader()
			: this(new LoadInfo()) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Loader"/> class with the given unique ID.
		/// </summary>
		/// <param name="gameId">The unique ID for the game.</param>
		public Loader(int gameId, string filename, string arguments = null)
			: this(new LoadInfo(gameId, filename, arguments)) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Loader"/> class with the given configuration object.
		/// </summary>
		/// <param name="loadInfo"></param>
		public Loader(LoadInfo loadInfo)
		{
			this.eventContext = new ThreadSynchronizer();			
			// Created signalled. Load resets it before each wait, so a stale Set cannot release a
			// wait early.
			waitHandle = new EventWaitHandle(true, EventResetMode.ManualReset);
			
			this.loadInfo = loadInfo;
		}

		/// <summary>
		/// Occurs when FENTEVEX has finished loading and the game process has exited.
		/// </summary>
		public event EventHandler<LoadCompletedEventArgs> Completed;

		/// <summary>
		/// Occurs when FENTEVEX reports a change in its status.
		/// </summary>
		public event EventHandler<LoadProgressEventArgs> Progress;

		/// <summary>
		/// Gets the load options that are being used by the <see cref="Loader"/> instance.
		/// </summary>
		public LoadInfo Options
		{
			get { return loadInfo; }
		}

		/// <summary>
		/// Begins the load process asynchronously and starts the game when finished.
		/// </summary>
		public void BeginLoad()
		{
			ThreadPool.QueueUserWorkItem(state => Load());
		}

		public void Dispose()
		{
			// Only the first call does the cleanup; later or concurrent calls return at once.
			if (Interlocked.Increment(ref disposed) > 1)
				return;

			// Game failed to launch, so the anti-cheat module is still running
			if (lastMessageType != NativeModule.MessageType.GameStarted)
			{
				Debug.WriteLine("Terminating NorlaRen driver and service.");
				NativeModule.Terminate();
			}

			Debug.WriteLine("Releasing NorlaRen loader module.");
			NativeModule.Release();

			eventContext.Dispose();
			waitHandle.Dispose();
		}

		/// <summary>
		/// Indicates whether the loading process has completed.
		/// </summary>
		/// <returns><c>true</c> if the load process has exited; otherwise <c>false</c>.</returns>
		public bool HasCompleted()
		{
			LoadExitCode exitCode;
			return HasCompleted(out exitCode);
		}

		/// <summary>
		/// Indicates whether the loading process has completed and retrieves its exit status.
		/// </summary>
		/// <param name="exitCode">When this method returns, contains the exit code for the game.</param>
		/// <returns><c>true</c> if the load process has exited; otherwise <c>false</c>.</returns>
		public bool HasCompleted(out LoadExitCode exitCode)
		{
			exitCode = this.exitCode;
			return hasCompleted;
		}

		#region Private Methods

		private void Load()
		{
			try
			{
				// Reset before Initialize, so that the callback's Set is what ends the wait below.
				waitHandle.Reset();
				RaiseProgress(new LoadProgressEventArgs("Initializing anti-cheat...", 0));
				NativeModule.Initialize(loadInfo.GetRealm(loadInfo.Installer.Allow), OnMessage);
				// Any message other than the progress types, or GameStarted when not LoadOnly,
				// wakes this wait.
				waitHandle.WaitOne();
				waitHandle.Reset();

				// Continue and start game if LoadOnly is false
				if (lastMessageType == NativeModule.MessageType.LoadingSuccess && !Options.LoadOnly)
				{
					// Cleared so the result after launch reflects only messages sent after
					// LaunchGame.
					lastMessageType = NativeModule.MessageType.Invalid;
					RaiseProgress(new LoadProgressEventArgs("Starting game process...", 100));
					NativeModule.LaunchGame(loadInfo.Filename, loadInfo.Arguments);
					waitHandle.WaitOne();
					waitHandle.Reset();
				}
				// With LoadOnly, or when loading did not succeed, the first message that woke the
				// wait decides the result.
				RaiseCompleted(lastMessageType, lastMessage ?? string.Empty);
			}
			catch (LoadException ex)
			{
				RaiseCompleted(ex.ExitCode, ex.Message);
			}
		}

		/// <summary>
		/// Called by native code, possibly on a native thread. The fields set here are read by Load
		/// once the wait ends.
		/// </summary>
		private void OnMessage(NativeModule.MessageType messageType, string message, IntPtr param)
		{
			Debug.WriteLine("{0} :: {1}", messageType, message);

			lastMessage = message;
			lastMessageType = messageType;

			switch (messageType)
			{
				case NativeModule.MessageType.DownloadProgressValue:
					{
						// The value arrives as raw bytes in the string. It is padded or cut to 4
						// bytes and read as an Int32.
						var buffer = Encoding.ASCII.GetBytes(message);
						Array.Resize(ref buffer, 4);

						var percentage = BitConverter.ToInt32(buffer, 0);
						var messageEx = string.Format("Downloading update... {0}%", percentage);
						RaiseProgress(new LoadProgressEventArgs(messageEx, percentage));
						break;
					}

				case NativeModule.MessageType.DownloadProgressString:
					RaiseProgress(new LoadProgressEventArgs(message));
					break;

				case NativeModule.MessageType.GameStarted:
					// With LoadOnly, nothing is waiting, so Completed is raised here directly with
					// GameStarted.
					if (Options.LoadOnly)
						eventContext.Invoke(state => Completed.Raise(this, new LoadCompletedEventArgs(LoadExitCode.GameStarted, message)), null);
					else
						waitHandle.Set();
					break;

				default:
					waitHandle.Set();
					break;
			}
		}

		private void RaiseCompleted(NativeModule.MessageType messageType, string message)
		{
			LoadExitCode exitCode;
			switch (messageType)
			{
				case NativeModule.MessageType.GameStarted:
					exitCode = LoadExitCode.Success;
					break;

				case NativeModule.MessageType.LoadingSuccess:
					// LoadingSuccess as the final message without LoadOnly means the game never
					// reported a start.
					exitCode = Options.LoadOnly ? LoadExitCode.Success : LoadExitCode.GameError;
					break;

				case NativeModule.MessageType.FatalError:
					exitCode = LoadExitCode.FatalError;
					break;

				case NativeModule.MessageType.LoadingError:
					exitCode = LoadExitCode.LoadingError;
					break;

				case NativeModule.MessageType.NetworkDnsError:
					exitCode = LoadExitCode.NetworkDomainNameError;
					break;

				case NativeModule.MessageType.NetworkError:
					exitCode = LoadExitCode.NetworkError;
					break;

				default:
					exitCode = LoadExitCode.UnknownError;
					break;
			}

			// Unknown messages add their numeric code, for example " (Code 898)".
			if (exitCode == LoadExitCode.UnknownError)
				message += string.Format(" (Code {0})", (int)messageType);

			RaiseCompleted(exitCode, message);
		}

		private void RaiseCompleted(LoadExitCode exitCode, string message)
		{
			// Only the first completion is reported. Later calls, such as the one after launch,
			// are ignored.
			if (hasCompleted)
				return;

			this.exitCode = exitCode;
			hasCompleted = true;
			eventContext.Invoke(state => Completed.Raise(this, new LoadCompletedEventArgs(exitCode, message)), null);

			// Dispose of the resources after the game has launched
			if (!Options.LoadOnly)
				Dispose();
		}

		private void RaiseProgress(LoadProgressEventArgs eventArgs)
		{
			eventContext.Invoke(state => Progress.Raise(this, eventArgs), null);
		}

		#endregion

		#region Fields

		private readonly LoadInfo loadInfo;
		private readonly EventWaitHandle waitHandle;
		private readonly ThreadSynchronizer eventContext;

		private NativeModule.MessageType lastMessageType;
		private string lastMessage;
		private LoadExitCode exitCode;
		private bool hasCompleted;

		private int disposed;

		#endregion
	}
}
