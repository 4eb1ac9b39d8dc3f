/*
 * Runs a review window that pairs a timed comment board with a room chat panel offering text,
 * expression and voice input. OnInit registers network packet handlers and local message handlers,
 * and OnDestroy removes the same set; OnOpen finds the UI children, builds the CommentBoard, the
 * cooldown helper and the chat list, loads stored room messages and attaches the board's per-frame
 * update. Incoming chat packets ignore their payload and pull newer messages from ChatManager into
 * the shared messages list. Comment results arrive through OnSendCommentRes and go to both the
 * board and the current recorder. Every method except the constructor first checks its static XLua
 * delegate and, when one is set, hands the call to it instead of running its own body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using BELROREN;
using ProtoBuf;

public class WatchGameReviewWindow : UIWindow
{
	private UIButton _reviewButton;
	private UISprite _reviewgray;
	private UIWidget _reviewboard;
	private GameObject _reviewprab;
	private CommentBoard _commentBoard;
	private int _curpageno = 1;
	/// <summary>
	/// Cooldown gate for posting reviews: onreviewClick opens the input window only while IsCool()
	/// is true, and a successful comment calls use(); OnOpen sets its cd to 10.
	/// </summary>
	private WatchVideoReviewWindow.skill _reviewskill;
	private ChatInfo.ChatWindowUpdate updateHelp;
	private GameObject chat_s;
	private GameObject chatborad;
	private UIScrollView scrollview;
	private GameObject container;
	private GameObject chatelement;
	private ChatInfo.ChatItemManagerHall chatItemManager;
	private ChatInfo.ChatListUI chatListUI;
	/// <summary>
	/// Room messages already shown, in arrival order; the idx of the last entry is the position
	/// OnNewChatReach resumes from.
	/// </summary>
	private List<ChatMessage> messages;
	private UIButton paopaobtn;
	private UIToggle horntoggle;
	private UIWidget superhornroot;
	private GameObject sendmultiarea;
	private GameObject sendmultitxt;
	private UIInput sendmultiInput;
	private UIButton sendmultiSendButton;
	private UIButton sendmultiExpButton;
	private UIButton sendmultiSoundButton;
	private GameObject sendmultisound;
	private UIButton sendmultiTxtButton;
	private UIEventListener sendmultiSoundRecord;
	/// <summary>
	/// Set once the record window has been opened for a press and cleared on release, so a release
	/// only sends CancelRecord when a recording was actually started.
	/// </summary>
	private bool soundRecordTag;
	/// <summary>
	/// Latest press state of the talk sprite, read later by OnSoundRecordValid because the validity
	/// check answers through a callback that may arrive after the finger is lifted.
	/// </summary>
	private bool multisoundpress;
	/// <summary>
	/// State table returned by the constructor's XLua delegate and passed back to every replacement
	/// delegate, so replaced methods can share per-instance state.
	/// </summary>
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// Each Register here has a matching Unregister in OnDestroy with the same key and method; when
	/// adding a handler, add it to both lists or it stays registered after the window is destroyed.
	/// </summary>
	protected override void OnInit()
	{
		if (WatchGameReviewWindow.__Hotfix0_OnInit != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnInit.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		base.OnInit();
		// Comment results come back on the media evaluate packet, while the chat packets below
		// only signal that ChatManager holds new messages.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, new HandleMsgCallback(this.OnSendCommentRes));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PersonVideo, MsgAction.MA_GetInfo, new ClinetMessage(this.getGameTime));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_XIAOLABA, new HandleMsgCallback(this.onXiaoLaBaRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, new HandleMsgCallback(this.onDaLaBaRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_PRIVATE, new HandleMsgCallback(this.onChatPrivateRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, new HandleMsgCallback(this.onChatRoomRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_GUILD, new HandleMsgCallback(this.onChatGuildRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LOBBY, new HandleMsgCallback(this.onLoggyRes));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_Refresh, new ClinetMessage(this.cusMsgReach));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SetIcon, new ClinetMessage(this.RedIconReSet));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(this.onSoundNotice));
		// The tick-beat query is answered by chatsoundTickBeat, which reports this window's
		// recording flag.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, new ClinetMessage(this.chatsoundTickBeat));
	}
	protected override void OnDestroy()
	{
		if (WatchGameReviewWindow.__Hotfix0_OnDestroy != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnDestroy.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		base.OnDestroy();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, new HandleMsgCallback(this.OnSendCommentRes));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PersonVideo, MsgAction.MA_GetInfo, new ClinetMessage(this.getGameTime));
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
	}
	/// <summary>
	/// Order matters here: the comment board and updateHelp must exist before the skill and chat
	/// list that take them, and CopyData must fill messages before SwitchChatChannel reads it.
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnOpen != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnOpen.Invoke(this.__Hotfix_xluaStateTable, pars);
			return;
		}
		base.OnOpen(pars);
		// The manager's current channels are World and Room, although CopyData and OnNewChatReach
		// fetch only Room messages for this panel.
		ChatManager.Instance.SetCurrentChannel(new ChatChannel[]
		{
			ChatChannel.World,
			ChatChannel.Room
		});
		this._reviewButton = base.GetChildComponent<UIButton>("bg/tl/ButtonReview");
		EventDelegate.Add(this._reviewButton.onClick, new EventDelegate.Callback(this.onreviewClick));
		this._reviewboard = base.GetChildComponent<UIWidget>("bg/reviewboard");
		this._reviewprab = base.GetChild("bg/reviewboard/Labelprab");
		this._reviewgray = base.GetChildComponent<UISprite>("bg/tl/ButtonReview/gray");
		// The label under the review board is a template handed to CommentBoard and is hidden so
		// that only its copies appear.
		this._reviewprab.SetActive(false);
		this._commentBoard = new CommentBoard(this._reviewboard, this._reviewprab);
		this._curpageno = 1;
		this.updateHelp = ChatUpdateHelper.GetInstance(this._root);
		this._reviewskill = new WatchVideoReviewWindow.skill(this.updateHelp, this._reviewgray);
		this._reviewskill.cd = 10f;
		// Placeholder list; CopyData below replaces it with the list ChatManager returns.
		this.messages = new List<ChatMessage>();
		this.chat_s = base.GetChild("bg/bl/Chat_S");
		this.chatborad = base.GetChild("bg/bl/Chat_S/ChatBorad");
		this.scrollview = base.GetChildComponent<UIScrollView>("bg/bl/Chat_S/ChatBorad/Scroll View");
		this.container = base.GetChild("bg/bl/Chat_S/ChatBorad/Scroll View/Container");
		this.chatelement = base.GetChild("bg/bl/Chat_S/ChatBorad/Scroll View/Container/ChatElement");
		// ChatElement and ChatElementSys are templates for ChatItemManagerHall, so the visible
		// template is switched off.
		this.chatelement.SetActive(false);
		this.chatItemManager = new ChatInfo.ChatItemManagerHall();
		this.chatItemManager.SetTemplet(this.chatelement, base.GetChild("bg/bl/Chat_S/ChatBorad/Scroll View/Container/ChatElementSys"));
		this.chatListUI = new ChatInfo.ChatListUI(this.chatItemManager, this.updateHelp);
		this.chatListUI.Init(this.chatborad);
		this.superhornroot = base.GetChildComponent<UIWidget>("bg/bl/superhorn");
		this.horntoggle = base.GetChildComponent<UIToggle>("bg/bl/ToggleHorn");
		EventDelegate.Add(this.horntoggle.onChange, new EventDelegate.Callback(this.HornToggleChange));
		this.sendmultiarea = base.GetChild("bg/bl/Chat_Input");
		this.sendmultitxt = base.GetChild("bg/bl/Chat_Input/txt");
		this.sendmultiInput = base.GetChildComponent<UIInput>("bg/bl/Chat_Input/txt/InputChat");
		EventDelegate.Add(this.sendmultiInput.onChange, new EventDelegate.Callback(this.SendMultiInputOnChange));
		this.sendmultiSendButton = base.GetChildComponent<UIButton>("bg/bl/Chat_Input/txt/ButtonSend");
		EventDelegate.Add(this.sendmultiSendButton.onClick, new EventDelegate.Callback(this.OnSendMultiSendButtonClick));
		this.sendmultiExpButton = base.GetChildComponent<UIButton>("bg/bl/Chat_Input/txt/ButtonExpression");
		UIEventListener.Get(this.sendmultiExpButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnExpressionButtonClick);
		this.sendmultiSoundButton = base.GetChildComponent<UIButton>("bg/bl/Chat_Input/txt/ButtonSound");
		UIEventListener.Get(this.sendmultiSoundButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnMultiGoSoundButtonClick);
		this.sendmultisound = base.GetChild("bg/bl/Chat_Input/sound");
		this.sendmultiTxtButton = base.GetChildComponent<UIButton>("bg/bl/Chat_Input/sound/Buttontxt");
		UIEventListener.Get(this.sendmultiTxtButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnMultiGoTxtButtonClick);
		this.sendmultiSoundRecord = base.GetChildComponent<UIEventListener>("bg/bl/Chat_Input/sound/SpriteTalk");
		this.sendmultiSoundRecord.onPress = new UIEventListener.BoolDelegate(this.OnMultiSoundRecordPress);
		// Tapping the drag area behind the chat list opens the full chat window through onBgClick.
		UIEventListener.Get(base.GetChild("bg/bl/Chat_S/ChatBorad/Scroll View/Container/Drag")).onClick = new UIEventListener.VoidDelegate(this.onBgClick);
		this.paopaobtn = base.GetChildComponent<UIButton>("bg/bl/Chat_S/paopao");
		UIEventListener.Get(this.paopaobtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.onPaoPaoClick);
		this.CopyData();
		this.chatListUI.SwitchChatChannel(this.messages);
		// At most 50 entries are passed as the chat list's display limit.
		this.chatListUI.SetShowNumLimit(50);
		this.setRedIcon();
		// commentBoardUpdate is driven by updateHelp rather than by OnUpdate, so the board
		// advances through the helper's callbacks.
		this.updateHelp.AttachUpdate(new MethodCallback2(this.commentBoardUpdate));
		this.setUIShow();
		// During a replay the horn toggle is always shown; otherwise it is shown only when the
		// first entry of the current room's Singers equals the local UID, and Singers is read only
		// in that non-replay case.
		bool active = (!Singleton<GameRecordManager>.Instance.IsReplay) ? (Room.CurrentRoom.Singers[0] == RoleManager.Instance.UID) : true;
		this.horntoggle.gameObject.SetActive(active);
	}
	protected override void OnClose()
	{
		if (WatchGameReviewWindow.__Hotfix0_OnClose != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnClose.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		base.OnClose();
	}
	protected override bool OnUpdate(float time)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnUpdate != null)
		{
			return WatchGameReviewWindow.__Hotfix0_OnUpdate.Invoke(this.__Hotfix_xluaStateTable, time);
		}
		return base.OnUpdate(time);
	}
	/// <summary>
	/// The argument from updateHelp is unboxed straight to float, so the helper must pass a boxed
	/// float or the cast throws.
	/// </summary>
	private void commentBoardUpdate(object a)
	{
		if (WatchGameReviewWindow.__Hotfix0_commentBoardUpdate != null)
		{
			WatchGameReviewWindow.__Hotfix0_commentBoardUpdate.Invoke(this.__Hotfix_xluaStateTable, a);
			return;
		}
		this._commentBoard.update((float)a);
	}
	private void setUIShow()
	{
		if (WatchGameReviewWindow.__Hotfix0_setUIShow != null)
		{
			WatchGameReviewWindow.__Hotfix0_setUIShow.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
	}
	private void onPaoPaoClick(GameObject a)
	{
		if (WatchGameReviewWindow.__Hotfix0_onPaoPaoClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_onPaoPaoClick.Invoke(this.__Hotfix_xluaStateTable, a);
			return;
		}
		TopUI.Instance.ShowTip(Helper.GetLanguage(4316), 0.5f, null);
	}
	private void onreviewClick()
	{
		if (WatchGameReviewWindow.__Hotfix0_onreviewClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_onreviewClick.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// While the skill is still cooling down the click is ignored silently.
		if (!this._reviewskill.IsCool())
		{
			return;
		}
		// The single false argument is passed through to the InputVideoReviewWindow's open
		// parameters.
		BELROREN.UIManager.OpenWindow("InputVideoReviewWindow", new object[]
		{
			false
		});
	}
	/// <summary>
	/// Hides or shows the review board through alpha alone, leaving its GameObject active so it
	/// keeps receiving updates while invisible.
	/// </summary>
	private void ontmButtonClick(bool sel)
	{
		if (WatchGameReviewWindow.__Hotfix0_ontmButtonClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_ontmButtonClick.Invoke(this.__Hotfix_xluaStateTable, sel);
			return;
		}
		if (!sel)
		{
			this._reviewboard.alpha = 0f;
		}
		else
		{
			this._reviewboard.alpha = 1f;
		}
	}
	/// <summary>
	/// Answers the MH_PersonVideo GetInfo query by writing the board's current time into slot 0 of
	/// a caller-supplied float array; any other argument shape is ignored, and the array needs at
	/// least one slot.
	/// </summary>
	private void getGameTime(object[] o)
	{
		if (WatchGameReviewWindow.__Hotfix0_getGameTime != null)
		{
			WatchGameReviewWindow.__Hotfix0_getGameTime.Invoke(this.__Hotfix_xluaStateTable, o);
			return;
		}
		if (o.Length == 1 && o[0] is float[])
		{
			float[] array = o[0] as float[];
			array[0] = this._commentBoard.time;
		}
	}
	private void CopyData()
	{
		if (WatchGameReviewWindow.__Hotfix0_CopyData != null)
		{
			WatchGameReviewWindow.__Hotfix0_CopyData.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// Both numeric arguments are 0 here, whereas OnNewChatReach passes the last held idx as
		// the first one.
		this.messages = ChatManager.Instance.GetAllChatMessageList(0, 0, new ChatChannel[]
		{
			ChatChannel.Room
		});
	}
	/// <summary>
	/// Returns the idx of the newest held message, or 0 when the list is null or empty; for
	/// example, messages ending with idx 42 give 42.
	/// </summary>
	private int CalcCurChatMaxIdx()
	{
		if (WatchGameReviewWindow.__Hotfix0_CalcCurChatMaxIdx != null)
		{
			return WatchGameReviewWindow.__Hotfix0_CalcCurChatMaxIdx.Invoke(this.__Hotfix_xluaStateTable);
		}
		if (this.messages != null && this.messages.Count > 0)
		{
			return this.messages[this.messages.Count - 1].idx;
		}
		return 0;
	}
	private void OnNewChatReach(object _ob)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnNewChatReach != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnNewChatReach.Invoke(this.__Hotfix_xluaStateTable, _ob);
			return;
		}
		// With messages ending at idx 42, 42 is passed as the first argument; an empty held list
		// passes 0, the same as CopyData.
		int curChatMaxIdx = this.CalcCurChatMaxIdx();
		List<ChatMessage> allChatMessageList = ChatManager.Instance.GetAllChatMessageList(curChatMaxIdx, 0, new ChatChannel[]
		{
			ChatChannel.Room
		});
		// An empty result changes nothing, so repeated notifications with no new messages leave
		// the list and UI untouched.
		if (allChatMessageList.Count > 0)
		{
			// Appending to messages keeps CalcCurChatMaxIdx pointing at the newest entry for the
			// next notification.
			this.messages.AddRange(allChatMessageList);
			this.chatListUI.AddChatItem(allChatMessageList);
		}
	}
	private void setRedIcon()
	{
		if (WatchGameReviewWindow.__Hotfix0_setRedIcon != null)
		{
			WatchGameReviewWindow.__Hotfix0_setRedIcon.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// The bubble button is visible only while ChatManager reports an unread message on the
		// Private channel, queried with 0 as the second argument.
		this.paopaobtn.gameObject.SetActive(ChatManager.Instance.IsChatUnRead(ChatChannel.Private, 0));
	}
	private void onBgClick(GameObject a)
	{
		if (WatchGameReviewWindow.__Hotfix0_onBgClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_onBgClick.Invoke(this.__Hotfix_xluaStateTable, a);
			return;
		}
		// While ChatRecord reports IsRefuseWork, taps do nothing.
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			return;
		}
		// Only one ChatWindow is opened; a tap while it already exists does nothing.
		if (BELROREN.UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
		{
			BELROREN.UIManager.OpenWindow(UINames.ChatWindow.ToString(), new object[0]);
		}
	}
	private void onBg1Click(GameObject a)
	{
		if (WatchGameReviewWindow.__Hotfix0_onBg1Click != null)
		{
			WatchGameReviewWindow.__Hotfix0_onBg1Click.Invoke(this.__Hotfix_xluaStateTable, a);
			return;
		}
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			return;
		}
		if (BELROREN.UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
		{
			// Unlike onBgClick, this opens the chat window directly on the Private channel,
			// passing the serial of the first private chat.
			BELROREN.UIManager.OpenWindow(UINames.ChatWindow.ToString(), new object[]
			{
				ChatChannel.Private,
				ChatManager.Instance.GetFirstPrivateChatSn()
			});
		}
	}
	private void HornToggleChange()
	{
		if (WatchGameReviewWindow.__Hotfix0_HornToggleChange != null)
		{
			WatchGameReviewWindow.__Hotfix0_HornToggleChange.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// The super-horn panel shows when the toggle is off, at alpha 0 until its banner
		// (SuperHorn2) gets a horn message and raises it. Turning the toggle on hides it.
		this.superhornroot.gameObject.SetActive(!this.horntoggle.value);
		if (!this.horntoggle.value)
		{
			this.superhornroot.alpha = 0f;
		}
	}
	private void SendMultiInputOnChange()
	{
		if (WatchGameReviewWindow.__Hotfix0_SendMultiInputOnChange != null)
		{
			WatchGameReviewWindow.__Hotfix0_SendMultiInputOnChange.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// An empty value returns early; otherwise the text is replaced by whatever
		// CheckMessageLength returns for the input's label, which is cast to MyUILabel.
		if (string.IsNullOrEmpty(this.sendmultiInput.value))
		{
			return;
		}
		this.sendmultiInput.value = ChatManager.Instance.CheckMessageLength(this.sendmultiInput.label as MyUILabel);
	}
	private void OnSendMultiSendButtonClick()
	{
		if (WatchGameReviewWindow.__Hotfix0_OnSendMultiSendButtonClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnSendMultiSendButtonClick.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// Empty input sends nothing and leaves the field unchanged.
		if (string.IsNullOrEmpty(this.sendmultiInput.value))
		{
			return;
		}
		string chatContent = this.sendmultiInput.value;
		// The text goes out as a room chat request with 0 as its second argument; the field is
		// cleared right after the request is made, not when a reply arrives.
		ChatManager.Instance.SendChatRoomReq(chatContent, 0);
		this.sendmultiInput.value = string.Empty;
	}
	private void OnMultiGoSoundButtonClick(GameObject _ob)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnMultiGoSoundButtonClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnMultiGoSoundButtonClick.Invoke(this.__Hotfix_xluaStateTable, _ob);
			return;
		}
		// When recording is refused, a tip is shown and the panel stays in text mode.
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9167), 0.5f, null);
			return;
		}
		// Text and sound input share one area, so exactly one of the two sub-panels is active
		// after the switch.
		this.sendmultitxt.SetActive(false);
		this.sendmultisound.SetActive(true);
	}
	private void OnMultiGoTxtButtonClick(GameObject _ob)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnMultiGoTxtButtonClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnMultiGoTxtButtonClick.Invoke(this.__Hotfix_xluaStateTable, _ob);
			return;
		}
		this.sendmultitxt.SetActive(true);
		this.sendmultisound.SetActive(false);
	}
	private void OnMultiSoundRecordPress(GameObject a, bool _press)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnMultiSoundRecordPress != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnMultiSoundRecordPress.Invoke(this.__Hotfix_xluaStateTable, a, _press);
			return;
		}
		// The press state is stored before the refusal check, so a release is still recorded even
		// when recording is refused.
		this.multisoundpress = _press;
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9167), 0.5f, null);
			return;
		}
		// A new press while ChatRecordWindow is already open is ignored, so a second record window
		// is not requested.
		if (_press && BELROREN.UIManager.GetWindow("ChatRecordWindow") != null)
		{
			return;
		}
		if (_press)
		{
			// Validity is checked asynchronously; OnSoundRecordValid opens the record window only
			// if the press is still held when the callback runs.
			Singleton<ChatRecord>.Instance.IsValid(new MethodCallback1(this.OnSoundRecordValid));
		}
		else if (this.soundRecordTag)
		{
			this.soundRecordTag = false;
			// Releasing after a recording started broadcasts CancelRecord on the chat sound
			// channel, the same message key that onSoundNotice listens to.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[]
			{
				ChatSoundEventType.CancelRecord
			});
		}
	}
	private void OnExpressionButtonClick(GameObject _ob)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnExpressionButtonClick != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnExpressionButtonClick.Invoke(this.__Hotfix_xluaStateTable, _ob);
			return;
		}
		// The open parameters carry InsertExpression as the callback for the chosen expression
		// text.
		BELROREN.UIManager.OpenWindow("InputExpression", new object[]
		{
			new MethodCallback2(this.InsertExpression)
		});
	}
	private void InsertExpression(object _ob)
	{
		if (WatchGameReviewWindow.__Hotfix0_InsertExpression != null)
		{
			WatchGameReviewWindow.__Hotfix0_InsertExpression.Invoke(this.__Hotfix_xluaStateTable, _ob);
			return;
		}
		Debugger.Log(_ob as string);
		// A non-string argument becomes null through the as-cast and, like an empty string, is
		// ignored.
		string chatContent = _ob as string;
		UIInput inputChat = this.sendmultiInput;
		if (!string.IsNullOrEmpty(chatContent) && inputChat != null)
		{
			// The expression text is appended to the end of the current input rather than inserted
			// at the cursor.
			inputChat.value += chatContent;
		}
	}
	/// <summary>
	/// This handler and the other chat packet handlers below ignore the stream and refresh from
	/// ChatManager through OnNewChatReach.
	/// </summary>
	private void onXiaoLaBaRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onXiaoLaBaRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onXiaoLaBaRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		this.OnNewChatReach(null);
	}
	private void onDaLaBaRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onDaLaBaRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onDaLaBaRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		this.OnNewChatReach(null);
	}
	private void onChatGuildRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onChatGuildRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onChatGuildRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		this.OnNewChatReach(null);
	}
	private void onLoggyRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onLoggyRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onLoggyRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		this.OnNewChatReach(null);
	}
	private void onLeaveDalabaRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onLeaveDalabaRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onLeaveDalabaRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		this.OnNewChatReach(null);
		// After the refresh the chat list is also scrolled to its bottom.
		this.chatListUI.ScrollViewgoBottom();
	}
	private void onDaLaBaHengFuRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onDaLaBaHengFuRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onDaLaBaHengFuRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
	}
	private void cusMsgReach(object[] a)
	{
		if (WatchGameReviewWindow.__Hotfix0_cusMsgReach != null)
		{
			WatchGameReviewWindow.__Hotfix0_cusMsgReach.Invoke(this.__Hotfix_xluaStateTable, a);
			return;
		}
		this.OnNewChatReach(null);
	}
	private void RedIconReSet(object[] a)
	{
		if (WatchGameReviewWindow.__Hotfix0_RedIconReSet != null)
		{
			WatchGameReviewWindow.__Hotfix0_RedIconReSet.Invoke(this.__Hotfix_xluaStateTable, a);
			return;
		}
		this.setRedIcon();
	}
	private void onSoundNotice(object[] o)
	{
		if (WatchGameReviewWindow.__Hotfix0_onSoundNotice != null)
		{
			WatchGameReviewWindow.__Hotfix0_onSoundNotice.Invoke(this.__Hotfix_xluaStateTable, o);
			return;
		}
		// o[0] must hold a boxed int; only the value 0 triggers a refresh of the unread bubble.
		if ((int)o[0] == 0)
		{
			this.setRedIcon();
		}
	}
	private void onChatRoomRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onChatRoomRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onChatRoomRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		this.OnNewChatReach(null);
	}
	private void onChatPrivateRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_onChatPrivateRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_onChatPrivateRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		// Private messages also refresh the unread bubble, because setRedIcon reads the Private
		// channel's unread state.
		this.OnNewChatReach(null);
		this.setRedIcon();
	}
	private void chatsoundTickBeat(object[] o)
	{
		if (WatchGameReviewWindow.__Hotfix0_chatsoundTickBeat != null)
		{
			WatchGameReviewWindow.__Hotfix0_chatsoundTickBeat.Invoke(this.__Hotfix_xluaStateTable, o);
			return;
		}
		// Adds this window's recording flag to a caller-supplied List<bool>, letting whoever
		// dispatches the tick-beat query gather the flag from each listener.
		if (o.Length > 0 && o[0] is List<bool>)
		{
			(o[0] as List<bool>).Add(this.soundRecordTag);
		}
	}
	private void OnSendCommentRes(MemoryStream ms)
	{
		if (WatchGameReviewWindow.__Hotfix0_OnSendCommentRes != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnSendCommentRes.Invoke(this.__Hotfix_xluaStateTable, ms);
			return;
		}
		// The stream is read as a protobuf CS_PacketEvaluateMediaRes; only EVALUATE_COMMENT
		// results are acted on, and success with any other type does nothing.
		CS_PacketEvaluateMediaRes res = Serializer.Deserialize<CS_PacketEvaluateMediaRes>(ms);
		if (res.res == ret_error_code.ERROR_NONE)
		{
			if (res.type == EVALUATE_TYPE.EVALUATE_COMMENT)
			{
				MediaComment mediaComment = new MediaComment();
				mediaComment.content = res.content;
				// usersn 0 marks the local player's own comment; the notice branch below uses 1.
				mediaComment.usersn = 0;
				// The comment is stamped with the board's current time, the same value getGameTime
				// hands out.
				mediaComment.time = this._commentBoard.time;
				this._commentBoard.AddComment(mediaComment);
				// Only a successful comment starts the cooldown; a notice result does not call
				// use().
				this._reviewskill.use();
				// A recorder failure is logged but does not undo the comment already added to the
				// board.
				try
				{
					Singleton<GameRecordManager>.Instance.CurRecorder.AddMediaComment(mediaComment);
				}
				catch (Exception ex)
				{
					Debugger.LogError(ex);
				}
			}
		}
		else if (res.res == ret_error_code.ERROR_EVALUATE_MEDIA_NOTICE)
		{
			if (res.type == EVALUATE_TYPE.EVALUATE_COMMENT)
			{
				MediaComment noticeComment = new MediaComment();
				noticeComment.content = res.content;
				noticeComment.usersn = 1;
				noticeComment.time = this._commentBoard.time;
				this._commentBoard.AddComment(noticeComment);
				try
				{
					Singleton<GameRecordManager>.Instance.CurRecorder.AddMediaComment(noticeComment);
				}
				catch (Exception ex)
				{
					Debugger.LogError(ex);
				}
			}
		}
		else
		{
			// Every other result code is passed to Helper.CheckServerErrorCode and no comment is
			// added.
			Helper.CheckServerErrorCode(res.res);
		}
	}
	/// <summary>
	/// When the constructor delegate is set, its return value becomes the per-instance state table
	/// that every later delegate call receives.
	/// </summary>
	public WatchGameReviewWindow()
	{
		if (WatchGameReviewWindow._c__Hotfix0_ctor != null)
		{
			this.__Hotfix_xluaStateTable = WatchGameReviewWindow._c__Hotfix0_ctor.Invoke(this);
		}
	}
	private void OnSoundRecordValid()
	{
		if (WatchGameReviewWindow.__Hotfix0_OnSoundRecordValid != null)
		{
			WatchGameReviewWindow.__Hotfix0_OnSoundRecordValid.Invoke(this.__Hotfix_xluaStateTable);
			return;
		}
		// If the press was released before validation finished, no record window is opened and
		// soundRecordTag stays false.
		if (!this.multisoundpress)
		{
			return;
		}
		this.soundRecordTag = true;
		// The record window opens for the Room channel with 0 as its second argument.
		BELROREN.UIManager.OpenWindow("ChatRecordWindow", new object[]
		{
			ChatChannel.Room,
			0
		});
	}
	/// <summary>
	/// Static XLua delegates, one per method; each method calls its own delegate with
	/// __Hotfix_xluaStateTable instead of its body whenever that delegate is non-null, and the
	/// delegate numbers only distinguish signatures.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnInit;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;
	private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnClose;
	private static XLua.__Gen_Hotfix_Delegate466 __Hotfix0_OnUpdate;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_commentBoardUpdate;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setUIShow;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onPaoPaoClick;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_onreviewClick;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_ontmButtonClick;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_getGameTime;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_CopyData;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_CalcCurChatMaxIdx;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnNewChatReach;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_setRedIcon;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onBgClick;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onBg1Click;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_HornToggleChange;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_SendMultiInputOnChange;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnSendMultiSendButtonClick;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnMultiGoSoundButtonClick;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnMultiGoTxtButtonClick;
	private static XLua.__Gen_Hotfix_Delegate71 __Hotfix0_OnMultiSoundRecordPress;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnExpressionButtonClick;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_InsertExpression;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onXiaoLaBaRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onDaLaBaRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onChatGuildRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onLoggyRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onLeaveDalabaRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onDaLaBaHengFuRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_cusMsgReach;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_RedIconReSet;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onSoundNotice;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onChatRoomRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onChatPrivateRes;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_chatsoundTickBeat;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnSendCommentRes;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnSoundRecordValid;
}
