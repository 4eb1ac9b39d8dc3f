using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class SocialJobTests
{
	// SocialSystemWindow lists the friends from the server; the menu beside it shows the chosen friend's info and
	// returns to its buttons, and deletes the friend once the box is confirmed; a player searched by id is added as a
	// friend, a blacklisted one taken off the blacklist first.
	[Fact]
	public void Friends()
	{
		using (GameServer.GameServer server = Connect("Friends"))
		{
			FriendInfo amy = new FriendInfo { usersn = 2002, name = "amy" };
			FriendInfo bob = new FriendInfo { usersn = 2003, name = "bob" };
			server.Players.AddRange(new[] { amy, bob });
			server.Friends.Add(amy);
			SocialSystemMgr.Ins.ParsePacketFriendList(new List<FriendInfo>());
			SocialSystemMgr.Ins.PreOpenType = SocialSystemMenu.friend;
			UIManager.OpenWindow("SocialSystemWindow");
			Transform window = UIManager.GetWindow("SocialSystemWindow").Root.transform;
			Transform menu = UIManager.GetWindow("SocialSystemMenu").Root.transform;
			Step(() => SocialSystemMgr.Ins.IsFriend(2002), 300);
			Assert.Contains(server.Received, r => r is CS_PacketFriendListReq);
			Assert.True(SocialSystemMgr.Ins.IsFriend(2002));

			// A refused blacklist add shows no "added" tip.
			Singleton<LanguageConfigManager>.Instance._languageDatas.LoadList(new List<Language> { new Language { id = 4023, text = "blacklisted" } });
			server.Push(new CS_PacketBlackListAddRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_BLACKLIST_ADD, res = ret_error_code.ERROR_SOCIAL_BLACKLIST_ALREADY });
			Func<bool> added = () => TopUI.Instance.transform.Find("Tip").GetComponentsInChildren<UILabel>(true).Any(label => label.text == "blacklisted");
			Step(added, 300);
			Assert.False(added());
			Singleton<LanguageConfigManager>.Instance._languageDatas.LoadList(new List<Language>());

			// Amy's info looked at and returned from: the menu shows amy's buttons again.
			server.Profiles.Add(new PacketBaseInfo { usersn = 2002, nick = "amy" });
			menu.Find("Mask/BottomLeft/ButtonGoLook").gameObject.SendMessage("OnClick");
			Step(() => menu.Find("Mask/BottomRight").gameObject.activeSelf, 300);
			menu.Find("Mask/TopLeft/ButtonBack").gameObject.SendMessage("OnClick");
			Assert.True(menu.Find("Mask/BottomLeft/ButtonDelFriend").gameObject.activeSelf);

			// The friend tab shows amy, chosen as the first listed; the box asking to confirm is Lua (hidden Lua.bin):
			// its OK answers the callback it was given.
			menu.Find("Mask/BottomLeft/ButtonDelFriend").gameObject.SendMessage("OnClick");
			((OnBoolChange)UIManager.GetWindow("MessageBoxWindow").param[1])(true);
			Step(() => !SocialSystemMgr.Ins.IsFriend(2002), 300);
			Assert.Contains(server.Received, r => r is CS_PacketFriendDelReq req && req.usersn == 2002);
			Assert.False(SocialSystemMgr.Ins.IsFriend(2002));

			window.Find("Mask/BottomRight/Bottom/InputUserId").GetComponent<UIInput>().value = "2003";
			window.Find("Mask/BottomRight/Bottom/BtnSearch").gameObject.SendMessage("OnClick");
			Step(() => SocialSystemMgr.Ins.SearchList.Any(f => f.usersn == 2003), 300);
			Assert.Contains(server.Received, r => r is CS_PacketSearchUserReq req && req.usersn == 2003);
			menu.Find("Mask/BottomLeft/ButtonAddFriend").gameObject.SendMessage("OnClick");
			Step(() => SocialSystemMgr.Ins.IsFriend(2003), 300);
			Assert.Contains(server.Received, r => r is CS_PacketFriendAddReq req && req.usersn == 2003);
			Assert.Equal("bob", SocialSystemMgr.Ins.FindUserInList(SocialSystemMgr.Ins.FriendList, 2003).name);
			// The list answer gave no one followed; the delete kept it at 0, the add made it 1.
			Assert.Equal(1, SocialSystemMgr.Ins.myGod);

			// A blacklisted player added (as a room's player card adds one) is taken off the blacklist first.
			FriendInfo cid = new FriendInfo { usersn = 2004, name = "cid" };
			server.Players.Add(cid);
			SocialSystemMgr.Ins.ParsePacketBlackList(new List<FriendInfo> { cid });
			SocialSystemMgr.Ins.AddFriend(2004);
			Step(() => SocialSystemMgr.Ins.IsFriend(2004) && !SocialSystemMgr.Ins.IsBlack(2004), 300);
			Assert.Contains(server.Received, r => r is CS_PacketBlackListDelReq req && req.usersn == 2004);
			Assert.False(SocialSystemMgr.Ins.IsBlack(2004));
			Assert.True(SocialSystemMgr.Ins.IsFriend(2004));

			// FriendShipWindow's gift tab, once the quest info is answered: a tier the points reach sends its get request.
			Singleton<DataManager>.Instance._friendGiftInfoDatas.LoadList(new List<FriendGift> { new FriendGift { id = 5 } });
			UIManager.OpenWindow("FriendShipWindow");
			Transform friendship = UIManager.GetWindow("FriendShipWindow").Root.transform;
			Step(() => friendship.Find("mask/left/Grid/perDay").GetComponent<UIToggle>().value, 300);
			friendship.Find("mask/left/Grid/gift").GetComponent<UIToggle>().value = true;
			friendship.Find("mask/Boards/Gift/Panel/Grid/5/BtnGet").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketFriendQuestGetReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketFriendQuestGetReq req && req.id == 5);
			UIManager.CloseWindow("FriendShipWindow", true);
			UIManager.CloseWindow("MessageBoxWindow", true);
			UIManager.CloseWindow("SocialSystemWindow", true);
		}
	}

	// A line typed in ChatWindow on the lobby channel is sent; the lobby's notice of it is listed in the window.
	[Fact]
	public void Chat()
	{
		using (GameServer.GameServer server = Connect("Chat"))
		{
			UIManager.OpenWindow("ChatWindow", ChatChannel.Channel);
			Transform window = UIManager.GetWindow("ChatWindow").Root.transform;
			UIInput input = ShownInput(window.Find("Mask/Input/InputChat"));
			input.value = "hello lobby";
			window.Find("Mask/Input/ButtonSend").gameObject.SendMessage("OnClick");
			Step(() => ChatManager.Instance.GetChatMessageList(ChatChannel.Channel, 0, 0).Any(m => m.content == "hello lobby"), 300);

			Assert.Contains(server.Received, r => r is CS_PacketChatLobbyReq req && req.content == "hello lobby");
			Assert.Contains(ChatManager.Instance.GetChatMessageList(ChatChannel.Channel, 0, 0), m => m.content == "hello lobby");
			Assert.Equal(string.Empty, input.value);
			// The window lists it as a copy of its chat row.
			Transform row = window.Find("Mask/ChatBorad/Scroll View/Container/ChatElement(Clone)");
			Assert.Contains("hello lobby", row.Find("LabelContent").GetComponent<UILabel>().text);
			UIManager.CloseWindow("ChatWindow", true);
		}
	}

	// The chat's rule: an empty line is not sent; a longer line than MAX_MESSAGE_LENGTH (a CJK character counts one, an
	// ASCII letter half) goes out cut to it.
	[Fact]
	public void ChatRefusesEmptyAndCutsLongText()
	{
		using (GameServer.GameServer server = Connect("ChatText"))
		{
			UIManager.OpenWindow("ChatWindow", ChatChannel.Channel);
			Transform window = UIManager.GetWindow("ChatWindow").Root.transform;
			UIInput input = ShownInput(window.Find("Mask/Input/InputChat"));
			GameObject send = window.Find("Mask/Input/ButtonSend").gameObject;

			Transform tip = TopUI.Instance.transform.Find("Tip");
			int tips = tip.childCount;
			input.value = string.Empty;
			send.SendMessage("OnClick");
			// The window drops an empty line; the manager, asked to send one, refuses it with the tip.
			ChatManager.Instance.SendChatLobbyReq(string.Empty, 0);
			Step(() => false, 5);
			Assert.Equal(tips + 1, tip.childCount);
			string longText = new string('a', ChatManager.MAX_MESSAGE_LENGTH * 2 + 5);
			input.value = longText;
			send.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketChatLobbyReq), 300);

			CS_PacketChatLobbyReq[] sent = server.Received.OfType<CS_PacketChatLobbyReq>().ToArray();
			Assert.Single(sent);
			Assert.Equal(longText.Substring(0, ChatManager.MAX_MESSAGE_LENGTH * 2), sent[0].content);
			UIManager.CloseWindow("ChatWindow", true);
		}
	}

	// The mail list comes from the server; a text mail is read (marked read, its text shown) and deleted
	// with OK; a gift mail shows its attachment and OK takes it, which drops the mail from the list.
	[Fact]
	public void Mail()
	{
		using (GameServer.GameServer server = Connect("Mail"))
		{
			PacketNoteInfoLite text = new PacketNoteInfoLite { id = 11, type = NOTE_TYPE.NOTE_TYPE_NORMAL, sendernick = "GM" };
			PacketNoteInfoLite gift = new PacketNoteInfoLite { id = 12, type = NOTE_TYPE.NOTE_TYPE_SEND, sendernick = "friend" };
			gift.pid.Add(5001);
			gift.pidcnt.Add(3);
			gift.isitem.Add(true);
			server.Mail.Add(new CS_PacketNoteReadRes { noteinfo = text, content = "welcome" });
			server.Mail.Add(new CS_PacketNoteReadRes { noteinfo = gift, content = "a present" });
			// The mail list window is Lua (in the hidden Lua.bin); as it does, the list is asked through EmailManager, which
			// holds the answer.
			EmailManager.Ins.RequestEmailList();
			Step(() => EmailManager.Ins.PacketNoteList.Count == 2, 300);
			Assert.Contains(server.Received, r => r is CS_PacketNoteListReq);
			Assert.Equal(new[] { 11, 12 }, EmailManager.Ins.SysNoteList.Select(n => n.id));

			bool closed = false;
			UIManager.OpenWindow("EmailTextWindow", 11, new OnBoolChange(b => closed = b));
			Transform window = UIManager.GetWindow("EmailTextWindow").Root.transform;
			Step(() => EmailManager.Ins.GetPacketNoteById(11).readflag, 300);
			Assert.Contains(server.Received, r => r is CS_PacketNoteReadReq req && req.noteid == 11);
			Assert.Equal("welcome", window.Find("Container/Mask/EmailAera/Box/InBox/EmailContent/Content/contentlab").GetComponent<UILabel>().text);
			window.Find("Container/Mask/EmailAera/Box/InBox/btnOk").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketNoteDelReq), 300);
			Assert.Contains(server.Received, r => r is CS_PacketNoteDelReq req && req.noteid == 11);
			Assert.True(closed);

			UIManager.OpenWindow("EmailGiftWindow", 12, new OnBoolChange(b => { }));
			window = UIManager.GetWindow("EmailGiftWindow").Root.transform;
			Transform reward = window.Find("Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer");
			Step(() => reward.Find("Item1/LabNum").GetComponent<UILabel>().text == "3", 300);
			Assert.Equal("3", reward.Find("Item1/LabNum").GetComponent<UILabel>().text);
			reward.Find("btnOk").gameObject.SendMessage("OnClick");
			Step(() => EmailManager.Ins.GetPacketNoteById(12) == null, 300);
			Assert.Contains(server.Received, r => r is CS_PacketNoteFetchReq req && req.noteid == 12);
			Assert.Null(EmailManager.Ins.GetPacketNoteById(12));
			Assert.DoesNotContain(EmailManager.Ins.SysNoteList, n => n.id == 12);
			UIManager.CloseWindow("EmailGiftWindow", true);
		}
	}
}
