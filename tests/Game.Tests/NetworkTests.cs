using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BELROREN;
using ProtoBuf;
using Xunit;

public class NetworkTests
{
	// Frame: 4-byte body length (little-endian), then the body.
	static byte[] ReadFrame(NetworkStream stream)
	{
		byte[] head = ReadBytes(stream, 4);
		return ReadBytes(stream, BitConverter.ToInt32(head, 0));
	}

	static byte[] ReadBytes(NetworkStream stream, int count)
	{
		byte[] buffer = new byte[count];
		int read = 0;
		while (read < count)
		{
			read += stream.Read(buffer, read, count - read);
		}
		return buffer;
	}

	static void WriteFrame(NetworkStream stream, byte[] body)
	{
		stream.Write(BitConverter.GetBytes(body.Length), 0, 4);
		stream.Write(body, 0, body.Length);
	}

	static byte[] Body<T>(T msg)
	{
		MemoryStream ms = new MemoryStream();
		Serializer.Serialize(ms, msg);
		return ms.ToArray();
	}

	[Fact]
	public void FramesGoOutAndAnswersReachTheHandlerOfTheirIds_RC4dOnceTheKeyIsSet()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;

		// The run's client, on which the game's handlers are registered, comes back at the end.
		TCPClient before = Singleton<Client>.Instance._tcpClient;
		TCPClient tcp = new TCPClient();
		Singleton<Client>.Instance._tcpClient = tcp;
		CS_PacketLoginKeyRes received = null;
		tcp.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KEY, ms => received = Serializer.Deserialize<CS_PacketLoginKeyRes>(ms));

		tcp.Connect("127.0.0.1", port);
		using (TcpClient server = listener.AcceptTcpClient())
		{
			NetworkStream stream = server.GetStream();

			// Plain before the key: the server reads the request's ids from the body.
			CS_PacketLoginKeyReq req = new CS_PacketLoginKeyReq();
			req.id1 = PacketID.LOGIN_PROTOCOL;
			req.id2 = PacketID2.LOGIN_KEY;
			tcp.Channel.Send(req);
			PacketHeader header = Serializer.Deserialize<PacketHeader>(new MemoryStream(ReadFrame(stream)));
			Assert.Equal((int)PacketID.LOGIN_PROTOCOL, header.id1);
			Assert.Equal((int)PacketID2.LOGIN_KEY, header.id2);
			Assert.Equal(1, tcp.Channel._msgIndex);

			CS_PacketLoginKeyRes res = new CS_PacketLoginKeyRes();
			res.id1 = PacketID.LOGIN_PROTOCOL;
			res.id2 = PacketID2.LOGIN_KEY;
			res.key.Add(7);
			WriteFrame(stream, Body(res));
			WaitForHandler(() => received != null);
			Assert.Equal(7, received.key[0]);

			// With a key, both directions are RC4'd with it.
			byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
			tcp.Channel._rc4Key = key;
			tcp.Channel.Send(req);
			byte[] body = ReadFrame(stream);
			Rc4.rc4_go(ref body, body, body.Length, key, key.Length, 1);
			Assert.Equal((int)PacketID2.LOGIN_KEY, Serializer.Deserialize<PacketHeader>(new MemoryStream(body)).id2);

			received = null;
			res.key[0] = 9;
			byte[] answer = Body(res);
			Rc4.rc4_go(ref answer, answer, answer.Length, key, key.Length, 0);
			WriteFrame(stream, answer);
			WaitForHandler(() => received != null);
			Assert.Equal(9, received.key[0]);
		}
		tcp.Close();
		listener.Stop();
		Singleton<Client>.Instance._tcpClient = before;
		Assert.False(tcp.Connected);
	}

	// The room's voice: a datagram goes to the UDP address, and one that comes back reaches the room's listeners,
	// with its length, when the client is updated on the main thread.
	[Fact]
	public void VoiceDatagramsGoOutAndComeBackToTheRoomsListeners()
	{
		using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
		{
			UDPClient udp = new UDPClient("127.0.0.1", ((IPEndPoint)server.Client.LocalEndPoint).Port);
			object[] heard = null;
			ClinetMessage listener = pars => heard = pars;
			Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, listener);

			udp.Send(new byte[] { 1, 2, 3 }, 2);
			IPEndPoint from = null;
			Assert.Equal(new byte[] { 1, 2 }, server.Receive(ref from));
			server.Send(new byte[12], 12, from);
			DateTime end = DateTime.Now.AddSeconds(5);
			while (heard == null && DateTime.Now < end)
			{
				udp.Update();
				System.Threading.Thread.Sleep(10);
			}
			Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, listener);
			udp.Close();
			Assert.Equal(12, (int)heard[1]);
		}
	}

	// Frames are handled on the main thread, in Client.Update.
	static void WaitForHandler(Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(5);
		while (!done() && DateTime.Now < end)
		{
			Singleton<Client>.Instance.Update(0.02f);
			System.Threading.Thread.Sleep(10);
		}
		Assert.True(done());
	}
}
