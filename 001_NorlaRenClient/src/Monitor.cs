/*
 * Wraps Monitor.Enter and Exit so a lock can be held by a using block, with Dispose releasing it.
 */
using System;
using System.Threading;

namespace NorlaRen.Client
{
	internal sealed class Monitor : IDisposable
	{
		private readonly object o;

		public Monitor(object o)
		{
			this.o = o;
		}

		public static Monitor Enter(object o)
		{
			System.Threading.Monitor.Enter(o);
			return new Monitor(o);
		}

		public void Dispose()
		{
			System.Threading.Monitor.Exit(o);
		}
	}
}
