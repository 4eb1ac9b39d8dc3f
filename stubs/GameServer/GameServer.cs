// Stand-in for the game's server: it reads the client's frames (4-byte length, protobuf body with id1/id2 as
// fields 1 and 2, RC4'd once the login key is given) and answers each request with the response class that
// pairs with it: same id1/id2, res = success, and the fields that share a name copied from the request.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class GameServer : IDisposable
	{
		// Every request read, in order, as the request class it was paired with.
		public readonly ConcurrentQueue<object> Received = new ConcurrentQueue<object>();
		// The player's mail, each note with its text, as the mail list and read requests answer it.
		public readonly List<CS_PacketNoteReadRes> Mail = new List<CS_PacketNoteReadRes>();
		// The players the server knows, and the player's friends, as the friend list, search and add answer them.
		public readonly List<FriendInfo> Players = new List<FriendInfo>();
		public readonly List<FriendInfo> Friends = new List<FriendInfo>();

		readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
		readonly List<TcpClient> _clients = new List<TcpClient>();
		readonly Dictionary<int, Type> _requestTypes = new Dictionary<int, Type>();
		static readonly Type[] _allRequests = LoadableTypes()
			.Where(t => t.Namespace == "BELROREN" && t.Name.StartsWith("CS_Packet") && t.Name.EndsWith("Req")).ToArray();

		static IEnumerable<Type> LoadableTypes()
		{
			try { return typeof(PacketHeader).Assembly.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
		}

		// The planets and channels the game server lists; set by the run.
		public readonly List<PacketPlanetInfo> Planets = new List<PacketPlanetInfo>();
		public readonly List<PacketChannelInfo> Channels = new List<PacketChannelInfo>();
		// The rooms of the channel, listed by kind and entered by number; set by the run.
		public readonly List<PacketRoomInfo> Rooms = new List<PacketRoomInfo>();

		public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

		public GameServer()
		{
			_listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = _listener.AcceptTcpClient();
					lock (_clients) _clients.Add(client);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		void Serve(TcpClient client)
		{
			byte[] key = null;
			try
			{
				NetworkStream stream = client.GetStream();
				while (true)
				{
					byte[] body = ReadFrame(stream);
					if (body == null) return;
					if (key != null) Rc4.rc4_go(ref body, body, body.Length, key, key.Length, 1);
					PacketHeader header = Serializer.Deserialize<PacketHeader>(new MemoryStream(body));
					object request = Read(header.id2, body);
					Received.Enqueue(request ?? header);
					object response = Respond(request);
					if (response == null) continue;
					MemoryStream ms = new MemoryStream();
					Serializer.NonGeneric.Serialize(ms, response);
					byte[] answer = ms.ToArray();
					if (key != null) Rc4.rc4_go(ref answer, answer, answer.Length, key, key.Length, 0);
					byte[] frame = new byte[4 + answer.Length];
					BitConverter.GetBytes(answer.Length).CopyTo(frame, 0);
					answer.CopyTo(frame, 4);
					stream.Write(frame, 0, frame.Length);
					// The client takes bytes 5, 37, 69, … of the key list as its RC4 key.
					if (response is CS_PacketLoginKeyRes keyRes)
						key = keyRes.key.Where((v, i) => i % 32 == 5).Select(v => (byte)v).ToArray();
				}
			}
			// A dropped connection, or a frame it can't read, ends this client's connection only.
			catch (Exception) { }
			finally { client.Close(); }
		}

		static byte[] ReadFrame(Stream stream)
		{
			byte[] len = ReadExactly(stream, 4);
			return len == null ? null : ReadExactly(stream, BitConverter.ToInt32(len, 0));
		}

		static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] buf = new byte[count];
			for (int read = 0; read < count;)
			{
				int n = stream.Read(buf, read, count - read);
				if (n <= 0) return null;
				read += n;
			}
			return buf;
		}

		object Read(int id2, byte[] body)
		{
			Type type;
			lock (_requestTypes)
			{
				if (!_requestTypes.TryGetValue(id2, out type))
					_requestTypes[id2] = type = PairRequest(id2, body);
			}
			return type == null ? null : Serializer.NonGeneric.Deserialize(type, new MemoryStream(body));
		}

		// The request class is the one whose name is closest to the id2 name (LOGIN_GS_LIST → CS_PacketGsListReq)
		// among those that read the body with no field left over; the words may stand in either order
		// (GAME_ENTER_CHANNEL → CS_PacketChannelenterReq).
		static Type PairRequest(int id2, byte[] body)
		{
			string name = ((PacketID2)id2).ToString().ToLowerInvariant();
			string[] keys = { name.Replace("_", ""), string.Concat(name.Split('_').Skip(1)), string.Concat(name.Split('_').Skip(1).Reverse()) };
			foreach (Type t in _allRequests.OrderByDescending(t => keys.Max(k => Similarity(k, t.Name.Substring(9, t.Name.Length - 12).ToLowerInvariant()))))
			{
				object msg;
				try { msg = Serializer.NonGeneric.Deserialize(t, new MemoryStream(body)); }
				catch (Exception) { continue; }
				FieldInfo ext = t.GetField("extensionObject", BindingFlags.Instance | BindingFlags.NonPublic);
				if (ext == null || ext.GetValue(msg) == null) return t;
			}
			return null;
		}

		static double Similarity(string a, string b)
		{
			int[] prev = new int[b.Length + 1];
			foreach (char x in a)
			{
				int[] cur = new int[b.Length + 1];
				for (int j = 0; j < b.Length; j++)
					cur[j + 1] = x == b[j] ? prev[j] + 1 : Math.Max(prev[j + 1], cur[j]);
				prev = cur;
			}
			return 2.0 * prev[b.Length] / (a.Length + b.Length);
		}

		// The response class that pairs with the request (…Req → …Res), res left at 0 (ERROR_NONE, success) and the
		// fields that share a name copied; a request with no response class gets no answer.
		object Respond(object request)
		{
			Type reqType = request == null ? null : request.GetType();
			Type resType = reqType == null ? null : reqType.Assembly.GetType(reqType.FullName.Substring(0, reqType.FullName.Length - 3) + "Res");
			// The enter answer is named apart from its request (RoomEtner, RoomEnter).
			if (request is CS_PacketRoomEtnerReq) resType = typeof(CS_PacketRoomEnterRes);
			if (resType == null) return null;
			object response = Activator.CreateInstance(resType);
			foreach (PropertyInfo p in resType.GetProperties().Where(p => p.CanWrite))
			{
				PropertyInfo from = reqType.GetProperty(p.Name);
				if (from != null && from.PropertyType == p.PropertyType) p.SetValue(response, from.GetValue(request));
			}
			if (response is CS_PacketLoginKeyRes keyRes)
			{
				Random random = new Random();
				for (int i = 0; i < 256; i++) keyRes.key.Add(random.Next(1, 256));
			}
			// The client takes the login time as its server clock.
			if (response is CS_PacketLoginLoginRes loginRes)
				loginRes.time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			if (response is CS_PacketChannellistRes channels)
			{
				channels.planet.AddRange(Planets);
				channels.channelinfo.AddRange(Channels);
			}
			if (request is CS_PacketRoomlistReq list)
				((CS_PacketRoomlistRes)response).roominfo.AddRange(Rooms.Where(r => r.roomkind == list.roomkind));
			if (request is CS_PacketRoomEtnerReq enter)
				((CS_PacketRoomEnterRes)response).roominfo = Rooms.Find(r => r.roomno == enter.roomno);
			// The client hands the order id on to billing with the purchase.
			if (response is CS_PacketCPOrderIDRes orderRes)
				orderRes.cporderid = Guid.NewGuid().ToString("N");
			if (response is CS_PacketNoteListRes listRes)
				lock (Mail) listRes.notelist.AddRange(Mail.Select(m => m.noteinfo));
			if (response is CS_PacketNoteReadRes readRes)
				lock (Mail)
				{
					CS_PacketNoteReadRes note = Mail.Find(m => m.noteinfo.id == readRes.noteid);
					readRes.noteinfo = note?.noteinfo;
					readRes.content = note?.content;
				}
			if (response is CS_PacketFriendListRes friendsRes)
				lock (Friends) friendsRes.info.AddRange(Friends);
			if (response is CS_PacketSearchUserRes searchRes)
				lock (Players) searchRes.info = Players.Find(p => p.usersn == ((CS_PacketSearchUserReq)request).usersn);
			if (response is CS_PacketFriendAddRes addRes)
				lock (Players) addRes.info = Players.Find(p => p.usersn == addRes.usersn);
			// A lobby message is passed on to the whole lobby, its sender too, as a chat notice.
			if (response is CS_PacketChatLobbyRes lobbyRes)
				lobbyRes.res = ret_error_code.ERROR_CHAT_NOTICE;
			return response;
		}

		public void Dispose()
		{
			_listener.Stop();
			lock (_clients) foreach (TcpClient c in _clients) c.Close();
		}
	}
}
