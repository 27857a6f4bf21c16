/*
 * Raises an event only when it has subscribers, so callers skip the null check.
 */
using System;

namespace NorlaRen.Client
{
	internal static class EventHandlerExtensions
	{
		public static void Raise<T>(this EventHandler<T> eventHandler, object sender, T eventArgs)
			where T : EventArgs
		{
			if (eventHandler != null)
			{
				eventHandler(sender, eventArgs);
			}
		}
	}
}
