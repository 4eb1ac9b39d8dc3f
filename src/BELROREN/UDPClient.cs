using System.Net.Sockets;

namespace BELROREN
{
	/// <summary>
	/// 房间语音的UDP发送
	/// </summary>
	public class UDPClient
	{
		private UdpClient _udp;

		public UDPClient(string ip, int port)
		{
			_udp = new UdpClient();
			_udp.Connect(ip, port);
		}

		public void Send(byte[] buffer, int length)
		{
			try
			{
				_udp.Send(buffer, length);
			}
			catch (SocketException e)
			{
				// A lost datagram is as good as a dropped one; voice goes on with the next.
				Debugger.LogError("UDP send fail : " + e.Message);
			}
		}
	}
}
