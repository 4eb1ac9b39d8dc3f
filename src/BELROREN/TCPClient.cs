using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace BELROREN
{
	/// <summary>
	/// 与服务器的TCP连接
	/// 帧格式: 4字节长度(消息体字节数, little-endian) + 消息体(protobuf, 字段1/2为id1/id2)
	/// 读线程收帧入队, 主线程Update(Client.Update)里分发
	/// </summary>
	public class TCPClient
	{
		private MsgDispatcher _dispatcher;
		private PBChannel _channel;

		private TcpClient _socket;
		private NetworkStream _stream;
		private volatile bool _connected;
		private readonly object _sendLock = new object();
		private Queue<byte[]> _frames = new Queue<byte[]>();

		public TCPClient()
		{
			_dispatcher = new MsgDispatcher();
			_channel = new PBChannel(this, _dispatcher);
		}

		public MsgDispatcher Dispatcher
		{
			get { return _dispatcher; }
		}

		public PBChannel Channel
		{
			get { return _channel; }
		}

		// False before Connect, after Close, and once the reader finds the connection lost.
		public bool Connected
		{
			get { return _connected; }
		}

		/// <summary>
		/// Drops any earlier connection first. Throws when the server can't be reached.
		/// </summary>
		public void Connect(string ip, int port)
		{
			Close();

			TcpClient socket = new TcpClient();
			socket.NoDelay = true;
			socket.Connect(ip, port);

			lock (_frames)
			{
				_frames.Clear();
				_socket = socket;
				_stream = socket.GetStream();
			}
			_channel.ResetKey();
			_connected = true;

			Thread reader = new Thread(ReadFrames);
			reader.IsBackground = true;
			reader.Name = "TCPClient " + ip + ":" + port;
			reader.Start(socket);
		}

		public void Close()
		{
			_connected = false;
			lock (_frames)
			{
				if (_socket != null)
				{
					_socket.Close();
					_socket = null;
					_stream = null;
				}
			}
		}

		/// <summary>
		/// Writes one frame; false (and the frame dropped) when not connected.
		/// </summary>
		public bool SendFrame(byte[] body)
		{
			NetworkStream stream = _stream;
			if (!_connected || stream == null)
			{
				Debugger.LogError("Send fail, not connected to the server");
				return false;
			}

			byte[] frame = new byte[4 + body.Length];
			Array.Copy(BitConverter.GetBytes(body.Length), 0, frame, 0, 4);
			Array.Copy(body, 0, frame, 4, body.Length);
			try
			{
				lock (_sendLock)
				{
					stream.Write(frame, 0, frame.Length);
				}
				return true;
			}
			catch (Exception e)
			{
				Debugger.LogError("Send fail : " + e.Message);
				_connected = false;
				return false;
			}
		}

		/// <summary>
		/// Hands every queued frame to the channel, in the order received.
		/// </summary>
		public void Update()
		{
			while (true)
			{
				byte[] body;
				lock (_frames)
				{
					if (_frames.Count == 0)
					{
						break;
					}
					body = _frames.Dequeue();
				}
				try
				{
					_channel.Handle(new MemoryStream(body));
				}
				catch (Exception e)
				{
					Debugger.LogError("Bad server msg : " + e);
				}
			}
		}

		// Reader thread of one connection; frames of a connection already replaced are dropped.
		private void ReadFrames(object state)
		{
			TcpClient socket = (TcpClient)state;
			byte[] head = new byte[4];
			try
			{
				NetworkStream stream = socket.GetStream();
				while (ReadFull(stream, head))
				{
					int length = BitConverter.ToInt32(head, 0);
					if (length < 0)
					{
						break;
					}
					byte[] body = new byte[length];
					if (!ReadFull(stream, body))
					{
						break;
					}
					lock (_frames)
					{
						if (_socket != socket)
						{
							return;
						}
						_frames.Enqueue(body);
					}
				}
			}
			catch (Exception)
			{
				// The socket was closed or reset; handled below as a lost connection.
			}

			lock (_frames)
			{
				if (_socket == socket)
				{
					_connected = false;
				}
			}
		}

		private static bool ReadFull(NetworkStream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0)
				{
					return false;
				}
				read += n;
			}
			return true;
		}
	}
}
