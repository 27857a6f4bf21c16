// Stands in for the game engine's Time: the clock here runs in real time from the program's start.
using System.Diagnostics;

namespace UnityEngine
{
	public static class Time
	{
		private static readonly Stopwatch s_clock = Stopwatch.StartNew();

		/// <summary>
		/// Seconds since start; no level is ever loaded here.
		/// </summary>
		public static float timeSinceLevelLoad
		{
			get { return (float)s_clock.Elapsed.TotalSeconds; }
		}
	}
}
