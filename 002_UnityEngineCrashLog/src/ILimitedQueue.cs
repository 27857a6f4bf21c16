/*
 * Declares a queue with an adjustable size limit, a strict flag, and bulk dequeue.
 */
using System.Collections.Generic;

namespace UnityEngine.CrashLog
{
	interface ILimitedQueue<T>
	{
		uint Limit { get; set; }
		bool Strict { get; set; }
		bool IsFull { get; }
		int Count { get; }
		void Enqueue(T t);
		T Peek();
		T Dequeue();
		IEnumerable<T> DequeueAll();
	}
}
