using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BELROREN
{
	/// <summary>
	/// The room's voice over UDP: a reader thread queues what arrives, and Update (from Client.Update) hands it on as MA_RcvUdpBuffer.
	/// </summary>
	public class UDPClient
	{
		private UdpClient _udp;
		private Queue<byte[]> _datagrams = new Queue<byte[]>();

		public UDPClient(string ip, int port)
		{
			_udp = new UdpClient();
			_udp.Connect(ip, port);

			Thread reader = new Thread(ReadDatagrams);
			reader.IsBackground = true;
			reader.Name = "UDPClient " + ip + ":" + port;
			reader.Start();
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

		// Closing the socket ends the reader thread too.
		public void Close()
		{
			_udp.Close();
		}

		/// <summary>
		/// Hands every queued datagram to the room's listeners with its length (a 12-byte one is a delay probe).
		/// </summary>
		public void Update()
		{
			while (true)
			{
				byte[] data;
				lock (_datagrams)
				{
					if (_datagrams.Count == 0)
					{
						break;
					}
					data = _datagrams.Dequeue();
				}
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, data, data.Length);
			}
		}

		private void ReadDatagrams()
		{
			IPEndPoint from = null;
			while (true)
			{
				byte[] data;
				try
				{
					data = _udp.Receive(ref from);
				}
				catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionRefused || e.SocketErrorCode == SocketError.ConnectionReset)
				{
					// Nothing listened on the far side when a datagram went (the port answered unreachable); keep waiting.
					continue;
				}
				catch (Exception)
				{
					return;
				}
				lock (_datagrams)
				{
					_datagrams.Enqueue(data);
				}
			}
		}
	}
}
