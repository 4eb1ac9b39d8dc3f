/*
 * Lets a guild member pick players and send them guild invitations, choosing from online friends
 * or from a player list supplied by the server. OnInit registers handlers for the user-list and
 * invite replies, OnDestroy unregisters them, and OnOpen wires the buttons and tab toggles. Both
 * tabs draw into one shared pool of row objects: the friend tab draws from a filtered local list,
 * and the player tab draws only after the user-list reply arrives and is filtered. Selections are
 * tracked by user number across both tabs. Confirming sends one invite request per checked row
 * unless the guild would go over its member cap.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// 公会邀请窗口
/// </summary>
public class GuildInviteWindow : UIWindow
{
    private UIButton closeBtn;

    private GameObject itemGO;
    private UIGrid itemGrid;
    private UIScrollView itemView;

    /// <summary>
    /// Index 0 is the friend tab and index 1 the player tab; code tests index 0 to decide which
    /// list the rows currently show.
    /// </summary>
    private UIToggle[] topBtnsTog = new UIToggle[2];

    private UIButton ensureBtn;
    private UIButton cancelBtn;

    /// <summary>
    /// Pooled row views shared by both tabs; entry i shows the i-th element of whichever list was
    /// drawn last, and extra entries are hidden rather than destroyed.
    /// </summary>
    private List<GuildInviteInfo> itemInfoList = new List<GuildInviteInfo>();
    //候选列表
    private List<UserListInfo> candidates = new List<UserListInfo>();
    /// <summary>
    /// IDs from the most recent confirm; they are kept after sending so onGuildInviteRes can remove
    /// those players from candidates.
    /// </summary>
    private List<int> targetUsers = new List<int>();
    //好友列表
    private List<FriendInfo> friends = new List<FriendInfo>();
    /// <summary>
    /// User numbers checked through OnSelectPlayer; it survives tab switches and redraws and is
    /// used to restore each row's checkmark.
    /// </summary>
    private List<int> selectedUsers = new List<int>();

    /// <summary>
    /// Minimum level read from global config in OnOpen; both the friend and player lists drop users
    /// below it.
    /// </summary>
    int joinGuildLevel;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST,
            new HandleMsgCallback(onUserListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE,
            new HandleMsgCallback(onGuildInviteRes));
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST,
            new HandleMsgCallback(onUserListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE,
            new HandleMsgCallback(onGuildInviteRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        ensureBtn = GetChildComponent<UIButton>("Mask/Board/Bottom/btn_ensure");
        EventDelegate.Add(ensureBtn.onClick, onBtnEnsureClicked);

        cancelBtn = GetChildComponent<UIButton>("Mask/Board/Bottom/btn_cancel");
        EventDelegate.Add(cancelBtn.onClick, onBtnCloseClicked);

        topBtnsTog[0] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Friend_Tog");
        EventDelegate.Add(topBtnsTog[0].onChange, onTogChanged);
        topBtnsTog[1] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Player_Tog");
        EventDelegate.Add(topBtnsTog[1].onChange, onTogChanged);

        itemGO = GetChild("Mask/Board/candidate_list/Grid/GuildInviteInfo");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/candidate_list/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/candidate_list");

        // Turning the player tab on makes it the starting tab, and through onTogChanged it
        // requests the user list.
        topBtnsTog[1].value = true;

        joinGuildLevel = Helper.GetGlobalConfig("JOIN_GUILD_LEVEL");
        friends = SocialSystemMgr.Ins.FriendList;
        // Keeps friends who have no guild, are not offline and are at or above joinGuildLevel;
        // FindAll builds a new list, so the list held by SocialSystemMgr is left as it was.
        friends = friends.FindAll(info => { return info.guildid == 0 && info.status != USER_STATUS.USER_STATUS_OFFLINE && info.level >= joinGuildLevel; });
    }

    private void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    private void onBtnEnsureClicked()
    {
        // Only rows of the list on the shown tab are scanned, and the IDs come from itemInfoList.
        targetUsers.Clear();
        int rowCount = topBtnsTog[0].value ? friends.Count : candidates.Count;
        for (int i = 0; i < rowCount; i++)
        {
            if (itemInfoList[i].getSelectStatus())
            {
                if (topBtnsTog[0].value)
                { 
                    targetUsers.Add(itemInfoList[i].ID);
                }
                else
                {
                    targetUsers.Add(itemInfoList[i].ID);
                }
            }
        }
        // Blocks the whole batch when the members after inviting would exceed the cap, e.g.
        // curuser 48, maxuser 50 and 3 selected gives 51 > 50, so a tip is shown and nothing is
        // sent.
        if (GuildManager.Instance.SelfGuildInfoDetail.curuser + targetUsers.Count > GuildManager.Instance.SelfGuildInfoDetail.maxuser)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2346), 0.5f, null);
             return;
        }

        // One request goes out per ID, and the success tip below is shown right after sending,
        // before any server reply.
        foreach (int id in targetUsers)
        {
            CS_PacketGuildInviteReq packet = new CS_PacketGuildInviteReq();
            packet.id1 = PacketID.GUILD_PROTOCOL;
            packet.id2 = PacketID2.GUILD_INVITE;
            packet.targetsn = id;

            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }
        TopUI.Instance.ShowTip(Helper.GetLanguage(3039), 0.5f,null);
    }

    private void onTogChanged()
    {
        // The friend tab draws at once from the local list; the player tab only requests data, and
        // it is redrawn later in onUserListRes.
        if (topBtnsTog[0].value)
        {
            showFriends();
        }
        else if (topBtnsTog[1].value)
        {
            Singleton<GameNetHandler>.Instance.GetUserListReq();
        }
    }
    
    private void showFriends()
    {
        // Reuses pooled rows and instantiates only when the list outgrows the pool, e.g. a pool of
        // 5 and 3 friends reuses rows 0–2 and hides rows 3–4 in the loop below.
        for (int i = 0; i < friends.Count; i++)
        {
            if (i >= itemInfoList.Count)
            {
                GameObject go = PrefabManager.Instantiate(itemGO, itemGrid.transform);
                go.name = "friend_" + i;
                go.SetActive(true);
                GuildInviteInfo info = new GuildInviteInfo(go);
                itemInfoList.Add(info);
            }
            else
            {
                itemInfoList[i].gameObject.SetActive(true);
            }

            // The first argument 0 marks a friend row; the row starts checked when the friend's
            // usersn is already in selectedUsers.
            itemInfoList[i].SetData(0, friends[i], selectedUsers.Contains(friends[i].usersn), OnSelectPlayer);
        }
        for (int i = friends.Count; i < itemInfoList.Count; i++)
        {
            itemInfoList[i].gameObject.SetActive(false);
        }

        // Reposition lays out only the active rows, and ResetPosition scrolls the view back to its
        // start.
        itemGrid.Reposition();
        itemView.ResetPosition();
    }

    private void showCandidates()
    {
        for (int i = 0; i < candidates.Count; i++)
        {
            if (i >= itemInfoList.Count)
            {
                GameObject go = PrefabManager.Instantiate(itemGO, itemGrid.transform);
                go.name = "player_" + i;
                go.SetActive(true);
                GuildInviteInfo info = new GuildInviteInfo(go);
                itemInfoList.Add(info);
            }
            else
            {
                itemInfoList[i].gameObject.SetActive(true);
            }

            // The first argument 1 marks a player-list row, the same way 0 marks friends in
            // showFriends.
            itemInfoList[i].SetData(1, candidates[i], selectedUsers.Contains(candidates[i].usersn), OnSelectPlayer);
        }
        for (int i = candidates.Count; i < itemInfoList.Count; i++)
        {
            itemInfoList[i].gameObject.SetActive(false);
        }

        itemGrid.Reposition();
        itemView.ResetPosition();
    }

    private void OnSelectPlayer(int id, bool select)
    {
        // Keeps selectedUsers free of duplicates; selecting an already-selected ID, or deselecting
        // an absent one, changes nothing.
        if (select && !selectedUsers.Contains(id))
        {
            selectedUsers.Add(id);
        }
        else if (!select && selectedUsers.Contains(id))
        {
            selectedUsers.Remove(id);
        }
    }

    private void onUserListRes(MemoryStream ms)
    {
        CS_PacketUserlistRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketUserlistRes>(ms);
        List<UserListInfo> list = packet.userinfo;
        // candidates is rebuilt from each reply and keeps users with no guild at or above
        // joinGuildLevel; unlike the friend filter there is no online check here.
        candidates.Clear();
        if (list != null && list.Count > 0)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].guildid == 0 && list[i].level >= joinGuildLevel)
                {
                    candidates.Add(list[i]);
                }
            }

            showCandidates();
        }
    }

    private void onGuildInviteRes(MemoryStream ms)
    {
        CS_PacketGuildInviteRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketGuildInviteRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            // On each successful reply, every ID from the last confirm is removed from candidates
            // so invited players drop off the player tab.
            foreach (int sn in targetUsers)
            {
                UserListInfo target = candidates.Find((Predicate<UserListInfo>)delegate (UserListInfo info) { return info.usersn == sn; });
                candidates.Remove(target);
            }

            // Redraws only while the player tab is shown; the friend tab does not use candidates.
            if (topBtnsTog[1].value)
            {
                showCandidates();
            }
        }
        else
        {
            // On an error code it is only logged: candidates stay as they were and no tip is
            // shown.
            Debugger.LogError(packet.res);           
        }
    }
}
