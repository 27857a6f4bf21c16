using System;

namespace NorlaRen.Client
{
	/// <summary>
	/// Provides information for the <see cref="Loader.Progress"/> event sent during loading.
	/// </summary>
	public abstract class LoadEventArgs : EventArgs
	{
		/// <summary>
		/// The message may be null if native code passed none.
		/// </summary>
		protected LoadEventArgs(string message)
		{
			Message = message;
		}

		/// <summary>
		/// Gets the message associated with the current event.
		/// </summary>
		public string Message { get; private set; }

		/// <summary>
		/// Gets a <see cref="string"/> that represents the current event.
		/// </summary>
		public override string ToString()
		{
			return Message;
		}
	}
}
