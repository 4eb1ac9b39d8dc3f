/*
 * Shows a short list of chat messages from eight channels and sends what the player types to the
 * lobby chat. OnOpen builds the list UI and fills it from index 0; after that, both ChatManager
 * chat responses and dispatcher refresh messages fetch only messages past the last shown idx and
 * append them. Sending validates the input, passes it to the overridable Send and clears the
 * field. The red dot on the enlarge button follows the private channel's unread state. OnInit
 * registers the handlers that OnDestroy removes, and refreshes do nothing until OnOpen has filled
 * messages.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

/// <summary>
/// The small chat board of the lobby: the latest chat of every channel, a line to type in, and a
/// button that opens the full ChatWindow.
/// </summary>
public class SmallChatBoard : UIWindow, ChatInfo.ChatWindowUpdate
{
	/// <summary>
	/// The same channel set goes to both the first fetch and every refresh, so the appended
	/// messages come from the channels the list started with.
	/// </summary>
	private static readonly ChatChannel[] Channels = new ChatChannel[]
	{
		ChatChannel.World,
		ChatChannel.Area,
		ChatChannel.Guild,
		ChatChannel.Room,
		ChatChannel.Private,
		ChatChannel.Channel,
		ChatChannel.Sys,
		ChatChannel.Other
	};

	/// <summary>
	/// Holds the per-frame callbacks that the list UI attaches; OnUpdate forwards each frame to it,
	/// and OnClose destroys it.
	/// </summary>
	private ChatInfo.UpdateHelp updateHelp;
	private ChatInfo.ChatListUI chatListUI;
	/// <summary>
	/// Kept in arrival order; the idx of its last element marks where the next refresh starts.
	/// </summary>
	private List<ChatMessage> messages;
	private UIInput sendInput;
	private UISprite newMsgRedSprite;

	protected override void OnInit()
	{
		ChatManager.Instance.CheckChatLogMaxSize();
		ChatManager.WatchChatRes(OnChatRes, true);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_Refresh, OnChatRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SetIcon, OnSetIcon);
	}

	protected override void OnDestroy()
	{
		ChatManager.Instance.SaveLog();
		ChatManager.WatchChatRes(OnChatRes, false);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_Refresh, OnChatRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SetIcon, OnSetIcon);
	}

	protected override void OnOpen(params object[] pars)
	{
		updateHelp = new ChatInfo.UpdateHelp();
		GameObject chatelement = GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container/ChatElement");
		// The template itself stays hidden; it is handed to the item manager along with the
		// system-message template.
		chatelement.SetActive(false);
		ChatInfo.ChatItemManagerHall chatItemManager = new ChatInfo.ChatItemManagerHall();
		chatItemManager.SetTemplet(chatelement, GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad/Scroll View/Container/ChatElementSys"));
		chatListUI = new ChatInfo.ChatListUI(chatItemManager, this);
		chatListUI.Init(GetChild("small_chat_window/BottomLeft/Chat_S/ChatBorad"));
		// Fetches from index 0 across every channel in Channels, and the same list is then kept
		// and extended by OnChatRefresh.
		messages = ChatManager.Instance.GetAllChatMessageList(0, 0, Channels);
		chatListUI.SwitchChatChannel(messages);
		// The list shows at most 50 entries at once.
		chatListUI.SetShowNumLimit(50);

		sendInput = GetChildComponent<UIInput>("small_chat_window/BottomLeft/Chat_Input/txt/InputChat");
		EventDelegate.Add(sendInput.onChange, OnInputChange);
		EventDelegate.Add(GetChildComponent<UIButton>("small_chat_window/BottomLeft/Chat_Input/txt/ButtonSend").onClick, OnSendClick);
		UIEventListener.Get(GetChild("small_chat_window/BottomLeft/Enlarge")).onClick = OnEnlargeClick;
		newMsgRedSprite = GetChildComponent<UISprite>("small_chat_window/BottomLeft/Enlarge/Sprite");
		SetRedIcon();
	}

	protected override void OnClose()
	{
		updateHelp.Destroy();
	}

	protected override bool OnUpdate(float time)
	{
		return updateHelp.OnUpdate(time);
	}

	/// <summary>
	/// Attaching a callback also starts the window's update loop. Detaching does not stop the loop.
	/// </summary>
	public void AttachUpdate(MethodCallback2 _m)
	{
		updateHelp.AttachUpdate(_m);
		StartUpdate();
	}

	public void DettachUpdate(MethodCallback2 _m)
	{
		updateHelp.DettachUpdate(_m);
	}

	/// <summary>
	/// Sends what was typed; the board sends to the lobby.
	/// </summary>
	protected virtual void Send(string content)
	{
		ChatManager.Instance.SendChatLobbyReq(content, 0);
	}

	private void OnInputChange()
	{
		// An empty field is left alone. Otherwise the value is replaced with whatever
		// CheckMessageLength returns for the input's label.
		if (string.IsNullOrEmpty(sendInput.value))
		{
			return;
		}
		sendInput.value = ChatManager.Instance.CheckMessageLength(sendInput.label as MyUILabel);
	}

	private void OnSendClick()
	{
		// When ValidateText returns empty, nothing is sent and the typed text stays in the field.
		string content = ChatManager.Instance.ValidateText(sendInput.value);
		if (string.IsNullOrEmpty(content))
		{
			return;
		}
		Send(content);
		sendInput.value = string.Empty;
	}

	private void OnEnlargeClick(GameObject go)
	{
		// ChatWindow is opened only if it is not open already, so repeated clicks do not stack
		// copies.
		if (UIManager.GetWindow("ChatWindow") == null)
		{
			UIManager.OpenWindow("ChatWindow");
		}
	}

	/// <summary>
	/// The stream's content is not read; any chat response simply triggers a refresh.
	/// </summary>
	private void OnChatRes(MemoryStream ms)
	{
		OnChatRefresh();
	}

	// Lists the messages come since the last one shown.
	private void OnChatRefresh(params object[] pars)
	{
		if (messages == null)
		{
			return;
		}
		// If the shown messages end at idx 120, maxIdx is 120. With none shown, it is 0, the same
		// start that OnOpen uses.
		int maxIdx = messages.Count > 0 ? messages[messages.Count - 1].idx : 0;
		List<ChatMessage> newMessages = ChatManager.Instance.GetAllChatMessageList(maxIdx, 0, Channels);
		if (newMessages.Count > 0)
		{
			messages.AddRange(newMessages);
			chatListUI.AddChatItem(newMessages);
		}
		// The dot is updated even when no new messages came in.
		SetRedIcon();
	}

	private void OnSetIcon(params object[] pars)
	{
		SetRedIcon();
	}

	private void SetRedIcon()
	{
		// OnSetIcon can arrive before OnOpen has found the sprite, so a null sprite is skipped.
		if (newMsgRedSprite != null)
		{
			newMsgRedSprite.gameObject.SetActive(ChatManager.Instance.IsChatUnRead(ChatChannel.Private, 0));
		}
	}
}
