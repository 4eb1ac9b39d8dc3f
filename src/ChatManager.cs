using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// Keeps the chat of every channel: receives the chat packets, sends the player's messages, knows
/// the senders, the read state and the player's pen and bubble skin, and saves the log per player.
/// Windows read the lists by index: a message has a rising idx, and a window asks for those above
/// the last one it shows.
/// </summary>
public class ChatManager
{
	public static string NICKCOLOR = "ffd800";
	public static string SYSCOLOR = "ff0000";

	// Seconds of a pen or skin bought for a limited time never reach this; one bought for good is
	// stored as twice this.
	public static int maxLimitTimeItem = 10 * 365 * 24 * 3600;

	// Most messages kept per channel.
	public const int MAX_CHAT_COUNT = 100;

	// Most characters (a CJK character counts as one, two ASCII ones as one) in a typed message.
	public const int MAX_MESSAGE_LENGTH = 40;

	public string labatitle = "喇叭";
	public string dangqiantitle = "当前";
	public string jiazutitle = "家族";
	public string siliaotitle = "私聊";
	public string fangjiantitle = "房间";
	public string xitongtitle = "系统";

	private static ChatManager _instance;

	private Dictionary<ChatChannel, List<ChatMessage>> _messages = new Dictionary<ChatChannel, List<ChatMessage>>();
	private Dictionary<int, UserSimpleInfo> _users = new Dictionary<int, UserSimpleInfo>();
	private List<ChatChannel> _currentChannels = new List<ChatChannel>();
	// The player whose log is loaded; 0 before one is.
	private int _logOwner;

	public static ChatManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ChatManager();
			}
			return _instance;
		}
	}

	public ChatManager()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_PRIVATE, OnChatPrivateRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, OnChatRoomRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_GUILD, OnChatGuildRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_XIAOLABA, OnChatXiaoLaBaRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, OnChatDaLaBaRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LOBBY, OnChatLobbyRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LEAVEWORD, OnChatLeaveMsgRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, OnChatCoupleHouseRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_SYSTEM_GONGGAO, OnSystemGonggaoRes);
	}

	#region 画笔和气泡

	public int DEFAULT_PENCIL
	{
		get { return GetDefaultSettingID((int)PENBG_TYPE.TYPE_COLOR_PEN); }
	}

	public int DEFAULT_SKIN
	{
		get { return GetDefaultSettingID((int)PENBG_TYPE.TYPE_QIPAO); }
	}

	/// <summary>
	/// The pen in use, else the default one.
	/// </summary>
	public int PencilID
	{
		get { return GetInUseID(PENBG_TYPE.TYPE_COLOR_PEN, DEFAULT_PENCIL); }
	}

	/// <summary>
	/// The bubble skin in use, else the default one.
	/// </summary>
	public int SkinID
	{
		get { return GetInUseID(PENBG_TYPE.TYPE_QIPAO, DEFAULT_SKIN); }
	}

	private int GetDefaultSettingID(int type)
	{
		foreach (ChatSettingInfo info in Singleton<DataManager>.Instance._chatSettingDatas.GetUnits().Values)
		{
			if (info.def && info.type == type)
			{
				return info.id;
			}
		}
		return 0;
	}

	private int GetInUseID(PENBG_TYPE type, int defaultID)
	{
		RoleData self = RoleManager.Instance.SelfData;
		if (self != null)
		{
			foreach (PenInfo pen in self.GetPenInfo())
			{
				if (pen.type == type && pen.inuse && pen.remainsec > 0)
				{
					return pen.itemcode;
				}
			}
		}
		return defaultID;
	}

	public ChatSettingInfo GetChatSettingInfoByID(int id)
	{
		if (!Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey(id))
		{
			return null;
		}
		return Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(id);
	}

	/// <summary>
	/// True for a default pen or skin, and for one the player holds and whose time is not up.
	/// </summary>
	public bool checkChatItemHold(int id)
	{
		ChatSettingInfo info = GetChatSettingInfoByID(id);
		if (info != null && info.def)
		{
			return true;
		}
		RoleData self = RoleManager.Instance.SelfData;
		if (self == null)
		{
			return false;
		}
		foreach (PenInfo pen in self.GetPenInfo())
		{
			if (pen.itemcode == id && pen.remainsec > 0)
			{
				return true;
			}
		}
		return false;
	}

	#endregion

	#region 玩家信息

	public void UpdateUserSimpleInfo(UserSimpleInfo info)
	{
		_users[info.usersn] = info;
	}

	/// <summary>
	/// The player as last seen in a chat or a profile; the local player is always known. Null for
	/// anyone else not seen yet.
	/// </summary>
	public UserSimpleInfo GetUserSimpleInfoBySn(int sn)
	{
		UserSimpleInfo info;
		if (_users.TryGetValue(sn, out info))
		{
			return info;
		}
		RoleData self = RoleManager.Instance.SelfData;
		if (self != null && self.ID == sn)
		{
			info = new UserSimpleInfo();
			info.usersn = self.ID;
			info.name = self.Name;
			info.gender = self.Gender == Gender.Girl ? GENDER.GENDER_FEMALE : GENDER.GENDER_MALE;
			info.level = self.Level;
			return info;
		}
		return null;
	}

	/// <summary>
	/// The name as a chat line shows it: a VIP's name in the VIP colour.
	/// </summary>
	public string GetColorName(UserSimpleInfo user)
	{
		if (user == null)
		{
			return string.Empty;
		}
		if (user.viplevel > 0)
		{
			return string.Format("[{0}]{1}[-]", "ff3f3f", user.name);
		}
		return user.name;
	}

	#endregion

	#region 文本检查

	/// <summary>
	/// The text as the game's own check gives it (Helper.ValidateText).
	/// </summary>
	public string ValidateText(string text)
	{
		return Helper.ValidateText(text);
	}

	/// <summary>
	/// The label's text cut to MAX_MESSAGE_LENGTH, for an input whose text grows past it.
	/// </summary>
	public string CheckMessageLength(MyUILabel label)
	{
		if (label == null || string.IsNullOrEmpty(label.text))
		{
			return string.Empty;
		}
		return Helper.CheckCharCount(label.text, MAX_MESSAGE_LENGTH);
	}

	// An empty message is not sent.
	private bool CanSend(string content)
	{
		if (string.IsNullOrEmpty(content))
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2393));
			return false;
		}
		return true;
	}

	#endregion

	#region 发送

	public void SendChatRoomReq(string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketChatRoomReq req = new CS_PacketChatRoomReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_ROOM;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	public void SendChatCoupleHouseReq(string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketBabyRoomTalkReq req = new CS_PacketBabyRoomTalkReq();
		req.id1 = PacketID.SOCIAL_PROTOCOL;
		req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TALK;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	public void SendChatDaLaBaReq(string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketChatDalabaReq req = new CS_PacketChatDalabaReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_DALABA;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	public void SendChatXiaoLaBaReq(string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketChatXiaolabaReq req = new CS_PacketChatXiaolabaReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_XIAOLABA;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	public void SendChatGuildReq(string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketChatGuildReq req = new CS_PacketChatGuildReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_GUILD;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	public void SendChatLobbyReq(string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketChatLobbyReq req = new CS_PacketChatLobbyReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_LOBBY;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	/// <summary>
	/// The server does not echo a private message to its sender, so it is listed here at once.
	/// </summary>
	public void SendChatPrivateReq(int targetsn, string content, int type)
	{
		if (!CanSend(content))
		{
			return;
		}
		CS_PacketChatPrivateReq req = new CS_PacketChatPrivateReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_PRIVATE;
		req.targetsn = targetsn;
		req.content = content;
		req.type = type;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);

		ChatMessage message = ChatMessage.CreateBySelf(targetsn, content, ChatChannel.Private, type);
		if (message != null)
		{
			message.SetIdx();
			AddMessage(message);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_Refresh);
		}
	}

	/// <summary>
	/// Asks for the private messages left while the player was away.
	/// </summary>
	public void SendChatLeaveMsgReq()
	{
		CS_PacketLeaveWordReq req = new CS_PacketLeaveWordReq();
		req.id1 = PacketID.CHAT_PROTOCOL;
		req.id2 = PacketID2.CHAT_LEAVEWORD;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	#endregion

	#region 接收

	private static readonly PacketID2[] ChatRes = { PacketID2.CHAT_XIAOLABA, PacketID2.CHAT_DALABA, PacketID2.CHAT_PRIVATE, PacketID2.CHAT_ROOM, PacketID2.CHAT_GUILD, PacketID2.CHAT_LOBBY };

	/// <summary>
	/// Registers (or unregisters) a chat window's handler for every chat answer, after the manager's own.
	/// </summary>
	public static void WatchChatRes(HandleMsgCallback callback, bool watch)
	{
		foreach (PacketID2 id2 in ChatRes)
		{
			if (watch)
			{
				Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, id2, callback);
			}
			else
			{
				Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, id2, callback);
			}
		}
	}

	// Each handler rewinds the stream after reading, for the windows registered after it.
	private T Read<T>(MemoryStream ms)
	{
		ms.Position = 0;
		T packet = Serializer.Deserialize<T>(ms);
		ms.Position = 0;
		return packet;
	}

	private void OnChatPrivateRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketChatPrivateRes>(ms)));
	}

	private void OnChatRoomRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketChatRoomRes>(ms)));
	}

	private void OnChatGuildRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketChatGuildRes>(ms)));
	}

	private void OnChatXiaoLaBaRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketChatXiaolabaRes>(ms)));
	}

	private void OnChatDaLaBaRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketChatDalabaRes>(ms)));
	}

	private void OnChatLobbyRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketChatLobbyRes>(ms)));
	}

	private void OnChatCoupleHouseRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketBabyRoomTalkRes>(ms)));
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_Refresh);
	}

	private void OnSystemGonggaoRes(MemoryStream ms)
	{
		AddMessage(ChatMessage.CreateByMsg(Read<CS_PacketSystemGonggaoRes>(ms)));
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_Refresh);
	}

	private void OnChatLeaveMsgRes(MemoryStream ms)
	{
		CS_PacketLeaveWordRes res = Read<CS_PacketLeaveWordRes>(ms);
		foreach (CS_PacketChatPrivateRes word in res.leaveword)
		{
			AddMessage(ChatMessage.CreateByMsg(word));
		}
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_Refresh);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SetIcon);
	}

	/// <summary>
	/// Files a message under its channel; one that arrives on a channel being shown is read at once.
	/// A packet that carries no chat gives null and is skipped.
	/// </summary>
	private void AddMessage(ChatMessage message)
	{
		if (message == null)
		{
			return;
		}
		LoadLog();
		if (message.channel != ChatChannel.Private && _currentChannels.Contains(message.channel))
		{
			message.SetRead();
		}
		List<ChatMessage> list = GetChannelList(message.channel);
		list.Add(message);
		if (list.Count > MAX_CHAT_COUNT)
		{
			list.RemoveRange(0, list.Count - MAX_CHAT_COUNT);
		}
	}

	private List<ChatMessage> GetChannelList(ChatChannel channel)
	{
		List<ChatMessage> list;
		if (!_messages.TryGetValue(channel, out list))
		{
			list = new List<ChatMessage>();
			_messages.Add(channel, list);
		}
		return list;
	}

	#endregion

	#region 查询

	/// <summary>
	/// The channels the open chat window shows.
	/// </summary>
	public void SetCurrentChannel(params ChatChannel[] channels)
	{
		_currentChannels.Clear();
		_currentChannels.AddRange(channels);
	}

	/// <summary>
	/// The messages of a channel with an idx above maxIdx, oldest first; sn picks one conversation
	/// (the other player of a private chat, the sender elsewhere), 0 takes all. Messages returned
	/// for a private conversation are read from then on.
	/// </summary>
	public List<ChatMessage> GetChatMessageList(ChatChannel channel, int maxIdx, int sn)
	{
		LoadLog();
		List<ChatMessage> result = new List<ChatMessage>();
		bool readChanged = false;
		foreach (ChatMessage message in GetChannelList(channel))
		{
			if (message.idx <= maxIdx || (sn != 0 && message.GetSlotSn() != sn))
			{
				continue;
			}
			if (!message.read && (channel != ChatChannel.Private || sn != 0))
			{
				message.SetRead();
				readChanged = true;
			}
			result.Add(message);
		}
		if (readChanged)
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SetIcon);
		}
		return result;
	}

	/// <summary>
	/// The messages of several channels with an idx above maxIdx, in the order they came.
	/// </summary>
	public List<ChatMessage> GetAllChatMessageList(int maxIdx, int sn, ChatChannel[] channels)
	{
		List<ChatMessage> result = new List<ChatMessage>();
		foreach (ChatChannel channel in channels)
		{
			result.AddRange(GetChatMessageList(channel, maxIdx, sn));
		}
		result.Sort((a, b) => a.idx.CompareTo(b.idx));
		return result;
	}

	/// <summary>
	/// True when the channel (or, with sn other than 0, that conversation) holds an unread message.
	/// </summary>
	public bool IsChatUnRead(ChatChannel channel, int sn)
	{
		LoadLog();
		foreach (ChatMessage message in GetChannelList(channel))
		{
			if (!message.read && (sn == 0 || message.GetSlotSn() == sn))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The player of the oldest unread private message, else of the latest private chat; 0 if
	/// there is none.
	/// </summary>
	public int GetFirstPrivateChatSn()
	{
		LoadLog();
		List<ChatMessage> list = GetChannelList(ChatChannel.Private);
		foreach (ChatMessage message in list)
		{
			if (!message.read)
			{
				return message.GetSlotSn();
			}
		}
		if (list.Count > 0)
		{
			return list[list.Count - 1].GetSlotSn();
		}
		return 0;
	}

	/// <summary>
	/// Drops a channel's messages: all with sn -1, else those of that conversation.
	/// </summary>
	public void ClearChannel(ChatChannel channel, int sn)
	{
		List<ChatMessage> list = GetChannelList(channel);
		if (sn == -1)
		{
			list.Clear();
		}
		else
		{
			list.RemoveAll(message => message.GetSlotSn() == sn);
		}
	}

	#endregion

	#region 聊天记录

	private string LogPath(int owner)
	{
		return string.Format("{0}/chatlog_{1}.bin", Application.persistentDataPath, owner);
	}

	/// <summary>
	/// Keeps every channel within MAX_CHAT_COUNT messages, and the saved log with it.
	/// </summary>
	public void CheckChatLogMaxSize()
	{
		LoadLog();
		foreach (List<ChatMessage> list in _messages.Values)
		{
			if (list.Count > MAX_CHAT_COUNT)
			{
				list.RemoveRange(0, list.Count - MAX_CHAT_COUNT);
			}
		}
	}

	/// <summary>
	/// Writes the player's chat of the logged channels, with their senders, to the log file.
	/// </summary>
	public void SaveLog()
	{
		if (_logOwner == 0)
		{
			return;
		}
		ClientChatLog log = new ClientChatLog();
		HashSet<int> senders = new HashSet<int>();
		foreach (KeyValuePair<ChatChannel, List<ChatMessage>> pair in _messages)
		{
			if (pair.Key != ChatChannel.World && pair.Key != ChatChannel.Area && pair.Key != ChatChannel.Guild &&
				pair.Key != ChatChannel.Room && pair.Key != ChatChannel.Private)
			{
				continue;
			}
			foreach (ChatMessage message in pair.Value)
			{
				ClientChatLog.ChatInfo info;
				message.FillData(out info);
				log.chatInfoList.Add(info);
				senders.Add(message.sendusersn);
				senders.Add(message.recvusersn);
			}
		}
		foreach (int sn in senders)
		{
			UserSimpleInfo user;
			if (_users.TryGetValue(sn, out user))
			{
				ClientChatLog.UserSimpleInfo info;
				user.FillData(out info);
				log.userInfoList.Add(info);
			}
		}
		try
		{
			using (FileStream fs = File.Create(LogPath(_logOwner)))
			{
				Serializer.Serialize(fs, log);
			}
		}
		catch (IOException e)
		{
			Debugger.LogWarning("chat log not saved: " + e.Message);
		}
	}

	// Once a player is logged in, reads the log saved for them (once per player).
	private void LoadLog()
	{
		RoleData self = RoleManager.Instance.SelfData;
		if (self == null || self.ID == _logOwner)
		{
			return;
		}
		_logOwner = self.ID;
		_messages.Clear();
		string path = LogPath(_logOwner);
		if (!File.Exists(path))
		{
			return;
		}
		try
		{
			ClientChatLog log;
			using (FileStream fs = File.OpenRead(path))
			{
				log = Serializer.Deserialize<ClientChatLog>(fs);
			}
			foreach (ClientChatLog.UserSimpleInfo info in log.userInfoList)
			{
				UpdateUserSimpleInfo(UserSimpleInfo.CreateByMsg(info));
			}
			foreach (ClientChatLog.ChatInfo info in log.chatInfoList)
			{
				ChatMessage message = ChatMessage.CreateByMsg(info);
				if (message != null)
				{
					GetChannelList(message.channel).Add(message);
					// New messages are numbered after the saved ones.
					if (message.idx >= ChatMessage.g_idx)
					{
						ChatMessage.g_idx = message.idx + 1;
					}
				}
			}
		}
		catch (IOException e)
		{
			Debugger.LogWarning("chat log not read: " + e.Message);
		}
	}

	#endregion
}
