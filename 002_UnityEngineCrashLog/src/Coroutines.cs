using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine.CrashLog
{
	/// <summary>
	/// Runs coroutines the way the engine does: Update is called once a frame.
	/// </summary>
	public class CoroutineManager : ICoroutineManager
	{
		public List<ICoroutine> coroutines { get; } = new List<ICoroutine>();

		public ICoroutine StartCoroutine(IEnumerator task)
		{
			var coroutine = new Coroutine(task);
			coroutine.Start();
			coroutines.Add(coroutine);
			return coroutine;
		}

		/// <summary>
		/// The timeout is in milliseconds.
		/// </summary>
		public object newWaitForSeconds(long timeout)
		{
			return new WaitForMilliseconds(timeout);
		}

		/// <summary>
		/// Steps each running coroutine once and drops the stopped ones. Coroutines started
		/// during a step are first stepped on the next call.
		/// </summary>
		public void Update()
		{
			foreach (var coroutine in coroutines.ToArray())
			{
				coroutine.MoveNext();
			}
			coroutines.RemoveAll(coroutine => coroutine.getState() == CoroutineState.Stopped);
		}
	}

	/// <summary>
	/// A task that yields an IEnumerator waits until that one ends, stepping it itself unless it is
	/// a coroutine, which its own manager steps; anything else it yields makes it resume on the
	/// next step.
	/// </summary>
	public class Coroutine : ICoroutine
	{
		private readonly IEnumerator m_task;
		private IEnumerator m_waitingOn;
		private CoroutineState m_state = CoroutineState.Stopped;

		public Coroutine(IEnumerator task)
		{
			m_task = task;
		}

		public CoroutineState getState()
		{
			return m_state;
		}

		public void Start()
		{
			m_state = CoroutineState.Running;
		}

		public void Pause()
		{
			m_state = CoroutineState.Paused;
		}

		public void Stop()
		{
			m_state = CoroutineState.Stopped;
		}

		/// <summary>
		/// Steps the task once unless it waits; false once it has ended or was stopped.
		/// </summary>
		public bool MoveNext()
		{
			if (m_state != CoroutineState.Running)
			{
				return m_state == CoroutineState.Paused;
			}
			var waitedCoroutine = m_waitingOn as ICoroutine;
			if (waitedCoroutine != null ? waitedCoroutine.getState() != CoroutineState.Stopped : m_waitingOn != null && m_waitingOn.MoveNext())
			{
				return true;
			}
			if (!m_task.MoveNext())
			{
				m_state = CoroutineState.Stopped;
				return false;
			}
			m_waitingOn = m_task.Current as IEnumerator;
			return true;
		}

		public object Current
		{
			get { return m_task.Current; }
		}

		public void Reset()
		{
			m_task.Reset();
		}
	}

	/// <summary>
	/// Keeps going until timeout milliseconds have passed since it was made.
	/// </summary>
	public class WaitForMilliseconds : IEnumerator
	{
		private readonly Stopwatch m_clock = Stopwatch.StartNew();
		private readonly long m_timeout;

		public WaitForMilliseconds(long timeout)
		{
			m_timeout = timeout;
		}

		public bool MoveNext()
		{
			return m_clock.ElapsedMilliseconds < m_timeout;
		}

		public object Current
		{
			get { return null; }
		}

		public void Reset()
		{
			m_clock.Restart();
		}
	}
}
