namespace NorlaRen.Client
{
	/// <summary>
	/// Provides information for the <see cref="Loader.Completed"/> event sent after the process ends.
	/// </summary>
	public sealed class LoadCompletedEventArgs : LoadEventArgs
	{
		/// <summary>
		/// Only the library creates these.
		/// </summary>
		internal LoadCompletedEventArgs(LoadExitCode exitCode, string message)
			: base(message)
		{
			Status = exitCode;
		}

		/// <summary>
		/// Gets the final load status for the process.
		/// </summary>
		public LoadExitCode Status { get; private set; }

		/// <summary>
		/// Gets a <see cref="string"/> that represents the current event.
		/// </summary>
		public override string ToString()
		{
			// Format is "Status :: Message", for example "Success :: Initialization completed.".
			return string.Format("{0} :: {1}", Status, Message);
		}
	}
}
