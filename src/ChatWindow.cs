/*
 * Shows one chat channel at a time and sends typed messages on it, taking every list from
 * ChatManager. OnInit registers for each chat answer and for the MH_Chat refresh message, builds
 * the list UI from two element templates and wires one tab per channel; OnDestroy saves the log
 * and undoes both registrations. SwitchChannel loads the chosen channel's full list. Each later
 * answer or refresh fetches only messages whose idx is above the last one listed and appends them.
 * Per-frame callbacks attached by the list UI are kept in UpdateHelp and run from OnUpdate.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

/// <summary>
/// The full chat window: one channel at a time (a private chat with one player), its messages and
/// a line to send on it. Opened with the channel and, for a private chat, the other player's sn.
/// </summary>
public class ChatWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
	/// <summary>
	/// Each entry's name, from ToString(), is the name of its toggle under Mask/Channels.
	/// </summary>
	private static readonly ChatChannel[] TabChannels = new ChatChannel[]
	{
		ChatChannel.Channel,
		ChatChannel.World,
		ChatChannel.Area,
		ChatChannel.Guild,
		ChatChannel.Room,
		ChatChannel.Private
	};

	private ChatInfo.UpdateHelp updateHelp;
	private ChatInfo.ChatListUI chatListUI;
	/// <summary>
	/// The messages listed now, oldest first; the idx of the last one is where OnChatRefresh asks
	/// from, so this list is replaced whenever the channel changes.
	/// </summary>
	private List<ChatMessage> messages = new List<ChatMessage>();
	private UIInput sendInput;
	private Dictionary<ChatChannel, UIToggle> tabs = new Dictionary<ChatChannel, UIToggle>();
	/// <summary>
	/// Also read by each tab's onChange handler, which skips the tab whose channel already equals
	/// this one.
	/// </summary>
	private ChatChannel channel = ChatChannel.Channel;
	// The other player of a private chat.
	private int targetSn;

	protected override void OnInit()
	{
		// Touching ChatManager.Instance here builds the manager, which registers its own packet
		// handlers, and CheckChatLogMaxSize calls LoadLog, so the player's saved log is read
		// before anything is listed.
		ChatManager.Instance.CheckChatLogMaxSize();
		// Registered after the manager's handlers, which were set up just above, so an answer is
		// filed in the manager before OnChatRes asks for new messages.
		ChatManager.WatchChatRes(OnChatRes, true);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_Refresh, OnChatRefresh);

		updateHelp = new ChatInfo.UpdateHelp();
		GameObject chatelement = GetChild("Mask/ChatBorad/Scroll View/Container/ChatElement");
		// The element is only a template for ChatItemManagerHall, so it is hidden.
		chatelement.SetActive(false);
		ChatInfo.ChatItemManagerHall chatItemManager = new ChatInfo.ChatItemManagerHall();
		chatItemManager.SetTemplet(chatelement, GetChild("Mask/ChatBorad/Scroll View/Container/ChatElementSys"));
		chatListUI = new ChatInfo.ChatListUI(chatItemManager, this);
		chatListUI.Init(GetChild("Mask/ChatBorad"));

		foreach (ChatChannel tabChannel in TabChannels)
		{
			UIToggle tab = GetChildComponent<UIToggle>("Mask/Channels/" + tabChannel.ToString());
			tabs.Add(tabChannel, tab);
			// A copy per pass, so each lambda keeps its own channel and not the loop variable.
			ChatChannel c = tabChannel;
			EventDelegate.Add(tab.onChange, () =>
			{
				// onChange fires for a toggle turned off too, and when SwitchChannel sets
				// tab.value itself; by then channel already equals c, so neither case switches
				// again.
				if (UIToggle.current.value && c != channel)
				{
					// The private tab opens on the player with the oldest unread message, else the
					// latest chat, else 0.
					SwitchChannel(c, c == ChatChannel.Private ? ChatManager.Instance.GetFirstPrivateChatSn() : 0);
				}
			});
		}
		sendInput = GetChildComponent<UIInput>("Mask/Input/InputChat");
		EventDelegate.Add(sendInput.onChange, OnInputChange);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/Input/ButtonSend").onClick, OnSendClick);
		UIEventListener.Get(GetChild("Mask/Input/ButtonExpression")).onClick = OnExpressionClick;
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
	}

	protected override void OnDestroy()
	{
		updateHelp.Destroy();
		ChatManager.Instance.SaveLog();
		ChatManager.WatchChatRes(OnChatRes, false);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_Refresh, OnChatRefresh);
	}

	protected override void OnOpen(params object[] pars)
	{
		// No pars means the Channel tab with no player; pars[0] must be a ChatChannel and pars[1]
		// an int, or the cast throws.
		ChatChannel openChannel = pars.Length > 0 ? (ChatChannel)pars[0] : ChatChannel.Channel;
		int sn = pars.Length > 1 ? (int)pars[1] : 0;
		SwitchChannel(openChannel, sn);
	}

	protected override void OnClose()
	{
		// With no channel shown, messages that arrive while the window is closed stay unread.
		ChatManager.Instance.SetCurrentChannel(new ChatChannel[0]);
	}

	protected override bool OnUpdate(float time)
	{
		return updateHelp.OnUpdate(time);
	}

	public void AttachUpdate(MethodCallback2 _m)
	{
		updateHelp.AttachUpdate(_m);
		StartUpdate();
	}

	public void DettachUpdate(MethodCallback2 _m)
	{
		updateHelp.DettachUpdate(_m);
	}

	private void SwitchChannel(ChatChannel newChannel, int sn)
	{
		channel = newChannel;
		// Only a private chat filters by player; 0 elsewhere makes GetChatMessageList take every
		// sender.
		targetSn = newChannel == ChatChannel.Private ? sn : 0;
		ChatManager.Instance.SetCurrentChannel(channel);
		UIToggle tab;
		// When the switch comes from code, as in OnOpen, this moves the tab highlight to match.
		if (tabs.TryGetValue(channel, out tab) && !tab.value)
		{
			tab.value = true;
		}
		// A private chat with nobody chosen shows every private message.
		messages = ChatManager.Instance.GetChatMessageList(channel, 0, targetSn);
		chatListUI.SwitchChatChannel(messages);
		// Sent on every switch, so the unread icon follows the channel just shown.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SetIcon);
	}

	private void OnInputChange()
	{
		if (string.IsNullOrEmpty(sendInput.value))
		{
			return;
		}
		// Cuts the label's text to MAX_MESSAGE_LENGTH and writes it back into the input.
		sendInput.value = ChatManager.Instance.CheckMessageLength(sendInput.label as MyUILabel);
	}

	private void OnSendClick()
	{
		// Text that ValidateText turns empty is not sent, and the input keeps it.
		string content = ChatManager.Instance.ValidateText(sendInput.value);
		if (string.IsNullOrEmpty(content))
		{
			return;
		}
		switch (channel)
		{
		// World goes through SendChatDaLaBaReq and Area through SendChatXiaoLaBaReq; the Channel
		// tab falls to the default case and goes to the lobby.
		case ChatChannel.World:
			ChatManager.Instance.SendChatDaLaBaReq(content, 0);
			break;
		case ChatChannel.Area:
			ChatManager.Instance.SendChatXiaoLaBaReq(content, 0);
			break;
		case ChatChannel.Guild:
			ChatManager.Instance.SendChatGuildReq(content, 0);
			break;
		case ChatChannel.Room:
			// Inside a couple house the room channel uses the social protocol's packet instead.
			if (CoupleHouse.CurrentHouse != null)
			{
				ChatManager.Instance.SendChatCoupleHouseReq(content, 0);
			}
			else
			{
				ChatManager.Instance.SendChatRoomReq(content, 0);
			}
			break;
		case ChatChannel.Private:
			// With no player chosen there is nobody to send to, so the text stays in the input.
			if (targetSn == 0)
			{
				return;
			}
			ChatManager.Instance.SendChatPrivateReq(targetSn, content, 0);
			break;
		default:
			ChatManager.Instance.SendChatLobbyReq(content, 0);
			break;
		}
		sendInput.value = string.Empty;
	}

	private void InsertExpression(object _ob)
	{
		string text = _ob as string;
		if (!string.IsNullOrEmpty(text))
		{
			sendInput.value += text;
		}
	}

	private void OnExpressionClick(GameObject go)
	{
		// The expression window calls InsertExpression with the chosen text, which is added to the
		// end of the input.
		UIManager.OpenWindow("InputExpression", new MethodCallback2(InsertExpression));
	}

	private void OnCloseClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}

	private void OnChatRes(MemoryStream ms)
	{
		// Called for an answer on any chat channel; OnChatRefresh keeps only the shown one.
		OnChatRefresh();
	}

	// Lists the messages of the shown channel come since the last one shown.
	private void OnChatRefresh(params object[] pars)
	{
		// The handlers stay registered while the window is closed, so nothing is fetched then.
		if (!IsOpen())
		{
			return;
		}
		// With idx 5 to 12 listed, maxIdx is 12 and only idx 13 and up come back; an empty list
		// asks from 0.
		int maxIdx = messages.Count > 0 ? messages[messages.Count - 1].idx : 0;
		List<ChatMessage> newMessages = ChatManager.Instance.GetChatMessageList(channel, maxIdx, targetSn);
		if (newMessages.Count > 0)
		{
			messages.AddRange(newMessages);
			chatListUI.AddChatItem(newMessages);
		}
	}
}
