/*
 * Runs a two-part chat panel: the upper list shows channel, private, guild, system and other
 * messages, and the lower list shows room messages. OnInit subscribes to chat network packets and
 * client notifications, and OnDestroy removes the same set. Every notification pulls from
 * ChatManager the messages after the last idx each list holds, appends them to the local copy and
 * passes them to that list's ChatListUI. The input area sends room text or starts a voice
 * recording. The panel has four layout types (0 to 3), each stored as a position snapshot, and
 * changes between them by lerping every frame through callbacks attached to updateHelp.
 */
using BELROREN;
using Common;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Implements ChatInfo.ChatWindowUpdate through AttachUpdate and DettachUpdate. Both ChatListUI
/// instances receive this window, so they can hook their own per-frame work into the same
/// updateHelp.
/// </summary>
public class SmallChatBoardRoom : UIWindow, ChatInfo.ChatWindowUpdate
{
	/// <summary>
	/// Holds every per-frame callback, for the lists and for the move animation. It is created in
	/// OnOpen and destroyed in OnClose, so AttachUpdate must not run before OnOpen.
	/// </summary>
	private ChatInfo.UpdateHelp updateHelp = null;

	private UIButton enlargeButton;

	private UISprite newMsgRedSprite;

	private GameObject chat_s;

	private GameObject chatborad;

	private GameObject scrollview;

	private GameObject container;

	private GameObject chatelement;

	private ChatInfo.ChatItemManagerHall chatItemManager;

	private ChatInfo.ChatListUI chatListUI;

	/// <summary>
	/// Local copy of the upper list's messages. Its last entry's idx is the watermark for the next
	/// fetch in OnNewChatReach.
	/// </summary>
	private List<ChatMessage> messagesup;

	private GameObject chat_r;

	private GameObject chat_rborad;

	private GameObject chat_rscrollview;

	private GameObject chat_rcontainer;

	private ChatInfo.ChatItemManagerRoom chatItemManagerRoom;

	private ChatInfo.ChatListUI chatListUIRoom;

	/// <summary>
	/// Local copy of the room list's messages, used the same way by OnNewChatReach2.
	/// </summary>
	private List<ChatMessage> messagesdown;

	private GameObject sendmultiarea;

	private GameObject sendmultitxt;

	private UIInput sendmultiInput;

	private UIButton sendmultiSendButton;

	private UIButton sendmultiExpButton;

	private UIButton sendmultiSoundButton;

	private GameObject sendmultisound;

	private UIButton sendmultiTxtButton;

	private UIEventListener sendmultiSoundRecord;

	private GameObject downButton;

	private GameObject upButton;

	private UISprite chat_sbg;

	private UISprite chat_rbg;

	private UIButton paopaobtn;

	/// <summary>
	/// True from the moment StartSoundRecord opens the record window until the press is released.
	/// It is reported to tick-beat queries in chatsoundTickBeat.
	/// </summary>
	private bool soundRecordTag = false;

	/// <summary>
	/// Holds the latest press state of the talk sprite. StartSoundRecord checks it, so a validity
	/// callback that arrives after release opens no window.
	/// </summary>
	private bool multisoundpress = false;

	/// <summary>
	/// Layout type before the last finished move. It is written by finishMoveUp and finishMoveDown.
	/// </summary>
	private int _prechatuitype = 2;

	/// <summary>
	/// Current layout type. beginMoveUp and beginMoveDown map it to a snapshot: 0 to _uiInfo4, 1 to
	/// _uiInfo3, 2 to _uiInfo1, and anything else to _uiInfo2. The panel starts at 2.
	/// </summary>
	private int _chatuitype = 2;

	/// <summary>
	/// Layout the running move aims for. dlgAnim compares it with _chatuitype to decide whether the
	/// move finishes as a move down or a move up.
	/// </summary>
	private int _targetchatuitype = 2;

	private bool isanim = false;

	/// <summary>
	/// Units per second used to turn a move distance into _animtime. For example, a 500-unit move
	/// takes 0.5 s.
	/// </summary>
	private float _movespeed = 1000f;

	private float _animtime = 0.2f;

	/// <summary>
	/// Subtracted once from moveupheight1 in MoveParamInit, turning 56 into 32. It is also added to
	/// room background heights and to _chat1height.
	/// </summary>
	private int _fixheight = 24;

	private int moveupheight1 = 56;

	private int moveupheight2 = 107;

	/// <summary>
	/// Layout snapshots built once by MoveParamInit: _uiInfo1 is type 2, _uiInfo2 is type 3,
	/// _uiInfo3 is type 1 and _uiInfo4 is type 0.
	/// </summary>
	private SmallChatBoardRoom.UIPosInfo _uiInfo1;

	private SmallChatBoardRoom.UIPosInfo _uiInfo2;

	private SmallChatBoardRoom.UIPosInfo _uiInfo3;

	private SmallChatBoardRoom.UIPosInfo _uiInfo4;

	private bool _isbig = false;

	/// <summary>
	/// Room list clip height at init plus _fixheight. Moves down shrink the room list back to this
	/// size.
	/// </summary>
	private int _chat1height;

	/// <summary>
	/// Upper list clip height at init. Types 0 and 1 shift the panel down by this amount.
	/// </summary>
	private int _chat2height;

	/// <summary>
	/// Start and end snapshots of the running move. They are chosen by beginMoveUp or beginMoveDown
	/// and read every frame by dlgAnim.
	/// </summary>
	private SmallChatBoardRoom.UIPosInfo _begionpos;

	private SmallChatBoardRoom.UIPosInfo _endpos;

	/// <summary>
	/// Seconds elapsed since the current move started. It is reset to 0 by each beginMove call.
	/// </summary>
	private float _timedelay;

	/// <summary>
	/// Every handler added here has a matching Unregister in OnDestroy. A new subscription needs
	/// both lines, or it outlives the window.
	/// </summary>
	protected override void OnInit()
	{
		ChatManager.Instance.CheckChatLogMaxSize();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_XIAOLABA, new HandleMsgCallback(this.onXiaoLaBaRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, new HandleMsgCallback(this.onDaLaBaRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_PRIVATE, new HandleMsgCallback(this.onChatPrivateRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, new HandleMsgCallback(this.onChatRoomRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_GUILD, new HandleMsgCallback(this.onChatGuildRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LOBBY, new HandleMsgCallback(this.onLoggyRes));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_Refresh, new ClinetMessage(this.cusMsgReach));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SetIcon, new ClinetMessage(this.RedIconReSet));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(this.onSoundNotice));
		// Tick-beat queries pass a List<bool>, and chatsoundTickBeat adds this window's recording
		// flag to it.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, new ClinetMessage(this.chatsoundTickBeat));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_KSong, MsgAction.MA_Start, new ClinetMessage(this.onKSongStart));
	}

	protected override void OnDestroy()
	{
		// Saves the chat log before the handlers are removed.
		ChatManager.Instance.SaveLog();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_XIAOLABA, new HandleMsgCallback(this.onXiaoLaBaRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, new HandleMsgCallback(this.onDaLaBaRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_PRIVATE, new HandleMsgCallback(this.onChatPrivateRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, new HandleMsgCallback(this.onChatRoomRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_GUILD, new HandleMsgCallback(this.onChatGuildRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LOBBY, new HandleMsgCallback(this.onLoggyRes));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_Refresh, new ClinetMessage(this.cusMsgReach));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SetIcon, new ClinetMessage(this.RedIconReSet));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(this.onSoundNotice));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, new ClinetMessage(this.chatsoundTickBeat));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_KSong, MsgAction.MA_Start, new ClinetMessage(this.onKSongStart));
	}

	/// <summary>
	/// Each reference lookup and list set-up must come before MoveParamInit, which reads the
	/// transforms and both list panels' clip regions. HandleWithKTV comes last because it may
	/// attach a move that uses the snapshots.
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		// Marks these six channels as current while the window is open. OnClose resets this to an
		// empty array.
		ChatManager.Instance.SetCurrentChannel(new ChatChannel[]
		{
			ChatChannel.World,
			ChatChannel.Area,
			ChatChannel.Guild,
			ChatChannel.Room,
			ChatChannel.Private,
			ChatChannel.Channel
		});
		this.updateHelp = new ChatInfo.UpdateHelp();
		this.messagesup = new List<ChatMessage>();
		this.messagesdown = new List<ChatMessage>();
		this.chat_s = base.GetChild("small_chat_window/BottomLeft/Chat_S");
		this.chat_sbg = base.GetChildComponent<UISprite>("small_chat_window/BottomLeft/Chat_S/Sprite");
		this.chatborad = base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad");
		this.scrollview = base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View");
		this.container = base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container");
		this.chatelement = base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container/ChatElement");
		// ChatElement only serves as a template passed to the item managers, so the original stays
		// hidden.
		this.chatelement.SetActive(false);
		this.enlargeButton = base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Enlarge");
		UIEventListener.Get(this.enlargeButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnEnlargeClick);
		this.newMsgRedSprite = base.GetChildComponent<UISprite>("small_chat_window/BottomLeft/Enlarge/Sprite");
		this.chatItemManager = new ChatInfo.ChatItemManagerHall();
		this.chatItemManager.SetTemplet(this.chatelement, base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container/ChatElementSys"));
		this.chatListUI = new ChatInfo.ChatListUI(this.chatItemManager, this);
		this.chatListUI.Init(this.chatborad);
		this.CopyData();
		this.chatListUI.SwitchChatChannel(this.messagesup);
		// A show limit of 50 is set on the upper list only. The room list gets no limit here.
		this.chatListUI.SetShowNumLimit(50);
		this.chat_r = base.GetChild("small_chat_window/BottomLeft/Chat_R");
		this.chat_rbg = base.GetChildComponent<UISprite>("small_chat_window/BottomLeft/Chat_R/Sprite");
		this.chat_rborad = base.GetChild("small_chat_window/BottomLeft/Chat_R/ChatBorad");
		this.chat_rscrollview = base.GetChild("small_chat_window/BottomLeft/Chat_R/ChatBorad/Scroll View");
		this.chat_rcontainer = base.GetChild("small_chat_window/BottomLeft/Chat_R/ChatBorad/Scroll View/Container");
		this.chatItemManagerRoom = new ChatInfo.ChatItemManagerRoom();
		// The room item manager reuses ChatElement twice and the system element from the upper
		// board, because Chat_R has no element templates of its own.
		this.chatItemManagerRoom.SetTemplet(this.chatelement, this.chatelement, base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container/ChatElementSys"));
		this.chatListUIRoom = new ChatInfo.ChatListUI(this.chatItemManagerRoom, this);
		this.chatListUIRoom.Init(this.chat_rborad);
		this.CopyData2();
		this.chatListUIRoom.SwitchChatChannel(this.messagesdown);
		this.sendmultiarea = base.GetChild("small_chat_window/BottomLeft/Chat_Input");
		this.sendmultitxt = base.GetChild("small_chat_window/BottomLeft/Chat_Input/txt");
		this.sendmultiInput = base.GetChildComponent<UIInput>("small_chat_window/BottomLeft/Chat_Input/txt/InputChat");
		EventDelegate.Add(this.sendmultiInput.onChange, new EventDelegate.Callback(this.SendMultiInputOnChange));
		this.sendmultiSendButton = base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_Input/txt/ButtonSend");
		EventDelegate.Add(this.sendmultiSendButton.onClick, new EventDelegate.Callback(this.OnSendMultiSendButtonClick));
		this.sendmultiExpButton = base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_Input/txt/ButtonExpression");
		UIEventListener.Get(this.sendmultiExpButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnExpressionButtonClick);
		this.sendmultiSoundButton = base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_Input/txt/ButtonSound");
		UIEventListener.Get(this.sendmultiSoundButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnMultiGoSoundButtonClick);
		this.sendmultisound = base.GetChild("small_chat_window/BottomLeft/Chat_Input/sound");
		this.sendmultiTxtButton = base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_Input/sound/Buttontxt");
		UIEventListener.Get(this.sendmultiTxtButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnMultiGoTxtButtonClick);
		this.sendmultiSoundRecord = base.GetChildComponent<UIEventListener>("small_chat_window/BottomLeft/Chat_Input/sound/SpriteTalk");
		this.sendmultiSoundRecord.onPress = new UIEventListener.BoolDelegate(this.OnMultiSoundRecordPress);
		this.downButton = base.GetChild("small_chat_window/BottomLeft/Chat_S/ButtonDown");
		EventDelegate.Add(base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_S/ButtonDown/btn").onClick, new EventDelegate.Callback(this.OnDownClick));
		// Type 2 is the starting layout, so only the up button is shown. Each move swaps which of
		// the two buttons is visible.
		this.downButton.gameObject.SetActive(false);
		this.upButton = base.GetChild("small_chat_window/BottomLeft/Chat_S/ButtonUp");
		EventDelegate.Add(base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_S/ButtonUp/btn").onClick, new EventDelegate.Callback(this.OnUpClick));
		this.upButton.gameObject.SetActive(true);
		// Tapping the empty Drag area of either list opens the full chat window.
		UIEventListener.Get(base.GetChild("small_chat_window/BottomLeft/Chat_R/ChatBorad/Scroll View/Container/Drag")).onClick = new UIEventListener.VoidDelegate(this.onEmptyClick);
		UIEventListener.Get(base.GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container/Drag")).onClick = new UIEventListener.VoidDelegate(this.onEmptyClick);
		this.paopaobtn = base.GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_S/paopao/paopao");
		// The bubble button opens the chat window on the private channel at the first private
		// chat. It is visible only while private chat is unread.
		UIEventListener.Get(this.paopaobtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.onEmpty1Click);
		this.setRedIcon();
		// Must run while the panel is still at type 2, because every snapshot is derived from the
		// current transforms.
		this.MoveParamInit();
		this.HandleWithKTV();
	}

	protected override void OnClose()
	{
		// Destroying updateHelp drops every attached callback, including a move that is still
		// running.
		this.updateHelp.Destroy();
		ChatManager.Instance.SetCurrentChannel(new ChatChannel[0]);
	}

	protected override bool OnUpdate(float time)
	{
		// The window's per-frame result is whatever updateHelp reports for its attached callbacks.
		return this.updateHelp.OnUpdate(time);
	}

	private void OnEnlargeClick(GameObject _ob)
	{
		// While a karaoke game is running in the current room, a tip appears instead of the chat
		// window.
		if (Room.CurrentRoom != null && Room.IsGaming() && Room.CurrentRoom.RoomInfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9169), 0.5f, null);
		}
		else
		{
			UIManager.OpenWindow("ChatWindow", new object[0]);
		}
	}

	/// <summary>
	/// Does nothing while ChatRecord reports IsRefuseWork, and opens the chat window only if one is
	/// not already open.
	/// </summary>
	private void onEmptyClick(GameObject go)
	{
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			return;
		}
		if (UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
		{
			UIManager.OpenWindow(UINames.ChatWindow.ToString(), new object[0]);
		}
	}

	private void onEmpty1Click(GameObject go)
	{
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			return;
		}
		if (UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
		{
			UIManager.OpenWindow(UINames.ChatWindow.ToString(), new object[]
			{
				ChatChannel.Private,
				ChatManager.Instance.GetFirstPrivateChatSn()
			});
		}
	}

	/// <summary>
	/// Callback handed to the InputExpression window. A non-string, null or empty argument becomes
	/// null or empty after the `as` cast and is ignored; any other string is appended to the input
	/// text.
	/// </summary>
	private void InsertExpression(object _ob)
	{
		Debugger.Log(_ob as string);
		string text = _ob as string;
		UIInput input = this.sendmultiInput;
		if (!string.IsNullOrEmpty(text) && input != null)
		{
			input.value += text;
		}
	}

	private void OnExpressionButtonClick(GameObject _ob)
	{
		UIManager.OpenWindow("InputExpression", new object[]
		{
			new MethodCallback2(this.InsertExpression)
		});
	}

	/// <summary>
	/// Every non-empty edit is replaced by ChatManager's length-checked text taken from the input's
	/// label, which caps the message as it is typed.
	/// </summary>
	private void SendMultiInputOnChange()
	{
		if (string.IsNullOrEmpty(this.sendmultiInput.value))
		{
			return;
		}
		this.sendmultiInput.value = ChatManager.Instance.CheckMessageLength(this.sendmultiInput.label as MyUILabel);
	}

	/// <summary>
	/// Empty input is ignored. Otherwise the text is sent as room chat with 0 as the second
	/// argument, and the box is cleared only after the send call.
	/// </summary>
	private void OnSendMultiSendButtonClick()
	{
		if (string.IsNullOrEmpty(this.sendmultiInput.value))
		{
			return;
		}
		string value = this.sendmultiInput.value;
		ChatManager.Instance.SendChatRoomReq(value, 0);
		this.sendmultiInput.value = string.Empty;
	}

	/// <summary>
	/// When ChatRecord reports IsRefuseWork, a tip is shown and the input stays in text mode.
	/// </summary>
	private void OnMultiGoSoundButtonClick(GameObject _ob)
	{
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9167), 0.5f, null);
			return;
		}
		this.sendmultitxt.SetActive(false);
		this.sendmultisound.SetActive(true);
	}

	private void OnMultiGoTxtButtonClick(GameObject _ob)
	{
		this.sendmultitxt.SetActive(true);
		this.sendmultisound.SetActive(false);
	}

	/// <summary>
	/// A press asks ChatRecord.IsValid to call StartSoundRecord back, unless a record window is
	/// already open. A release dispatches CancelRecord only if recording started. The press state
	/// is stored before the refuse check, so a later callback sees the release.
	/// </summary>
	private void OnMultiSoundRecordPress(GameObject go, bool _press)
	{
		this.multisoundpress = _press;
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9167), 0.5f, null);
			return;
		}
		if (_press && UIManager.GetWindow("ChatRecordWindow") != null)
		{
			return;
		}
		if (_press)
		{
			Singleton<ChatRecord>.Instance.IsValid(new MethodCallback1(this.StartSoundRecord));
		}
		else if (this.soundRecordTag)
		{
			this.soundRecordTag = false;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[]
			{
				ChatSoundEventType.CancelRecord
			});
		}
	}

	/// <summary>
	/// Loads the full history of the upper list's five channels. OnNewChatReach must ask for the
	/// same channel set, or the idx watermark would mix different lists.
	/// </summary>
	private void CopyData()
	{
		this.messagesup = ChatManager.Instance.GetAllChatMessageList(0, 0, new ChatChannel[]
		{
			ChatChannel.Channel,
			ChatChannel.Private,
			ChatChannel.Guild,
			ChatChannel.Sys,
			ChatChannel.Other
		});
	}

	private void CopyData2()
	{
		this.messagesdown = ChatManager.Instance.GetChatMessageList(ChatChannel.Room, 0, 0);
	}

	/// <summary>
	/// Treats the last entry's idx as the highest. It returns 0 for a null or empty list, so the
	/// next fetch asks from 0.
	/// </summary>
	private int CalcCurChatMaxIdx()
	{
		if (this.messagesup != null && this.messagesup.Count > 0)
		{
			return this.messagesup[this.messagesup.Count - 1].idx;
		}
		return 0;
	}

	private int CalcCurChatMaxIdx2()
	{
		if (this.messagesdown != null && this.messagesdown.Count > 0)
		{
			return this.messagesdown[this.messagesdown.Count - 1].idx;
		}
		return 0;
	}

	/// <summary>
	/// For example, if messagesup ends with idx 41, it asks ChatManager for messages from 41 onward
	/// and appends whatever comes back. An empty result leaves both the copy and the UI unchanged.
	/// </summary>
	private void OnNewChatReach(object _ob)
	{
		int maxIdx = this.CalcCurChatMaxIdx();
		List<ChatMessage> allChatMessageList = ChatManager.Instance.GetAllChatMessageList(maxIdx, 0, new ChatChannel[]
		{
			ChatChannel.Channel,
			ChatChannel.Private,
			ChatChannel.Guild,
			ChatChannel.Sys,
			ChatChannel.Other
		});
		if (allChatMessageList.Count > 0)
		{
			this.messagesup.AddRange(allChatMessageList);
			this.chatListUI.AddChatItem(allChatMessageList);
		}
	}

	/// <summary>
	/// Same incremental fetch as OnNewChatReach, but for the Room channel and the lower list.
	/// </summary>
	private void OnNewChatReach2(object _ob)
	{
		int maxIdx = this.CalcCurChatMaxIdx2();
		List<ChatMessage> chatMessageList = ChatManager.Instance.GetChatMessageList(ChatChannel.Room, maxIdx, 0);
		if (chatMessageList.Count > 0)
		{
			this.messagesdown.AddRange(chatMessageList);
			this.chatListUIRoom.AddChatItem(chatMessageList);
		}
	}

	private void onSoundNotice(object[] o)
	{
		// The first argument is unboxed as int, and only the value 0 refreshes the unread
		// indicators.
		if ((int)o[0] == 0)
		{
			this.setRedIcon();
		}
	}

	/// <summary>
	/// Both the enlarge button's red dot and the bubble button follow the private-channel unread
	/// state.
	/// </summary>
	private void setRedIcon()
	{
		this.newMsgRedSprite.gameObject.SetActive(ChatManager.Instance.IsChatUnRead(ChatChannel.Private, 0));
		this.paopaobtn.gameObject.SetActive(ChatManager.Instance.IsChatUnRead(ChatChannel.Private, 0));
	}

	private void onXiaoLaBaRes(MemoryStream ms)
	{
		this.OnNewChatReach(null);
	}

	private void onDaLaBaRes(MemoryStream ms)
	{
		this.OnNewChatReach(null);
	}

	private void onChatGuildRes(MemoryStream ms)
	{
		this.OnNewChatReach(null);
	}

	private void onLoggyRes(MemoryStream ms)
	{
		this.OnNewChatReach(null);
	}

	/// <summary>
	/// Room messages refresh both lists. A private message also refreshes the unread indicators.
	/// </summary>
	private void onChatRoomRes(MemoryStream ms)
	{
		this.OnNewChatReach(null);
		this.OnNewChatReach2(null);
	}

	private void onChatPrivateRes(MemoryStream ms)
	{
		this.OnNewChatReach(null);
		this.setRedIcon();
	}

	/// <summary>
	/// A local refresh notification updates both lists, the same as a room packet.
	/// </summary>
	private void cusMsgReach(object[] args)
	{
		this.OnNewChatReach(null);
		this.OnNewChatReach2(null);
	}

	private void RedIconReSet(object[] args)
	{
		this.setRedIcon();
	}

	/// <summary>
	/// Ignores the query unless its first argument is a List&lt;bool&gt;. Otherwise it appends
	/// whether a recording is in progress.
	/// </summary>
	private void chatsoundTickBeat(object[] o)
	{
		if (o.Length > 0 && o[0] is List<bool>)
		{
			(o[0] as List<bool>).Add(this.soundRecordTag);
		}
	}

	private void onKSongStart(object[] o)
	{
	}

	/// <summary>
	/// Also calls StartUpdate so that OnUpdate runs. DettachUpdate only removes the callback and
	/// does not stop updates.
	/// </summary>
	public void AttachUpdate(MethodCallback2 _m)
	{
		this.updateHelp.AttachUpdate(_m);
		base.StartUpdate();
	}

	public void DettachUpdate(MethodCallback2 _m)
	{
		this.updateHelp.DettachUpdate(_m);
	}

	/// <summary>
	/// The guard on _uiInfo1 keeps moveupheight1 from being reduced twice. With the defaults, type
	/// 3 (_uiInfo2) lifts the enlarge button by 32+107+24=163, the up/down button by 32 and Chat_S
	/// by 131. It grows the upper background by 32 and the room background by 131. Types 1 and 0
	/// drop the panel by the upper clip height h (h+20 for type 0) and shrink the upper background
	/// by h.
	/// </summary>
	private void MoveParamInit()
	{
		if (this._uiInfo1 != null)
		{
			return;
		}
		this.moveupheight1 -= this._fixheight;
		this._uiInfo1 = new SmallChatBoardRoom.UIPosInfo();
		this._uiInfo1.enlargepos = this.enlargeButton.transform.localPosition;
		this._uiInfo1.movebtnpos = this.upButton.transform.localPosition + Vector3.up * 0f;
		this._uiInfo1.spos = this.chat_s.transform.localPosition;
		this._uiInfo1.boardbgpos1 = this.chat_sbg.transform.localPosition;
		this._uiInfo1.boardbgheight1 = (float)this.chat_sbg.height;
		this._uiInfo1.rpos = this.chat_r.transform.localPosition;
		this._uiInfo1.boardbgpos2 = this.chat_rbg.transform.localPosition;
		this._uiInfo1.boardbgheight2 = (float)this.chat_rbg.height + (float)this._fixheight;
		this._uiInfo2 = new SmallChatBoardRoom.UIPosInfo();
		this._uiInfo2.enlargepos = this.enlargeButton.transform.localPosition + Vector3.up * (float)(this.moveupheight1 + this.moveupheight2 + this._fixheight);
		this._uiInfo2.movebtnpos = this.upButton.transform.localPosition + Vector3.up * (float)this.moveupheight1;
		this._uiInfo2.spos = this.chat_s.transform.localPosition + Vector3.up * (float)(this.moveupheight2 + this._fixheight);
		this._uiInfo2.boardbgpos1 = this.chat_sbg.transform.localPosition;
		this._uiInfo2.boardbgheight1 = (float)this.chat_sbg.height + (float)this.moveupheight1;
		this._uiInfo2.rpos = this.chat_r.transform.localPosition + Vector3.up * 0f;
		this._uiInfo2.boardbgpos2 = this.chat_rbg.transform.localPosition;
		this._uiInfo2.boardbgheight2 = (float)this.chat_rbg.height + (float)this.moveupheight2 + (float)this._fixheight;
		// Read after both ChatListUI instances have been initialized, which is why OnOpen calls
		// this method late.
		this._chat1height = (int)this.chatListUIRoom.chatPanel.baseClipRegion.w + this._fixheight;
		this._chat2height = (int)this.chatListUI.chatPanel.baseClipRegion.w;
		this._uiInfo3 = new SmallChatBoardRoom.UIPosInfo();
		this._uiInfo3.enlargepos = this.enlargeButton.transform.localPosition + Vector3.down * (float)this._chat2height;
		this._uiInfo3.movebtnpos = this.upButton.transform.localPosition + Vector3.down * (float)(this._chat2height - this._fixheight);
		this._uiInfo3.spos = this.chat_s.transform.localPosition;
		this._uiInfo3.boardbgpos1 = this.chat_sbg.transform.localPosition;
		this._uiInfo3.boardbgheight1 = (float)(this.chat_sbg.height - this._chat2height);
		this._uiInfo3.rpos = this.chat_r.transform.localPosition;
		this._uiInfo3.boardbgpos2 = this.chat_rbg.transform.localPosition;
		this._uiInfo3.boardbgheight2 = (float)this.chat_rbg.height + (float)this._fixheight;
		this._uiInfo4 = new SmallChatBoardRoom.UIPosInfo();
		this._uiInfo4.enlargepos = this.enlargeButton.transform.localPosition + Vector3.down * (float)(this._chat2height + 20);
		this._uiInfo4.movebtnpos = this.upButton.transform.localPosition + Vector3.down * (float)(this._chat2height + 20 - this._fixheight);
		this._uiInfo4.spos = this.chat_s.transform.localPosition;
		this._uiInfo4.boardbgpos1 = this.chat_sbg.transform.localPosition;
		this._uiInfo4.boardbgheight1 = (float)(this.chat_sbg.height - this._chat2height);
		this._uiInfo4.rpos = this.chat_r.transform.localPosition;
		this._uiInfo4.boardbgpos2 = this.chat_rbg.transform.localPosition;
		this._uiInfo4.boardbgheight2 = (float)this.chat_rbg.height + (float)this._fixheight;
	}

	/// <summary>
	/// Inside a room, it attaches ToMiniType so the panel drops to type 0 as soon as updates run.
	/// </summary>
	private void HandleWithKTV()
	{
		if (Room.CurrentRoom != null)
		{
			this.AttachUpdate(new MethodCallback2(this.ToMiniType));
		}
	}

	/// <summary>
	/// Clicks are ignored during a move. Inside a room the target is type 0; otherwise it is type
	/// 2.
	/// </summary>
	private void OnDownClick()
	{
		if (this.isanim)
		{
			return;
		}
		if (Room.CurrentRoom != null)
		{
			this._targetchatuitype = 0;
		}
		else
		{
			this._targetchatuitype = 2;
		}
		this.beginMoveDown(true);
	}

	/// <summary>
	/// Always aims for type 3.
	/// </summary>
	private void OnUpClick()
	{
		if (this.isanim)
		{
			return;
		}
		this._targetchatuitype = 3;
		this.beginMoveUp(true);
	}

	/// <summary>
	/// A start at type 0 goes only to _uiInfo3 on this pass. finishMoveUp then sets type 1 and
	/// calls this again for the second leg. No method in this class sets target 1, and that branch
	/// logs an error.
	/// </summary>
	private void beginMoveUp(bool recalcanimtime = true)
	{
		int chatViewDelta = 0;
		int roomViewDelta = 0;
		this.chat_sbg.gameObject.SetActive(true);
		this.chatListUI.chatPanel.alpha = 1f;
		if (this._chatuitype == 0)
		{
			this._begionpos = this._uiInfo4;
		}
		else if (this._chatuitype == 1)
		{
			this._begionpos = this._uiInfo3;
		}
		else if (this._chatuitype == 2)
		{
			this._begionpos = this._uiInfo1;
		}
		else
		{
			this._begionpos = this._uiInfo2;
		}
		if (this._chatuitype == 0)
		{
			this._endpos = this._uiInfo3;
		}
		else if (this._targetchatuitype == 1)
		{
			this._endpos = this._uiInfo3;
			chatViewDelta = (int)this.chatListUI.chatPanel.baseClipRegion.w;
			Debugger.LogError("bu ke neng");
		}
		else if (this._targetchatuitype == 2)
		{
			this._endpos = this._uiInfo1;
			chatViewDelta = this._chat2height - (int)this.chatListUI.chatPanel.baseClipRegion.w;
			roomViewDelta = this.moveupheight2 - (int)this.chatListUIRoom.chatPanel.baseClipRegion.w;
		}
		else
		{
			this._endpos = this._uiInfo2;
			// Example from type 2 with upper clip h and room clip r: chatViewDelta = 32+h-h = 32
			// and roomViewDelta = (r+24)+107-r = 131. These match the 32 and 131 that the two
			// backgrounds grow by in _uiInfo2.
			chatViewDelta = this.moveupheight1 + this._chat2height - (int)this.chatListUI.chatPanel.baseClipRegion.w;
			roomViewDelta = this._chat1height + this.moveupheight2 - (int)this.chatListUIRoom.chatPanel.baseClipRegion.w;
		}
		this.isanim = true;
		this._timedelay = 0f;
		this.AttachUpdate(new MethodCallback2(this.dlgAnim));
		this.upButton.gameObject.SetActive(false);
		this.downButton.gameObject.SetActive(true);
		if (recalcanimtime)
		{
			// The duration is the combined vertical distance of the button and Chat_S divided by
			// _movespeed. For example, from _uiInfo1 to _uiInfo2 it is (32+131)/1000 = 0.163 s.
			this._animtime = Mathf.Abs(this._begionpos.movebtnpos.y + this._begionpos.spos.y - this._endpos.movebtnpos.y - this._endpos.spos.y) / this._movespeed;
		}
		if (chatViewDelta != 0)
		{
			this.chatListUI.SetViewSize(chatViewDelta, UIWidget.Pivot.Bottom, this._animtime);
		}
		if (roomViewDelta != 0)
		{
			this.chatListUIRoom.SetViewSize(roomViewDelta, UIWidget.Pivot.Bottom, this._animtime);
		}
	}

	/// <summary>
	/// dlgAnim calls this when a move up ends. A move that began at type 0 continues into its
	/// second leg instead of taking the target type.
	/// </summary>
	private void finishMoveUp()
	{
		this.isanim = false;
		this.DettachUpdate(new MethodCallback2(this.dlgAnim));
		this._isbig = true;
		this._prechatuitype = this._chatuitype;
		if (this._chatuitype == 0)
		{
			this._chatuitype = 1;
			this.beginMoveUp(true);
		}
		else
		{
			this._chatuitype = this._targetchatuitype;
		}
	}

	/// <summary>
	/// Going to type 0 from any type other than 1 first stops at _uiInfo3. It shrinks the upper
	/// list to 1 unit and the room list back to _chat1height; for example, from type 3 the room
	/// list loses 131-24 = 107. Only the second leg, from type 1, moves on to _uiInfo4.
	/// </summary>
	private void beginMoveDown(bool recalcanimtime = true)
	{
		int chatViewDelta = 0;
		int roomViewDelta = 0;
		if (this._chatuitype == 0)
		{
			this._begionpos = this._uiInfo4;
		}
		else if (this._chatuitype == 1)
		{
			this._begionpos = this._uiInfo3;
		}
		else if (this._chatuitype == 2)
		{
			this._begionpos = this._uiInfo1;
		}
		else
		{
			this._begionpos = this._uiInfo2;
		}
		if (this._targetchatuitype == 0 && this._chatuitype != 1)
		{
			chatViewDelta = (int)this.chatListUI.chatPanel.baseClipRegion.w - 1;
			roomViewDelta = (int)this.chatListUIRoom.chatPanel.baseClipRegion.w - this._chat1height;
			this._endpos = this._uiInfo3;
		}
		else if (this._targetchatuitype == 0)
		{
			this._endpos = this._uiInfo4;
		}
		else if (this._targetchatuitype == 2)
		{
			chatViewDelta = this.moveupheight1;
			roomViewDelta = (int)this.chatListUIRoom.chatPanel.baseClipRegion.w - this._chat1height;
			this._endpos = this._uiInfo1;
		}
		else if (this._targetchatuitype == 1)
		{
			chatViewDelta = (int)this.chatListUI.chatPanel.baseClipRegion.w - 1;
			roomViewDelta = (int)this.chatListUIRoom.chatPanel.baseClipRegion.w - this._chat1height;
			this._endpos = this._uiInfo3;
		}
		this.isanim = true;
		this._timedelay = 0f;
		this.AttachUpdate(new MethodCallback2(this.dlgAnim));
		this.upButton.gameObject.SetActive(true);
		this.downButton.gameObject.SetActive(false);
		if (recalcanimtime)
		{
			this._animtime = Mathf.Abs(this._begionpos.movebtnpos.y + this._begionpos.spos.y - this._endpos.movebtnpos.y - this._endpos.spos.y) / this._movespeed;
		}
		// The deltas are passed negated, so both lists shrink toward the bottom pivot over the
		// same _animtime.
		if (chatViewDelta != 0)
		{
			this.chatListUI.SetViewSize(-chatViewDelta, UIWidget.Pivot.Bottom, this._animtime);
		}
		if (roomViewDelta != 0)
		{
			this.chatListUIRoom.SetViewSize(-roomViewDelta, UIWidget.Pivot.Bottom, this._animtime);
		}
	}

	/// <summary>
	/// Reaching type 1 hides the upper background and makes the upper list fully transparent.
	/// beginMoveUp restores both. A move to 0 that stopped at type 1 continues down to _uiInfo4.
	/// </summary>
	private void finishMoveDown()
	{
		this.isanim = false;
		this.DettachUpdate(new MethodCallback2(this.dlgAnim));
		this._isbig = false;
		this._prechatuitype = this._chatuitype;
		if (this._targetchatuitype == 0 && this._chatuitype != 1)
		{
			this._chatuitype = 1;
			if (this._chatuitype == 1)
			{
				this.chat_sbg.gameObject.SetActive(false);
				this.chatListUI.chatPanel.alpha = 0f;
			}
			this.beginMoveDown(true);
		}
		else
		{
			this._chatuitype = this._targetchatuitype;
			if (this._chatuitype == 1)
			{
				this.chat_sbg.gameObject.SetActive(false);
				this.chatListUI.chatPanel.alpha = 0f;
			}
		}
	}

	/// <summary>
	/// The argument is the frame's delta time, boxed as a float. Progress is elapsed time over
	/// _animtime, clamped to 0..1, and it drives every lerp. The move ends on the first frame where
	/// elapsed time is strictly greater than _animtime. If the current type is higher than the
	/// target the move counts as down; otherwise it counts as up.
	/// </summary>
	private void dlgAnim(object t)
	{
		float deltaTime = (float)t;
		this._timedelay += deltaTime;
		float progress = this._timedelay / this._animtime;
		progress = Mathf.Clamp01(progress);
		this.enlargeButton.transform.localPosition = Vector3.Lerp(this._begionpos.enlargepos, this._endpos.enlargepos, progress);
		this.upButton.transform.localPosition = Vector3.Lerp(this._begionpos.movebtnpos, this._endpos.movebtnpos, progress);
		this.downButton.transform.localPosition = Vector3.Lerp(this._begionpos.movebtnpos, this._endpos.movebtnpos, progress);
		this.chat_s.transform.localPosition = Vector3.Lerp(this._begionpos.spos, this._endpos.spos, progress);
		this.chat_sbg.transform.localPosition = Vector3.Lerp(this._begionpos.boardbgpos1, this._endpos.boardbgpos1, progress);
		this.chat_sbg.height = (int)Mathf.Lerp(this._begionpos.boardbgheight1, this._endpos.boardbgheight1, progress);
		this.chat_r.transform.localPosition = Vector3.Lerp(this._begionpos.rpos, this._endpos.rpos, progress);
		this.chat_rbg.transform.localPosition = Vector3.Lerp(this._begionpos.boardbgpos2, this._endpos.boardbgpos2, progress);
		this.chat_rbg.height = (int)Mathf.Lerp(this._begionpos.boardbgheight2, this._endpos.boardbgheight2, progress);
		if (this._timedelay > this._animtime)
		{
			if (this._chatuitype > this._targetchatuitype)
			{
				this.finishMoveDown();
			}
			else
			{
				this.finishMoveUp();
			}
		}
	}

	/// <summary>
	/// Stays attached and retries every frame while a move is running or the type is 1. Otherwise
	/// it sets _animtime to 0 without recalculating it, so the first leg completes on the next
	/// frame with positive delta time. The second leg is timed again by finishMoveDown.
	/// </summary>
	private void ToMiniType(object deltaTime)
	{
		if (this.isanim)
		{
			return;
		}
		if (this._chatuitype == 1)
		{
			return;
		}
		this._animtime = 0f;
		this._targetchatuitype = 0;
		this.beginMoveDown(false);
		this.DettachUpdate(new MethodCallback2(this.ToMiniType));
	}

	/// <summary>
	/// Runs as ChatRecord's validity callback. If the press was already released, nothing happens;
	/// otherwise the flag is set and the record window opens for the Room channel with 0.
	/// </summary>
	private void StartSoundRecord()
	{
		if (!this.multisoundpress)
		{
			return;
		}
		this.soundRecordTag = true;
		UIManager.OpenWindow("ChatRecordWindow", new object[]
		{
			ChatChannel.Room,
			0
		});
	}

	/// <summary>
	/// One layout snapshot. The fields numbered 1 hold the upper background sprite and the fields
	/// numbered 2 hold the room background sprite, and dlgAnim lerps each field between two
	/// snapshots.
	/// </summary>
	private class UIPosInfo
	{
		public Vector3 enlargepos;

		public Vector3 movebtnpos;

		public Vector3 spos;

		public Vector3 boardbgpos1;

		public float boardbgheight1;

		public Vector3 rpos;

		public Vector3 boardbgpos2;

		public float boardbgheight2;
	}
}
