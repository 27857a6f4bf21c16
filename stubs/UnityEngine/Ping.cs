// Stands in for the game engine's Ping: sends one ICMP echo request when made.
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Ping
	{
		private readonly Task<PingReply> m_reply;

		public Ping(string address)
		{
			m_reply = new System.Net.NetworkInformation.Ping().SendPingAsync(address);
		}

		/// <summary>
		/// True once the ping has ended, whether or not a reply came back.
		/// </summary>
		public bool isDone
		{
			get { return m_reply.IsCompleted; }
		}

		/// <summary>
		/// The round trip in milliseconds once a reply came back; -1 while running or when none came.
		/// </summary>
		public int time
		{
			get { return m_reply.IsCompletedSuccessfully && m_reply.Result.Status == IPStatus.Success ? (int)m_reply.Result.RoundtripTime : -1; }
		}
	}
}
