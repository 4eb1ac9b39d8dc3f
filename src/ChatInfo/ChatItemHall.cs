/*
 * Builds one row of a chat list, showing either a text message or a voice message behind a sender
 * label. PreCalcDimension measures the row on the shared prefab before the row exists. For voice
 * rows it also decides whether the voice bubble fits on the name line. SetUI then binds the row's
 * own widgets and relies on the height and soundbgnormal values that PreCalcDimension left behind.
 * GetName builds the channel tag and sender markup, and GetContent wraps it around the message
 * text. Clicking the name opens a popup menu of social actions for the sender.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace ChatInfo
{
	internal class ChatItemHall :ChatItemBase
	{
		private MyUILabel content;
		private MyUILabel name;
		private UIButton nameButton;
		private GameObject sbg;
		/// <summary>
		/// Extra vertical space, in pixels, added when the voice bubble wraps below the name; used
		/// both for the row height and for shifting sbg.
		/// </summary>
		private int lineheight = 22;
		/// <summary>
		/// True when the voice bubble fits beside the name; PreCalcDimension writes it and SetUI
		/// reads it to place sbg.
		/// </summary>
		private bool soundbgnormal = true;

		private UIWidget sound;
		private ChatSoundRecord rec;
		private ChatCellBgs contentbg;
        public ChatItemHall( ChatItemManagerBase _manager )
			:base(_manager)
		{

		}
		
		public override void PreCalcDimension()
		{
			// Type 0 is a text row: the prefab's label is filled with the full markup so its
			// wrapped height becomes the row height.
			if (chatInfo.type == 0) {
				UILabel test = prefab.transform.Find ("LabelContent").GetComponent<UILabel> ();
				test.text = GetContent();
				height = test.height;
			} else {
				UILabel test = prefab.transform.Find ("LabelContent").GetComponent<UILabel> ();
				test.text = GetName();
				// Voice rows measure only the name; if the printed width plus 139 exceeds the
				// label width, the bubble drops a line, e.g. width 300 and printed 200 gives 339 >
				// 300, so the height is 72 and soundbgnormal is false.
				if(test.printedSize.x + 2 + 137 > test.width)
				{
					height = 50 + lineheight;
					soundbgnormal = false;
				}
				else{
					height = 50;
					soundbgnormal = true;
				}
			}
		}
		
		public override void SetUI()
		{
			UserSimpleInfo user = ChatManager.Instance.GetUserSimpleInfoBySn (chatInfo.sendusersn);
			
			nameButton = root.transform.Find("LabelName").GetComponent<UIButton>();
			name = root.transform.Find("LabelName").GetComponent<MyUILabel>();
			content = root.transform.Find ("LabelContent").GetComponent<MyUILabel> ();
			sbg = root.transform.Find ("sbg").gameObject;
			sound = root.transform.Find ("sbg/sound").GetComponent<UIWidget> ();
			rec = sound.GetComponent<ChatSoundRecord> ();
			contentbg = root.transform.Find ("sbg/bg").GetComponent<ChatCellBgs> ();
			name.text = GetName ();

			// The listener passes the clicked user's sn to onNameClick.
			UserNameLabelClick.AddListener(root, name, onNameClick);
			
			if (chatInfo.type == 0) {
				sound.gameObject.SetActive (false);
				contentbg.gameObject.SetActive (false);
				content.gameObject.SetActive(true);
				content.text = GetContent ();
				// The height is re-read from this row's own label and overrides the
				// PreCalcDimension estimate before it is applied to the root widget.
				Vector2 conSize = content.localSize;
				height = (int)conSize.y;
				root.GetComponent<UIWidget> ().height = height;
			} else {
				sound.gameObject.SetActive (true);
				contentbg.gameObject.SetActive (true);
				content.gameObject.SetActive(false);
				rec.SetChat( chatInfo );
				// Voice rows keep the height chosen in PreCalcDimension.
				root.GetComponent<UIWidget> ().height = height;
				// Places the bubble background just right of the name and 8 pixels down.
				contentbg.transform.localPosition = Vector3.right * name.width + Vector3.down * 8;
				contentbg.setLabel(sound.gameObject);
				// An unknown bgcode falls back to the DEFAULT_SKIN entry, so GetUnit is only
				// called with a key that exists or the default.
				BELROREN.ChatSettingInfo setinfo = Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey (chatInfo.bgcode) ? Singleton<DataManager>.Instance._chatSettingDatas.GetUnit (chatInfo.bgcode) : 
					Singleton<DataManager>.Instance._chatSettingDatas.GetUnit (ChatManager.Instance.DEFAULT_SKIN);
				contentbg.SetCellBg (setinfo.id,sound.width,sound.height);
				if (soundbgnormal) {
					sbg.transform.localPosition = Vector3.zero;
				} else {
					// In the wrapped case sbg moves down one lineheight and left by name.width -
					// 222; for example, a name width of 250 shifts it 28 left.
					sbg.transform.localPosition = Vector3.zero + Vector3.down * lineheight + Vector3.left * (name.width - 222);
				}
			}
		}

		private string GetContent()
		{
			UserSimpleInfo user = ChatManager.Instance.GetUserSimpleInfoBySn (chatInfo.sendusersn);
			BELROREN.ChatSettingInfo setinfo = Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey (chatInfo.bgcode) ? Singleton<DataManager>.Instance._chatSettingDatas.GetUnit (chatInfo.bgcode) : 
				Singleton<DataManager>.Instance._chatSettingDatas.GetUnit (ChatManager.Instance.DEFAULT_SKIN);
			// Every branch uses the same layout of name markup followed by coloured content; only
			// the system channel takes its colour from SYSCOLOR.
			if (chatInfo.channel == ChatChannel.Sys) {
				string text = string.Format ("[00]{0}[-a][{2}]{1}[-]", 
				                             GetName (), chatInfo.content, ChatManager.SYSCOLOR);
				return text;
			} else if (chatInfo.channel == ChatChannel.Private) {
				string text = string.Format ("[00]{0}[-a][{2}]{1}[-]",
				                             GetName (), chatInfo.content, "ffffff");
				return text;
			}

			string txt = string.Format ("[00]{0}[-a][{2}]{1}[-]", 
			                             GetName (), chatInfo.content, "ffffff");
			return txt;
		}
		
		private string GetName()
		{
			UserSimpleInfo user = ChatManager.Instance.GetUserSimpleInfoBySn (chatInfo.sendusersn);
			BELROREN.ChatSettingInfo setinfo = Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey (chatInfo.bgcode) ? Singleton<DataManager>.Instance._chatSettingDatas.GetUnit (chatInfo.bgcode) : 
				Singleton<DataManager>.Instance._chatSettingDatas.GetUnit (ChatManager.Instance.DEFAULT_SKIN);
			string chatlabel = string.Empty;
			// Each channel gets its own tag text and colour; any channel not listed here,
			// including Sys, gets the xitongtitle tag.
			if (chatInfo.channel == ChatChannel.World) {
				chatlabel = string.Format("[{1}]【{0}】[-]",ChatManager.Instance.labatitle, "ff6600");
			} else if (chatInfo.channel == ChatChannel.Channel) {
				chatlabel = string.Format("[{1}]【{0}】[-]",ChatManager.Instance.dangqiantitle, "c8fac8");
			} else if (chatInfo.channel == ChatChannel.Guild) {
				chatlabel = string.Format("[{1}]【{0}】[-]",ChatManager.Instance.jiazutitle, "ffcc00");
			} else if (chatInfo.channel == ChatChannel.Private) {
				chatlabel = string.Format("[{1}]【{0}】[-]",ChatManager.Instance.siliaotitle, "f83497");
			} else if (chatInfo.channel == ChatChannel.Room) {
				chatlabel = string.Format("[{1}]【{0}】[-]",ChatManager.Instance.fangjiantitle, "66ffff");
			} else {
				chatlabel = string.Format("[{1}]【{0}】[-]",ChatManager.Instance.xitongtitle, "ff0000");
			}
			// System messages leave the name slot empty, so only the tag and the colon appear.
			if(chatInfo.channel == ChatChannel.Sys){
				return string.Format ("{2}[{1}]{0}:[-]", 
			                             string.Empty, ChatManager.NICKCOLOR ,chatlabel );
			} else if(chatInfo.channel == ChatChannel.Private) {
				// When the local player sent a private message, the label shows the receiver
				// instead of the sender; the localized template also receives the content, the
				// skin colour with spaces and its first character removed, NICKCOLOR and a fixed
				// colour.
				bool isSelf = chatInfo.sendusersn == RoleManager.Instance.SelfData.ID;
				if (isSelf)
				{
					user = ChatManager.Instance.GetUserSimpleInfoBySn(chatInfo.recvusersn);
					string text = chatlabel + string.Format(
						Helper.GetLanguage(2507),UserNameLabelClick.FixUserName(user.usersn,ChatManager.Instance.GetColorName( user ) ), chatInfo.content, 
						setinfo.color.Replace (" ", string.Empty).Substring (1),
						ChatManager.NICKCOLOR,"F19B14");
				    
					return text;
				}
				string text2 = chatlabel + string.Format(
					Helper.GetLanguage(2508),UserNameLabelClick.FixUserName(user.usersn,ChatManager.Instance.GetColorName (user ) )  , chatInfo.content,
					setinfo.color.Replace (" ", string.Empty).Substring (1),
					ChatManager.NICKCOLOR,"F19B14");
				return text2;
			}

			return string.Format ("{2}[{1}]{0}:[-]", UserNameLabelClick.FixUserName(user.usersn,ChatManager.Instance.GetColorName( user ) )  , 
			                      ChatManager.NICKCOLOR,chatlabel);
		}

		private void onNameClick(int sn){
				int targetsn = sn;
				Debugger.Log(":" + targetsn);
				// Clicking your own name does nothing.
				if (targetsn == RoleManager.Instance.SelfData.ID) {
					return;
				}
				GameObject clickButton = root.gameObject;
				Vector2 pos;
				if (Helper.TryGetClickButtonPosition(clickButton, out pos)) {
					List<MenuButton> btnlist = new List<MenuButton>();
					MenuButton btn;
					// Add-friend is offered only when the target is neither a friend nor
					// blacklisted.
					if (!SocialSystemMgr.Ins.IsFriend(targetsn) && !SocialSystemMgr.Ins.IsBlack(targetsn))
					{
						btn = new MenuButton(Helper.GetLanguage(4118), _ =>SocialSystemMgr.Ins.AddFriend(targetsn));
						btnlist.Add(btn);
					}
					// Private chat and viewing go through JudgeTipRight so they can be blocked
					// during KSONG games.
					btn = new MenuButton(Helper.GetLanguage(4119), _ => JudgeTipRight(SocialSystemMgr.Ins.PrivateChatPlayer, targetsn));
					btnlist.Add(btn);
					btn = new MenuButton(Helper.GetLanguage(4120), _ => JudgeTipRight(SocialSystemMgr.Ins.GoLookPlayer, targetsn));
					btnlist.Add(btn);
					// Follow uses OnFollowClick, which targets chatInfo.GetSlotSn() rather than
					// the sn passed in.
					btn = new MenuButton(Helper.GetLanguage(4226), OnFollowClick);
					btnlist.Add(btn);
					BELROREN.UIManager.OpenWindow("PopupMenuWindow", pos, btnlist);
				}
		}

		/// <summary>
		/// Shows tip 9168 for 0.5 seconds and skips fun while a KSONG room game is running; returns
		/// whether fun ran.
		/// </summary>
		bool JudgeTipRight(Action<int> fun, int sn){
			if (Room.IsGaming() && Room.CurrentRoom.RoomInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG) {
				TopUI.Instance.ShowTip(Helper.GetLanguage(9168), 0.5f);
				return false;
			} else {			
				fun(sn);
				return true;
			}
		}

		/// <summary>
		/// Builds the same menu as onNameClick, but anchored on nameButton, with the target taken
		/// from chatInfo.GetSlotSn() and the KSONG check done before anything else.
		/// </summary>
		private void OnNameClick(GameObject a)
		{
			if (Room.IsGaming() && Room.CurrentRoom.RoomInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG) {
				TopUI.Instance.ShowTip(Helper.GetLanguage(9168), 0.5f);
				return;
			}
			int targetsn = chatInfo.GetSlotSn();
			Debugger.Log(targetsn);
			if (targetsn == RoleManager.Instance.SelfData.ID)
			{
				return;
			}
			GameObject clickButton = nameButton.gameObject;
			Vector2 pos;
			if (Helper.TryGetClickButtonPosition(clickButton, out pos))
			{
				List<MenuButton> btnlist = new List<MenuButton>();
				MenuButton btn;
				if (!SocialSystemMgr.Ins.IsFriend(chatInfo.GetSlotSn()) && !SocialSystemMgr.Ins.IsBlack(chatInfo.GetSlotSn()))
				{
					btn = new MenuButton(Helper.GetLanguage(4118), OnAddFriendClick);
					btnlist.Add(btn);
				}
				btn = new MenuButton(Helper.GetLanguage(4119), OnPrivateClick);
				btnlist.Add(btn);
				btn = new MenuButton(Helper.GetLanguage(4120), OnGoLookClick);
				btnlist.Add(btn);
				btn = new MenuButton(Helper.GetLanguage(4226), OnFollowClick);
				btnlist.Add(btn);
				BELROREN.UIManager.OpenWindow("PopupMenuWindow", pos, btnlist);
			}
		}
		
		private void OnAddFriendClick(object _ob)
		{
			SocialSystemMgr.Ins.AddFriend(chatInfo.GetSlotSn());
		}
		
		private void OnPrivateClick(object _ob)
		{
			SocialSystemMgr.Ins.PrivateChatPlayer(chatInfo.GetSlotSn());
		}
		
		private void OnGoLookClick(object _ob)
		{
			SocialSystemMgr.Ins.GoLookPlayer(chatInfo.GetSlotSn());
		}
		
		private void OnFollowClick(object a)
		{
			// The single target sn is wrapped in a one-element array for GoToPlayerRoom.
			Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[]{chatInfo.GetSlotSn()});
		}

		public override void Show(bool _f){
			base.Show (_f);
		}
		

	}
}
