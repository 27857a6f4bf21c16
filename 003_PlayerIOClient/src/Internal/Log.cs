/*
 * Appends each message as a line to a temp file created on the first Write, whose path is printed
 * to the Unity console; one lock guards creation and writes.
 */
using System.IO;

namespace PlayerIOClient.Internal
{
	internal static class Log
	{
		private static object locker = new object();
		private static StreamWriter log = null;

		public static void Write(string msg)
		{
			lock(locker)
			{
				if (log == null)
				{
					var tempFilePath = Path.GetTempFileName();
					UnityEngine.Debug.Log(tempFilePath);
					log = new StreamWriter(tempFilePath);
					log.AutoFlush = true;
				}

				log.WriteLine(msg);
			}
		}
	}
}
