/*
 * Declares the coroutine contract: an enumerator that reports a Stopped, Running or Paused state,
 * and a manager that starts enumerators as coroutines.
 */
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.CrashLog
{
	public enum CoroutineState
	{
		Stopped,
		Running,
		Paused,
	}

	public interface ICoroutine : IEnumerator
	{
		CoroutineState getState();
		void Start();
		void Pause();
		void Stop();
	}

	public interface ICoroutineManager
	{
		List<ICoroutine> coroutines { get; }
		ICoroutine StartCoroutine(IEnumerator task);
		object newWaitForSeconds(long timeout);
	}
}
