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
		/// True once an echo reply came back; an address that can't be pinged never gets done.
		/// </summary>
		public bool isDone
		{
			get { return m_reply.IsCompletedSuccessfully && m_reply.Result.Status == IPStatus.Success; }
		}
	}
}
