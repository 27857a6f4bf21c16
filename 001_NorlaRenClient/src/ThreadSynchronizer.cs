using System;
using System.Threading;

namespace NorlaRen.Client
{
	/// <summary>
	/// Runs callbacks through the SynchronizationContext that was current when it was made, or
	/// directly when there was none.
	/// </summary>
	internal sealed class ThreadSynchronizer : IDisposable
	{
		private readonly SynchronizationContext context = SynchronizationContext.Current;

		public void Invoke(SendOrPostCallback callback, object state)
		{
			if (context != null)
				context.Send(callback, state);
			else
				callback(state);
		}

		public void Dispose()
		{
		}
	}
}
