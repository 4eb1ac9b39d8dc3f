/*
 * A UI window that owns one ChatBubble per role, keyed by the role's Data.ID. The static
 * ShowBubble opens the window on demand and adds a bubble. HideBubble removes one, and the window
 * closes itself once none are left. Two network handlers, registered for the window's lifetime,
 * deserialize chat packets with protobuf and pass each notice to the bubble found under the
 * sender's sendusersn. OnUpdate ticks every bubble so they follow their heads and expire.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using BELROREN;
using ProtoBuf;

public class WaitingRoomChatBubble : UIWindow
{
    private GameObject _prefab;
    private float _chatLifeTime = 3;
    /// <summary>
    /// The list is created in OnOpen, so it is null until the window opens.
    /// </summary>
    private Dictionary<int, ChatBubble> _ChatBubbleList;

    protected override void OnInit()
    {
        base.OnInit();

        // The handlers live from OnInit to OnDestroy, which is wider than the open period, so they
        // check that the list exists.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, onChatRoomRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, onChatCoupleHouseRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, onChatRoomRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, onChatCoupleHouseRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        StartUpdate();

        // The template stays hidden; each bubble is a clone placed under the same parent.
        _prefab = GetChild("BottomLeft/Chat");
        _prefab.SetActive(false);

        _ChatBubbleList = new Dictionary<int, ChatBubble>();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        // Each tick moves every bubble to its role's head and advances its lifetime.
        foreach (var chat in _ChatBubbleList.Values)
        {
            chat.Update(time);
        }
        return false;
    }

    #region api
    public void AddRoleChat(Role role)
    {
        // A role that already has a bubble keeps it; a second call does nothing.
        if (_ChatBubbleList.ContainsKey(role.Data.ID)) return;

        ChatBubble chatbubble = new ChatBubble(PrefabManager.Instantiate(_prefab, _prefab.transform.parent));
        chatbubble.BindRole(role);
        _ChatBubbleList[role.Data.ID] = chatbubble;
    }

    public void DelRoleChat(Role role)
    {
        if (_ChatBubbleList.ContainsKey(role.Data.ID))
        {
            _ChatBubbleList[role.Data.ID].Destroy();
            _ChatBubbleList.Remove(role.Data.ID);
        }

        // The window closes once it is empty, even when the given role had no bubble.
        if (_ChatBubbleList.Count == 0)
        {
            BELROREN.UIManager.CloseWindow(_configData.winName);
        }
    }
    #endregion

    #region net msg handle
    //###################################### network msg #####################################
    // 多人聊天模式
    private void onChatRoomRes(MemoryStream ms)
    {
        // The stream is rewound so deserialization starts from the first byte, whatever position
        // the dispatcher left.
        ms.Position = 0;
        CS_PacketChatRoomRes res = Serializer.Deserialize<CS_PacketChatRoomRes>(ms);

        // Only ERROR_CHAT_NOTICE results are shown. The sender is looked up by sendusersn in the
        // dictionary keyed by Data.ID, and senders without a bubble are ignored.
        if (res.res == ret_error_code.ERROR_CHAT_NOTICE)
        {
            ChatMessage msg = ChatMessage.CreateByMsg(res);

            if (_ChatBubbleList != null && _ChatBubbleList.ContainsKey(msg.sendusersn))
            {
                var chat = _ChatBubbleList[msg.sendusersn];
                if (chat != null) chat.setData(msg);
            }
        }
    }

    // 房间聊天
    private void onChatCoupleHouseRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyRoomTalkRes res = Serializer.Deserialize<CS_PacketBabyRoomTalkRes>(ms);

        // The couple house packet follows the same path as room chat: only notices reach the
        // matching bubble.
        if (res.res == ret_error_code.ERROR_CHAT_NOTICE)
        {
            ChatMessage msg = ChatMessage.CreateByMsg(res);

            if (_ChatBubbleList != null && _ChatBubbleList.ContainsKey(msg.sendusersn))
            {
                var chat = _ChatBubbleList[msg.sendusersn];
                if (chat != null) chat.setData(msg);
            }
        }
    }
    #endregion

    #region static api
    public static void ShowBubble(Role role)
    {
        // Opening the window runs OnOpen, which creates the list before AddRoleChat uses it.
        if (BELROREN.UIManager.GetWindow("WaitingRoomChatBubble") == null) BELROREN.UIManager.OpenWindow("WaitingRoomChatBubble");

        WaitingRoomChatBubble cbubble = BELROREN.UIManager.GetWindow("WaitingRoomChatBubble") as WaitingRoomChatBubble;
        cbubble.AddRoleChat(role);
    }

    public static void HideBubble(Role role)
    {
        // With no window open there is no bubble to remove.
        if (BELROREN.UIManager.GetWindow("WaitingRoomChatBubble") == null) return;

        WaitingRoomChatBubble cbubble = BELROREN.UIManager.GetWindow("WaitingRoomChatBubble") as WaitingRoomChatBubble;
        cbubble.DelRoleChat(role);
    }
    #endregion
}
