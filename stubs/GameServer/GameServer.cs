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
using System.Text;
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
		// The id a guild created is given, as the create answer hands it back; set by the run.
		public int NewGuildId;
		// The player's quests and their progress, as the quest list answers them; a quest whose reward is taken leaves it.
		public readonly List<QuestProcessInfo> Quests = new List<QuestProcessInfo>();
		// What a picture task's light gives, as its answer carries it; set by the run.
		public ShopUnzippedInfo PicTaskReward;
		// The rows of the rank board asked for, as the rank list answers them; set by the run.
		public readonly List<PacketRankInfo> Ranks = new List<PacketRankInfo>();
		// The player's progress in the open activities, as the activity info answers it; taking a reward sets the bit
		// of its row (getid 1 is bit 0) in the group's gotmask.
		public readonly List<Activity_Process> Activities = new List<Activity_Process>();
		// The player's pets, as the pet info answer lists them and a change of form updates them; and each pet's forms
		// (id, curevol, itemcode), as a change of form answers them; set by the run.
		public readonly List<PetInfo> Pets = new List<PetInfo>();
		public readonly List<PetInfo> PetForms = new List<PetInfo>();
		// The couple's babies, and the baby tasks, as the baby info and task info answers list them; and the babies to
		// adopt, as an adoption answers the first of the gender asked for.
		public readonly List<BabyInfo> Babies = new List<BabyInfo>();
		public readonly List<BabyInfo> Adoptable = new List<BabyInfo>();
		public readonly List<BabyTaskObj> BabyTasks = new List<BabyTaskObj>();
		// The wedding rooms open, as the wedding room list answers them.
		public readonly List<PacketWeddingRoomInfo> WeddingRooms = new List<PacketWeddingRoomInfo>();
		// The player's couple, as the couple info answers it; and the players in the couple house, the one entering
		// first, as the house enter and leave answers name them.
		public CoupleInfo Couple;
		public readonly List<PacketSlotUserInfo> HouseUsers = new List<PacketSlotUserInfo>();
		// The couple's red packets, as the red packet info answers them; taking one answers the next share of its mlist.
		public readonly List<HongbaoInfo> HongBaos = new List<HongbaoInfo>();
		// The guilds and members signed up for the guild battle, as the sign info answers them (the guilds in rank order, as
		// the rank info answers them too); a sign-up adds the player's guild, whose id the run gives.
		public readonly List<GuildBattleSignedGuild> BattleGuilds = new List<GuildBattleSignedGuild>();
		public readonly List<GuildBattleSignedUser> BattleMembers = new List<GuildBattleSignedUser>();
		public int BattleGuildId;
		// The player's badges and the progress of the badge tasks, as the badge and achievement info answer them; a task
		// whose reward is taken is answered as done.
		public readonly List<int> Badges = new List<int>();
		public readonly List<QuestProcessInfo> BadgeTasks = new List<QuestProcessInfo>();
		readonly List<int> _badgeTasksTaken = new List<int>();
		// The players whose details the user detail answer gives, by usersn.
		public readonly List<PacketBaseInfo> Profiles = new List<PacketBaseInfo>();
		// The anchors of the live rooms, as the anchor info answer gives the one asked for; set by the run.
		public readonly List<AnchorInfo> Anchors = new List<AnchorInfo>();
		// The recordings and photos shared, as a search answers those whose name holds the text; set by the run.
		public readonly List<MEDIA_INFO> Media = new List<MEDIA_INFO>();
		// The player's ladder season (points, open or not), as the ladder info answers it; set by the run.
		public CS_PacketLadderInfoRes Ladder;
		// The player's own number, as the room's song pick answers the song's owner and the house's seat request the one
		// seated; set by the run.
		public int SelfSn;
		// The results of the room's game, as its end answers them; set by the run.
		public readonly List<PacketRecord> Results = new List<PacketRecord>();
		// The player's recharge (sum paid, VIP rewards taken), as the recharge info answers it; set by the run.
		public CS_PacketRechargeInfoRes Recharge;
		// The message an order id request is refused with (respcode 1), as its answer carries it; none unless the run sets it.
		public string OrderRefusal;
		// The player's seven-day tasks and creation day, as the seven-day info answers them; none unless the run sets them.
		public CS_PacketSevenDayInfoRes SevenDays;
		// The media upload and delete service's address (ip, port, php name), as the php server info answers it; set by
		// the run.
		public CS_PacketGetPhpSvrInfoRes MediaService;
		// The claw machine's dolls, tokens and refresh time, as its info answers them; a grab is answered caught for a doll
		// of the machine. Set by the run.
		public CS_PacketClawToyInfoRes ClawToy;
		// The claw machine's exchange (points spent, rewards taken), as its exchange info answers it; set by the run.
		public CS_PacketWawaRewardInfoRes WawaReward;
		// The room's voice address (UDP), which the room's UDP address answer gives; what arrives is not read.
		readonly UdpClient _voice = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

		readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
		readonly List<TcpClient> _clients = new List<TcpClient>();
		// Each client's RC4 key, once its login key is given.
		readonly Dictionary<TcpClient, byte[]> _keys = new Dictionary<TcpClient, byte[]>();
		readonly Dictionary<int, Type> _requestTypes = new Dictionary<int, Type>();
		CS_PacketCreateCharReq _role;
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
		// The slots of the room entered, as the slot list answers them; set by the run.
		public readonly List<PacketSlotUserInfo> Slots = new List<PacketSlotUserInfo>();
		// The game servers the login server lists (id → name), all open; set by the run.
		public readonly Dictionary<int, string> GameServers = new Dictionary<int, string>();
		// The config files the game server syncs (config type → file name and contents); set by the run.
		public readonly Dictionary<int, KeyValuePair<string, byte[]>> ConfigFiles = new Dictionary<int, KeyValuePair<string, byte[]>>();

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
			// Stopped before this thread began listening.
			catch (InvalidOperationException) { }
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
					Send(client, response);
					// The client takes bytes 5, 37, 69, … of the key list as its RC4 key.
					if (response is CS_PacketLoginKeyRes keyRes)
						lock (_keys) _keys[client] = key = keyRes.key.Where((v, i) => i % 32 == 5).Select(v => (byte)v).ToArray();
				}
			}
			// A dropped connection, or a frame it can't read, ends this client's connection only, and pushes skip it.
			catch (Exception) { }
			finally
			{
				lock (_clients) _clients.Remove(client);
				client.Close();
			}
		}

		// A message the server sends on its own (a notice, another player's invite) to every client still connected.
		public void Push(object message)
		{
			lock (_clients) foreach (TcpClient c in _clients) Send(c, message);
		}

		void Send(TcpClient client, object message)
		{
			byte[] key;
			lock (_keys) _keys.TryGetValue(client, out key);
			MemoryStream ms = new MemoryStream();
			Serializer.NonGeneric.Serialize(ms, message);
			byte[] answer = ms.ToArray();
			if (key != null) Rc4.rc4_go(ref answer, answer, answer.Length, key, key.Length, 0);
			byte[] frame = new byte[4 + answer.Length];
			BitConverter.GetBytes(answer.Length).CopyTo(frame, 0);
			answer.CopyTo(frame, 4);
			lock (client) client.GetStream().Write(frame, 0, frame.Length);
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
			// The guild notice is sent as the guild setting request, named apart from its id.
			if ((PacketID2)id2 == PacketID2.GUILD_MODIFY_NOTICE) return typeof(CS_PacketGuildSettingReq);
			// A couple's blessing is named without the couple word, and its fields read as a confession's too.
			if ((PacketID2)id2 == PacketID2.SOCIAL_COUPLE_BLESS) return typeof(CS_PacketBlessReq);
			// The picture task's info reads as the general quest info, which its name is nearer to.
			if ((PacketID2)id2 == PacketID2.QUEST_PIC_INFO) return typeof(CS_PacketPicTaskInfoReq);
			// The dance game's ready is the game sync request (ROOM_SYNC), which the room's action request reads as well.
			if ((PacketID2)id2 == PacketID2.ROOM_SYNC) return typeof(CS_PacketGameSyncReq);
			string name = ((PacketID2)id2).ToString().ToLowerInvariant();
			string[] keys = { name.Replace("_", ""), string.Concat(name.Split('_').Skip(1)), string.Concat(name.Split('_').Skip(1).Reverse()) };
			// The couple's baby and red packet requests are named without the couple word (SOCIAL_COUPLE_BABY_INFO →
			// CS_PacketBabyInfoReq).
			if (name.StartsWith("social_couple_baby_") || name.StartsWith("social_couple_hongbao_"))
				keys = new[] { name.Substring("social_couple_".Length).Replace("_", "") };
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
			// The answer to a confession's reply is named apart from its request (Reply, Replyn).
			if (request is CS_PacketCoupleReplyReq) resType = typeof(CS_PacketCoupleReplynRes);
			// An invite is passed on to the invited players, not answered to the inviter.
			if (resType == null || request is CS_PacketInviteReq) return null;
			object response = CopyFields(request, Activator.CreateInstance(resType));
			// The account has no role until it creates one; the self info is that role's.
			if (request is CS_PacketCreateCharReq create)
				_role = create;
			if (response is CS_PacketEnterGameRes enter && _role == null)
				enter.res = ret_error_code.ERROR_ENTERGAME_NO_CHAR;
			if (response is CS_PacketUserinfoSelfRes self && _role != null)
				self.userinfo = new PacketUserInfo { baseinfo = RoleInfo() };
			// The player's own slot, as the room's slot user info answers it.
			if (response is CS_PacketRoomSlotUserInfoRes slotUser && _role != null)
				slotUser.userinfo = new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_EXIST, baseinfo = RoleInfo() };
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
			if (request is CS_PacketRoomEtnerReq enterRoom)
				((CS_PacketRoomEnterRes)response).roominfo = Rooms.Find(r => r.roomno == enterRoom.roomno);
			if (response is CS_PacketRoomSlotlistRes slots)
				slots.userinfo.AddRange(Slots);
			// The client hands the order id on to billing with the purchase.
			if (response is CS_PacketCPOrderIDRes orderRes)
				orderRes.cporderid = Guid.NewGuid().ToString("N");
			if (response is CS_PacketCPOrderIDRes refused && OrderRefusal != null)
			{
				refused.respcode = 1;
				refused.respmsg = OrderRefusal;
			}
			// The list as ClientConfigs.SetServerList reads it, and the ids of the open servers.
			if (response is CS_PacketGsListRes gsList)
			{
				string servers = string.Join(",", GameServers.Select(s => "{\"servername\":\"" + s.Value + "\",\"serverstatus\":" + (int)ServerStatus.ServerStatus_Normal + ",\"serverid\":" + s.Key + ",\"isnew\":false,\"tips\":\"\"}"));
				gsList.serverlist = Encoding.UTF8.GetBytes("{\"servercnt\":" + GameServers.Count + ",\"list\":[" + servers + "]}");
				gsList.gsid.AddRange(GameServers.Keys);
			}
			// The versions of the config files: their CRC as the client keeps it in front of the saved file.
			if (response is CS_PacketBinFileVerRes verRes)
			{
				foreach (KeyValuePair<int, KeyValuePair<string, byte[]>> file in ConfigFiles)
				{
					verRes.configtype.Add(file.Key);
					verRes.fn.Add(file.Value.Key);
					byte[] packed = Compress(file.Value.Value);
					verRes.crc32.Add((int)SevenZip.CRC.CalculateDigest(packed, 0, (uint)packed.Length));
				}
			}
			// A config file, LZMA-packed with its coder properties and the CRC of the packed bytes.
			if (response is CS_PacketBinFileRes binRes && ConfigFiles.TryGetValue(binRes.configtype, out KeyValuePair<string, byte[]> config))
			{
				binRes.fn = config.Key;
				binRes.orglen = config.Value.Length;
				MemoryStream prop = new MemoryStream();
				new SevenZip.Compression.LZMA.Encoder().WriteCoderProperties(prop);
				binRes.prop = prop.ToArray();
				binRes.buf = Compress(config.Value);
				binRes.crc32 = (int)SevenZip.CRC.CalculateDigest(binRes.buf, 0, (uint)binRes.buf.Length);
			}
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
			// The guild created, under the id the run gave and the name asked for.
			if (request is CS_PacketGuildCreateReq guild)
				((CS_PacketGuildCreateRes)response).guildinfo = new PacketGuildInfo { guildid = NewGuildId, guildname = guild.name };
			if (request is CS_PacketQuestGetReq questGet)
				lock (Quests) Quests.RemoveAll(q => q.id == questGet.questid);
			if (response is CS_PacketQuestInfoRes questRes)
				lock (Quests) questRes.process_info.AddRange(Quests);
			if (response is CS_PacketPicTaskGetRes picRes)
				picRes.unzippedinfo = PicTaskReward;
			if (response is CS_PacketRankInfoRes rankRes)
				lock (Ranks) rankRes.rankinfo.AddRange(Ranks);
			if (response is CS_PacketActivityInfoRes activityRes)
				lock (Activities) activityRes.activityprocess.AddRange(Activities);
			if (response is CS_PacketActivityGetRes gotRes)
				lock (Activities)
				{
					Activity_Process process = Activities.Find(a => a.id == gotRes.id);
					process.gotmask |= 1 << (gotRes.getid - 1);
					gotRes.gotmask = process.gotmask;
					gotRes.process = process.process;
				}
			if (response is CS_PacketPetInfoRes petsRes)
				lock (Pets) petsRes.petinfo.AddRange(Pets);
			if (response is CS_PacketPetChangeEvolRes evolRes)
				lock (Pets)
				{
					PetInfo pet = Pets.Find(p => p.id == evolRes.petuid);
					pet.curevol = evolRes.evol;
					pet.itemcode = evolRes.itemcode = PetForms.Find(f => f.id == evolRes.petuid && f.curevol == evolRes.evol).itemcode;
				}
			if (response is CS_PacketBabyInfoRes babiesRes)
				lock (Babies) babiesRes.babyinfo.AddRange(Babies);
			if (response is CS_PacketBabyTaskInfoRes tasksRes)
				lock (BabyTasks) tasksRes.taskinfo.AddRange(BabyTasks);
			if (response is CS_PacketBabyAdoptRes adoptRes)
				lock (Babies)
				{
					adoptRes.babyinfo = Adoptable.Find(b => b.gender == adoptRes.gender);
					Adoptable.Remove(adoptRes.babyinfo);
					Babies.Add(adoptRes.babyinfo);
				}
			// A baby evolved rises a form, by the player in the couple house who entered first.
			if (response is CS_PacketBabyEvolRes evolUpRes)
				lock (Babies)
				{
					evolUpRes.newevol = ++Babies.Find(b => b.id == evolUpRes.babyid).evol;
					evolUpRes.usersn = HouseUsers[0].baseinfo.usersn;
				}
			if (response is CS_PacketWeddingRoomlistRes weddingsRes)
				lock (WeddingRooms) weddingsRes.roominfo.AddRange(WeddingRooms);
			if (response is CS_PacketCoupleInfoRes coupleRes)
				coupleRes.coupleinfo = Couple;
			if (response is CS_PacketBabyInRoomRes houseRes)
				lock (HouseUsers)
				{
					houseRes.usersn = HouseUsers[0].baseinfo.usersn;
					houseRes.userinfo.AddRange(HouseUsers);
				}
			// A lobby message is passed on to the whole lobby, its sender too, as a chat notice.
			if (response is CS_PacketChatLobbyRes lobbyRes)
				lobbyRes.res = ret_error_code.ERROR_CHAT_NOTICE;
			if (response is CS_PacketHongbaoInfoRes hongbaoRes)
				lock (HongBaos) hongbaoRes.hongbao.AddRange(HongBaos);
			if (response is CS_PacketHongbaoGetRes takenRes)
				lock (HongBaos)
				{
					HongbaoInfo packet = HongBaos.Find(h => h.id == takenRes.id);
					takenRes.mcash = packet.mlist[packet.recv.Count];
				}
			if (request is CS_PacketBattleSignReq)
				lock (BattleGuilds) BattleGuilds.Add(new GuildBattleSignedGuild { guildid = BattleGuildId });
			if (response is CS_PacketBattleSignInfoRes signInfoRes)
				lock (BattleGuilds)
				{
					signInfoRes.guildinfo.AddRange(BattleGuilds);
					signInfoRes.userinfo.AddRange(BattleMembers);
				}
			if (response is CS_PacketBattleRankInfoRes battleRankRes)
				lock (BattleGuilds) battleRankRes.guildinfo.AddRange(BattleGuilds);
			if (response is CS_PacketBadgeInfoRes badgeRes)
				lock (Badges)
				{
					badgeRes.badgeid.AddRange(Badges);
					badgeRes.inuse.AddRange(Badges.Select(b => false));
				}
			if (request is CS_PacketAchGetReq achGet)
				lock (BadgeTasks) _badgeTasksTaken.Add(achGet.achid);
			if (response is CS_PacketAchInfoRes achRes)
				lock (BadgeTasks)
				{
					achRes.process_info.AddRange(BadgeTasks);
					achRes.done_id.AddRange(_badgeTasksTaken);
				}
			if (response is CS_PacketUserinfoDetailRes detailRes)
				lock (Profiles) detailRes.baseinfo = Profiles.Find(p => p.usersn == ((CS_PacketUserinfoDetailReq)request).targetsn);
			if (response is CS_PacketRoomAnchorMucicRes anchorRes)
				lock (Anchors) anchorRes.anchorinfo = Anchors.Find(a => a.usersn == anchorRes.anchor_sn);
			if (response is CS_PacketSearchMediaRes mediaRes)
				lock (Media) mediaRes.info.AddRange(Media.Where(m => m.name != null && m.name.Contains(((CS_PacketSearchMediaReq)request).content)));
			if (request is CS_PacketLadderInfoReq && Ladder != null)
				response = CopyFields(request, Ladder);
			if (response is CS_PacketRoomGetUdpAddrRes udpRes)
			{
				udpRes.ip = "127.0.0.1";
				udpRes.port = ((IPEndPoint)_voice.Client.LocalEndPoint).Port;
			}
			// The singer's sound settings are passed on to the room as they came.
			if (request is CS_PacketSetSongReq)
				response = request;
			if (response is CS_PacketRoomSelectSongRes songRes)
				songRes.usersn = SelfSn;
			if (response is CS_PacketHouseEnterPosRes seatRes)
				seatRes.usersn = SelfSn;
			if (response is CS_PacketGameEndRes endRes)
				lock (Results) endRes.record.AddRange(Results);
			if (request is CS_PacketRechargeInfoReq && Recharge != null)
				response = CopyFields(request, Recharge);
			if (request is CS_PacketSevenDayInfoReq)
				response = SevenDays == null ? null : CopyFields(request, SevenDays);
			if (request is CS_PacketGetPhpSvrInfoReq && MediaService != null)
				response = CopyFields(request, MediaService);
			if (request is CS_PacketClawToyInfoReq && ClawToy != null)
				response = CopyFields(request, ClawToy);
			if (request is CS_PacketWawaRewardInfoReq && WawaReward != null)
				response = CopyFields(request, WawaReward);
			if (response is CS_PacketClawToyIsGetRes isGetRes)
				isGetRes.bGet = ClawToy != null && ClawToy.itemId.Contains(isGetRes.itemId);
			return response;
		}

		// The role created, as the self info gives it.
		PacketBaseInfo RoleInfo()
		{
			PacketBaseInfo info = CopyFields(_role, new PacketBaseInfo { usersn = 1 });
			info.defaultavatar.AddRange(_role.defaultavatar);
			return info;
		}

		static T CopyFields<T>(object from, T to)
		{
			foreach (PropertyInfo p in to.GetType().GetProperties().Where(p => p.CanWrite))
			{
				PropertyInfo source = from.GetType().GetProperty(p.Name);
				if (source != null && source.PropertyType == p.PropertyType) p.SetValue(to, source.GetValue(from));
				// A number one side holds as an enum or a flag the other holds as an int (gamemode, isrand).
				else if (source != null && Number(source.PropertyType) && Number(p.PropertyType))
				{
					object v = source.GetValue(from);
					p.SetValue(to, p.PropertyType.IsEnum ? Enum.ToObject(p.PropertyType, Convert.ToInt32(v)) : Convert.ChangeType(v.GetType().IsEnum ? Convert.ToInt32(v) : v, p.PropertyType));
				}
			}
			return to;
		}

		static bool Number(Type t) => t.IsEnum || t == typeof(int) || t == typeof(bool);

		static byte[] Compress(byte[] data)
		{
			MemoryStream packed = new MemoryStream();
			new SevenZip.Compression.LZMA.Encoder().Code(new MemoryStream(data), packed, data.Length, -1, null);
			return packed.ToArray();
		}

		public void Dispose()
		{
			_listener.Stop();
			_voice.Close();
			lock (_clients) foreach (TcpClient c in _clients) c.Close();
		}
	}
}
