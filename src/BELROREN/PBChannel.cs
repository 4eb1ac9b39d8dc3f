using System.IO;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// protobuf消息通道: 发送时序列化(有密钥时RC4加密), 收到时解密并按消息头的id1/id2分发
	/// </summary>
	public class PBChannel : IPBChannel
	{
		// Set from the LOGIN_KEY answer; from then on every body is RC4'd with it, both ways.
		public byte[] _rc4Key;
		// Frames sent since LoginKeyReq reset it.
		public int _msgIndex;

		private TCPClient _client;
		private MsgDispatcher _dispatcher;

		public PBChannel(TCPClient client, MsgDispatcher dispatcher)
		{
			_client = client;
			_dispatcher = dispatcher;
		}

		public void Send<T>(T msg)
		{
			MemoryStream ms = new MemoryStream();
			Serializer.Serialize<T>(ms, msg);
			byte[] body = ms.ToArray();
			if (_rc4Key != null)
			{
				Rc4.rc4_go(ref body, body, body.Length, _rc4Key, _rc4Key.Length, 0);
			}
			if (_client.SendFrame(body))
			{
				_msgIndex++;
			}
		}

		/// <summary>
		/// One received body: decrypted, then routed by the id1/id2 it carries as fields 1 and 2.
		/// </summary>
		public bool Handle(MemoryStream stream)
		{
			byte[] body = stream.ToArray();
			if (_rc4Key != null)
			{
				Rc4.rc4_go(ref body, body, body.Length, _rc4Key, _rc4Key.Length, 1);
			}
			MemoryStream ms = new MemoryStream(body);
			PacketHeader header = Serializer.Deserialize<PacketHeader>(ms);
			return _dispatcher.Dispatch(header.id1, header.id2, ms);
		}

		// A new connection starts without a key; the server sends the key again after LOGIN_KEY.
		public void ResetKey()
		{
			_rc4Key = null;
		}
	}
}
