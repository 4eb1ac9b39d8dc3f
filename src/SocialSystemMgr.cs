/*
 * Keeps the client's social lists (friends, nearby, blacklist, recent contacts, search results)
 * and the player's GPS position, and talks to the server about them. A single instance, created
 * lazily by Ins, registers packet handlers on the TCP dispatcher when it is constructed. The
 * Send*Req methods write request packets to the channel, and the on*Res handlers deserialize the
 * matching replies, update the lists and dispatch MH_SOCIAL messages so windows can redraw.
 * Several flows are split between a send method and a handler, joined by the pipeline* fields at
 * the end of the class. AppReset rebuilds all list and position state and runs once from the
 * constructor and again on every MH_RESET message.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using Common;
using ProtoBuf;
using XLua;

[Hotfix]
public class SocialSystemMgr
{
    /// <summary>
    /// Only gates whether StartGPS reports a new fix to the server; AppReset sets it back to false.
    /// </summary>
    public bool isentergame;
    /// <summary>
    /// Multicast callback invoked after each successful GPS fix in StartGPS; AppReset drops every
    /// subscriber by setting it to null.
    /// </summary>
    MethodCallback1 positionRefresh;
    /// <summary>
    /// These five lists only exist after AppReset runs, which the constructor does before any
    /// public member can be reached.
    /// </summary>
    List<FriendInfo> friendList;
    List<FriendInfo> nearByList;
    List<FriendInfo> blackList;
    List<FriendInfo> recentlyList;
    List<FriendInfo> searchList;

    /// <summary>
    /// Position last sent to the server; NaN means nothing has been sent since the last reset,
    /// which forces the next SendSetPosReq to send.
    /// </summary>
    private float sendPosX;
    private float sendPosY;
    /// <summary>
    /// Longitude (posx) and latitude (posy) from the latest GPS fix, NaN until one arrives; the
    /// Posx/Posy getters hide the NaN behind fixed fallbacks.
    /// </summary>
    float posx;
    float posy;
    /// <summary>
    /// Human-readable GPS status text, overwritten on every pass of StartGPS.
    /// </summary>
    public string gps_info;

    public int flash_num;

    private int preOpenType;

    private static SocialSystemMgr ins;
    private SocialSystemMgr()
    {
        sendPosX = float.NaN;
        sendPosY = float.NaN;
        posx = float.NaN;
        posy = float.NaN;
        gps_info = string.Empty;

        flash_num = 1;

        preOpenType = 1;

        // Handlers are registered here, so no social reply is handled until something first reads
        // Ins and this constructor runs.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_LIST, onFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_NEARBY_LIST, onNearByListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACK_LIST, onBlackFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_SEARCH_USER, onSearchUserRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD_NOTICE, onAddFriendNotice);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);

        // Registering for MH_RESET and then calling AppReset directly means the lists are created
        // now and rebuilt on every later reset.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        AppReset(null);
    }
    /// <summary>
    /// Creates the instance on first read and returns the same one after that.
    /// </summary>
    public static SocialSystemMgr Ins
    {
        get
        {
            if (ins == null)
            {
                ins = new SocialSystemMgr();
            }

            return ins;
        }
    }
    public List<FriendInfo> FriendList
    {
		get{
			return friendList;
		}
    }

    /// <summary>
    /// Returns a new list each time: the stored nearby users minus anyone on the blacklist, so
    /// callers can change it without touching nearByList.
    /// </summary>
    public List<FriendInfo> NearByList
    {
		get{
		{ List<FriendInfo> list = new List<FriendInfo>();
		list.AddRange(nearByList);

		blackList.ForEach(delegate (FriendInfo a)
		{
			// DelUserInfoInList removes only the first entry with this ID, which is enough while
			// the copy holds each user once.
			DelUserInfoInList(list, a.usersn);
		});
		return list;
		}}
    }

    public List<FriendInfo> BlackList
    {
        get {
			return blackList; }
    }

    /// <summary>
    /// Same filtering as NearByList, applied to the recent-contacts list; the stored list itself
    /// keeps blacklisted users.
    /// </summary>
    public List<FriendInfo> RecentlyList
    {
		get{
		{ List<FriendInfo> list = new List<FriendInfo>();
		list.AddRange(recentlyList);

		blackList.ForEach(delegate (FriendInfo a)
		{
				DelUserInfoInList(list, a.usersn);
		});
		return list;
		}}
    }

    public List<FriendInfo> SearchList
    {
        get {
			return searchList;
		}
    }

    /// <summary>
    /// While no GPS fix exists, the getter returns a fixed fallback rather than NaN; the setter
    /// stores the value as given, NaN included.
    /// </summary>
    public float Posx
    {
		get{
			if(float.IsNaN(posx))
			{
				return 120.51f;
			}
			return posx;
		}
		set{
			posx=value;
		}
    }
    public float Posy
    {
		get{
			if(float.IsNaN(posy))
			{
				return 30.6f;
			}
			return posy;
		}
		set{
			posy=value;
		}
    }

    public int PreOpenType
    {
		get{
			return preOpenType;
		}
		set{
			preOpenType=value;
		}
    }

    /// <summary>
    /// myFans and myGod read and write counters stored on the player's own RoleData, so the rest of
    /// the game sees changes made here.
    /// </summary>
    public int myFans
    {
        get {
			return RoleManager.Instance.SelfData.mFansNum; }
        set { 
			RoleManager.Instance.SelfData.mFansNum = value; }
    }
    public int myGod
    {
		get{
			return RoleManager.Instance.SelfData.mGodNum;
		}
		set{
			RoleManager.Instance.SelfData.mGodNum=value;
		}
    }

    /// <summary>
    /// Checks by ID only; FindUserInList returns the first match or null.
    /// </summary>
    public bool IsBlack(int _id)
    {
        return FindUserInList(BlackList, _id) != null ? true : false;
    }
    public bool IsFriend(int _id)
    {
        return FindUserInList(friendList, _id) != null ? true : false;
    }

    public FriendInfo FindUserInList(List<FriendInfo> _list, int _id)
    {
        foreach (FriendInfo _info in _list)
        {
            if (_id == _info.usersn)
            {
                return _info;
            }
        }

        return null;
    }
    /// <summary>
    /// Removes the first entry whose usersn matches and reports whether one was found; later
    /// duplicates stay in the list.
    /// </summary>
    bool DelUserInfoInList(List<FriendInfo> _list, int _id)
    {
        for (int i = 0; i < _list.Count; i++)
        {
            if (_id == _list[i].usersn)
            {
                _list.RemoveAt(i);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Searches friends, nearby, blacklist, recent and search results in that order and returns the
    /// first hit. A user in several lists is therefore returned from the earliest one. The nearby
    /// list searched here is the raw one, which still includes blacklisted users.
    /// </summary>
    public FriendInfo FindUserInfo(int _id)
    {
        FriendInfo info = null;
        info = FindUserInList(friendList, _id);
        if (info != null)
        {
            return info;
        }

        info = FindUserInList(nearByList, _id);
        if (info != null)
        {
            return info;
        }

        info = FindUserInList(blackList, _id);
        if (info != null)
        {
            return info;
        }

        info = FindUserInList(recentlyList, _id);
        if (info != null)
        {
            return info;
        }

        info = FindUserInList(searchList, _id);
        if (info != null)
        {
            return info;
        }

        return null;
    }

    /// <summary>
    /// Builds a recent-contact entry from full role data, skipping null input and the player
    /// themself. The new entry is placed at the front, and the list is cut back to its 20 newest
    /// entries.
    /// </summary>
    public void AddRecentlyUser(RoleData _data)
    {
        if (_data == null)
        {
            return;
        }

		if(_data.ID == RoleManager.Instance.SelfData.ID)
        {
            return;
        }

        FriendInfo _info = new FriendInfo();
        _info.usersn = _data.ID;
        _info.name = _data.Name;
        _info.level = _data.Level;
        _info.gender = (GENDER)_data.Gender;
        _info.headicon = _data.HeadIcon;
        _info.headiconurl = _data.HeadIconUrl;
        _info.md5 = _data.HeadIconMd5;
        _info.viplevel = _data.VIPLevel;
        _info.status = USER_STATUS.USER_STATUS_GAME;
        _info.xpos = 0;
        _info.ypos = 0;

        // Removing any older entry first moves a returning user to the front instead of listing
        // them twice. It also keeps the stale entry out of the position lookup that follows.
        DelUserInfoInList(recentlyList, _info.usersn);

        // Keeps a known map position for this user from whichever list holds them; otherwise xpos
        // and ypos stay 0.
        FriendInfo _data2 = FindUserInfo(_info.usersn);
        if (_data2 != null)
        {
            _info.xpos = _data2.xpos;
            _info.ypos = _data2.ypos;
        }

        recentlyList.Insert(0, _info);

        // Example: with 20 entries already present, inserting a 21st makes Count 21, and GetRange
        // keeps indexes 0 to 19, dropping the oldest. GetRange returns a new list object, so
        // recentlyList then refers to a different instance.
        if (recentlyList.Count > 20)
        {
            recentlyList = recentlyList.GetRange(0, 20);
        }
    }
    /// <summary>
    /// Same as the RoleData overload but built from a packet's base info, and it also copies the
    /// medias and photos fields.
    /// </summary>
    public void AddRecentlyUser(PacketBaseInfo _data)
    {
        if (_data == null)
        {
            return;
        }

        if (_data.usersn == RoleManager.Instance.SelfData.ID)
        {
            return;
        }

        FriendInfo _info = new FriendInfo();
        _info.usersn = _data.usersn;
        _info.name = _data.nick;
        _info.level = _data.level;
        _info.gender = _data.gender;
        _info.headicon = _data.icon;
        _info.headiconurl = _data.headurl;
        _info.md5 = _data.headmd5;
        _info.viplevel = _data.vip;
        _info.status = USER_STATUS.USER_STATUS_GAME;
        _info.xpos = 0;
        _info.ypos = 0;
        _info.medias = _data.medias;
        _info.photos = _data.photos;

        DelUserInfoInList(recentlyList, _info.usersn);

        FriendInfo _data2 = FindUserInfo(_info.usersn);
        if (_data2 != null)
        {
            _info.xpos = _data2.xpos;
            _info.ypos = _data2.ypos;
        }

        recentlyList.Insert(0, _info);

        if (recentlyList.Count > 20)
        {
            recentlyList = recentlyList.GetRange(0, 20);
        }
    }


    /// <summary>
    /// If the user is blacklisted, a blacklist-removal request is sent first. The add request is then
    /// sent only when the user is not already a friend, and the ID is remembered so onAddFriendRes
    /// shows the success tip only for this request.
    /// </summary>
    public void AddFriend(int _usersn)
    {
        // The blacklist removal and the add request are sent one after the other without waiting
        // for the first reply.
        if (IsBlack(_usersn))
        {
            SendDelBlackListtReq(_usersn);
        }

        if (!IsFriend(_usersn))
        {
            pipelineAddFriendUserSn = _usersn;
            SendAddFriendtReq(_usersn);
        }
    }
    /// <summary>
    /// For the player's own ID it shows local data with no request. For anyone else it records the
    /// ID and asks the server for details, and onUserInfoRes opens the view once the matching reply
    /// arrives.
    /// </summary>
    public void GoLookPlayer(int _usersn)
    {
        if (_usersn == RoleManager.Instance.SelfData.ID)
        {
            // If the social menu is already open, the profile is shown inside it; otherwise the
            // standalone personal window is opened.
            SocialSystemMenu socialSystemMenu = (SocialSystemMenu)UIManager.GetWindow("SocialSystemMenu");
            if (socialSystemMenu != null)
            {
                socialSystemMenu.ShowInfo(RoleManager.Instance.SelfData.PersonalBoardID, RoleManager.Instance.SelfData);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, new object[] { true });
            }
            else
            {
                UIManager.OpenWindow(UINames.PersonalWindow.ToString());
            }
        }
        else
        {
            // onUserInfoRes receives every GAME_USERINFO_DETAIL reply, so this ID is what tells it
            // which reply should open the profile view.
            pipelineGoLookPlayerUserSn = _usersn;
            CS_PacketUserinfoDetailReq req1 = new CS_PacketUserinfoDetailReq();
            req1.id1 = PacketID.GAME_PROTOCOL;
            req1.id2 = PacketID2.GAME_USERINFO_DETAIL;
            req1.targetsn = _usersn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req1);
        }
    }
    /// <summary>
    /// Two chained requests through AddTempMsgHandle callbacks. First the user's details are
    /// fetched and stored in the chat cache. Then their status is fetched, and the private chat
    /// window opens only when the status reply succeeds and lists this user.
    /// </summary>
    public void PrivateChatPlayer(int _usersn)
    {
        CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        req.targetsn = _usersn;
        AddTempMsgHandle.AddMsg(req, (o1) => {
            MemoryStream ms = o1 as MemoryStream;
            if (ms == null)
            {
                return;
            }

            // Rewinds the stream so deserialization starts at the beginning whatever position it
            // was left at.
            ms.Position = 0;
            CS_PacketUserinfoDetailRes packet = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);

            UserSimpleInfo _info = new UserSimpleInfo();
            _info.usersn = packet.baseinfo.usersn;
            _info.name = packet.baseinfo.nick;
            _info.gender = packet.baseinfo.gender;
            _info.level = packet.baseinfo.level;
            _info.viplevel = packet.baseinfo.vip;
            _info.icon = packet.baseinfo.icon;
            _info.iconurl = packet.baseinfo.headurl;
            _info.iconurlmd5 = packet.baseinfo.headmd5;

            ChatManager.Instance.UpdateUserSimpleInfo(_info);

            {
                CS_PacketGetUserStatusReq req1 = new CS_PacketGetUserStatusReq();
                req1.id1 = PacketID.SOCIAL_PROTOCOL;
                req1.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
                req1.usersn.Add(_info.usersn);

                AddTempMsgHandle.AddMsg(req1, (o2) => {
                    MemoryStream ms2 = o2 as MemoryStream;
                    if (ms2 == null)
                    {
                        return;
                    }

                    ms2.Position = 0;
                    CS_PacketGetUserStatusRes packet2 = Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms2);

                    if (packet2.res == ret_error_code.ERROR_NONE)
                    {
                        if (packet2.info == null)
                        {
                            return;
                        }

                        foreach (var item in packet2.info)
                        {
                            // The request carries a single ID, so usersn[0] is the user being
                            // chatted with; other entries in the reply are ignored.
                            if (item.usersn == req1.usersn[0])
                            {
                                UIManager.OpenWindow("ChatWindow", ChatChannel.Private, item.usersn);
                                break;
                            }
                        }
                    }
                });
            }
        });
    }
    public void FollowHim(int _usersn)
    {
        QuicklyEnterRoom.EnterRoom(_usersn);
    }

    public void SendFriendListReq()
    {
        CS_PacketFriendListReq packet = new CS_PacketFriendListReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_FRIEND_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    public void SendNearByListReq(int page)
    {
        CS_PacketNearbyListReq packet2 = new CS_PacketNearbyListReq();
        packet2.id1 = PacketID.SOCIAL_PROTOCOL;
        packet2.id2 = PacketID2.SOCIAL_NEARBY_LIST;
		packet2.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet2);
    }
    public void SendBlackFriendListReq()
    {
        CS_PacketBlackListReq packet = new CS_PacketBlackListReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_BLACK_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Reports the position at most once per meaningful move. It does nothing until GPS gives both
    /// coordinates. The first fix after a reset is always sent, and after that a fix is sent only
    /// when it is more than 1000 m from the last sent position.
    /// </summary>
    public void SendSetPosReq()
    {
        if (float.IsNaN(posx) || float.IsNaN(posy))
        {
            return;
        }
        if(float.IsNaN(sendPosX) || float.IsNaN(sendPosY))
        {
            CS_PacketSetPosReq packet = new CS_PacketSetPosReq();
            packet.id1 = PacketID.CHAT_PROTOCOL;
            packet.id2 = PacketID2.CHAT_POSITION;
            packet.pos_x = posx;
            packet.pos_y = posy;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);

            // Only positions actually sent become the new reference, so slow drift builds up until
            // it passes 1000 m.
            sendPosX = posx;
            sendPosY = posy;
        }
        else if (CalcDistanceByPos(new Vector2(sendPosX,sendPosY),new Vector2(posx,posy)) > 1000)
        {
            CS_PacketSetPosReq packet = new CS_PacketSetPosReq();
            packet.id1 = PacketID.CHAT_PROTOCOL;
            packet.id2 = PacketID2.CHAT_POSITION;
            packet.pos_x = posx;
            packet.pos_y = posy;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);

            sendPosX = posx;
            sendPosY = posy;
        }
    }

    public void SendAddFriendtReq(int _id)
    {
        CS_PacketFriendAddReq packet = new CS_PacketFriendAddReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_FRIEND_ADD;
        packet.usersn = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    public void SendDelFriendtReq(int _id)
    {
        CS_PacketFriendDelReq packet = new CS_PacketFriendDelReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_FRIEND_DEL;
        packet.usersn = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Asks the user to confirm in a message box first; the blacklist request is sent only if they
    /// choose OK.
    /// </summary>
    public void SendAddBlackListtReq(int _id)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9178), new OnBoolChange((bool _ok) =>
            {
                if(!_ok)
                {
                    return;
                }

                CS_PacketBlackListAddReq packet = new CS_PacketBlackListAddReq();
                packet.id1 = PacketID.SOCIAL_PROTOCOL;
                packet.id2 = PacketID2.SOCIAL_BLACKLIST_ADD;
                packet.usersn = _id;
                Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
            }));
    }
    public void SendDelBlackListtReq(int _id)
    {
        CS_PacketBlackListAddReq packet = new CS_PacketBlackListAddReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_BLACKLIST_DEL;
        packet.usersn = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    public void SendSearchUserReq(int _id)
    {
        CS_PacketSearchUserReq packet = new CS_PacketSearchUserReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_SEARCH_USER;
        packet.usersn = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    /// <summary>
    /// Asks for the status of every recent contact and friend in one packet, recent IDs first. A
    /// user in both lists is sent twice. No packet is sent when both lists are empty. The reply is
    /// applied by onUserStatusGetRes.
    /// </summary>
    public void SendRecentlyUserStatusReq()
    {
        if (recentlyList.Count + friendList.Count == 0)
        {
            return;
        }

        CS_PacketGetUserStatusReq packet = new CS_PacketGetUserStatusReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
        foreach (FriendInfo _info in recentlyList)
        {
            packet.usersn.Add(_info.usersn);
        }

        foreach (FriendInfo _info in friendList)
        {
            packet.usersn.Add(_info.usersn);
        }

        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }



    /// <summary>
    /// Empties friends, nearby and blacklist only; recent contacts and search results are kept.
    /// </summary>
    public void Clear()
    {
        friendList.Clear();
        nearByList.Clear();
        blackList.Clear();
    }
    /// <summary>
    /// Replaces the whole friend list with the server's list; entries are added as received, with
    /// no duplicate check.
    /// </summary>
    public void ParsePacketFriendList(List<FriendInfo> packetInfoList)
    {
        friendList.Clear();
        foreach (FriendInfo _info in packetInfoList)
        {
            friendList.Add(_info);
        }
    }
    /// <summary>
    /// Leaves out the player's own entry, so the nearby list never contains self.
    /// </summary>
    public void ParsePacketNearByList(List<FriendInfo> packetInfoList)
    {
		nearByList.Clear();
		foreach (FriendInfo _info in packetInfoList)
        {
			if(_info.usersn != RoleManager.Instance.SelfData.ID)
				nearByList.Add(_info);
        }
    }
    public void ParsePacketBlackList(List<FriendInfo> packetInfoList)
    {
        blackList.Clear();
        foreach (FriendInfo _info in packetInfoList)
        {
            blackList.Add(_info);
        }
    }

    void reDispatchMsg<T>(T ms) where T : IExtensible
    {
        Type xType = ms.GetType();

        System.Reflection.PropertyInfo xProInfo1 = xType.GetProperty("id1");
        System.Reflection.PropertyInfo xProInfo2 = xType.GetProperty("id2");

        int id1 = (int)xProInfo1.GetValue(ms, null);
        int id2 = (int)xProInfo2.GetValue(ms, null);
    }

    /// <summary>
    /// Full friend-list reply: replaces friendList, stores both fan counters on the player's data,
    /// then sends Refresh and Fans so both views update.
    /// </summary>
    void onFriendListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendListRes packet = Serializer.Deserialize<CS_PacketFriendListRes>(ms);
        
        Ins.ParsePacketFriendList(packet.info);
        myFans = packet.myfan_cnt;
        myGod = packet.ifan_cnt;

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, new object[] { });
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, new object[] { });
    }
    /// <summary>
    /// Unlike the other list replies, this one dispatches no refresh message after storing the
    /// nearby list.
    /// </summary>
    void onNearByListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketNearbyListRes packet = Serializer.Deserialize<CS_PacketNearbyListRes>(ms);

        Ins.ParsePacketNearByList(packet.info);
    }
    void onBlackFriendListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListRes packet = Serializer.Deserialize<CS_PacketBlackListRes>(ms);
        
        Ins.ParsePacketBlackList(packet.info);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, new object[] { });
    }
    /// <summary>
    /// On success, adds the friend only if the ID is not already listed. The success tip appears
    /// only when the reply matches the add started by AddFriend. myGod is increased on every
    /// successful reply. Refresh is dispatched even when the request failed.
    /// </summary>
    void onAddFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendAddRes packet = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            FriendInfo _data = FindUserInList(friendList, packet.usersn);
            if(_data == null)
            {
                friendList.Add(packet.info);
            }

            if(pipelineAddFriendUserSn == packet.info.usersn)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4020));
                pipelineAddFriendUserSn = 0;
            }

            myGod++;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, new object[] { });
        }

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, new object[] { });
    }
    /// <summary>
    /// On success, removes the user from friends and appends the server's entry to the blacklist;
    /// the view is refreshed either way.
    /// </summary>
    void onAddBlackListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListAddRes packet = Serializer.Deserialize<CS_PacketBlackListAddRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            DelUserInfoInList(friendList, packet.usersn);
            blackList.Add(packet.info);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, new object[] { });
    }
    void onDelBlackListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListDelRes packet = Serializer.Deserialize<CS_PacketBlackListDelRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            DelUserInfoInList(blackList, packet.usersn);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, new object[] { });
    }
    /// <summary>
    /// Clears earlier results before checking the result code, so a failed search leaves the list
    /// empty rather than showing old results.
    /// </summary>
    void onSearchUserRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketSearchUserRes packet = Serializer.Deserialize<CS_PacketSearchUserRes>(ms);

        searchList.Clear();
        if (packet.res == ret_error_code.ERROR_NONE)
        {
            searchList.Add(packet.info);
        }
    }
    /// <summary>
    /// Example of the clamp: if myGod is already 0, the decrement gives -1 and it is set back to 0.
    /// </summary>
    void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendDelRes packet = Serializer.Deserialize<CS_PacketFriendDelRes>(ms);

        if (packet.res == ret_error_code.ERROR_NONE)
        {
            DelUserInfoInList(friendList, packet.usersn);
            myGod--;
            if(myGod < 0)
            {
                myGod = 0;
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, new object[] { });
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, new object[] { });
    }

    /// <summary>
    /// Updates the status in every list holding the user, not just the first match, because the
    /// lists can hold separate FriendInfo objects for the same person.
    /// </summary>
    void onUserStatusGetRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketGetUserStatusRes packet = Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);

        if(packet.res == ret_error_code.ERROR_NONE)
        {
            foreach (UserStatusInfo _info in packet.info)
            {
                FriendInfo _data = null;

                _data = FindUserInList(friendList, _info.usersn);
                if (_data != null)
                {
                    _data.status = _info.status;
                }

                _data = FindUserInList(nearByList, _info.usersn);
                if (_data != null)
                {
                    _data.status = _info.status;
                }

                _data = FindUserInList(blackList, _info.usersn);
                if (_data != null)
                {
                    _data.status = _info.status;
                }

                _data = FindUserInList(recentlyList, _info.usersn);
                if (_data != null)
                {
                    _data.status = _info.status;
                }

                _data = FindUserInList(searchList, _info.usersn);
                if (_data != null)
                {
                    _data.status = _info.status;
                }
            }
        }
    }

    /// <summary>
    /// Shared handler for all user-detail replies. A built RoleData with ID 0 is treated as no user
    /// and ignored. Otherwise the reply is acted on only when its ID matches a pending request, and
    /// each pending ID is cleared once used.
    /// </summary>
    void onUserInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketUserinfoDetailRes packet = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);

        RoleData _info = new RoleData();
        _info.UpdateUserInfoDetail(packet);

        if(_info.ID == 0)
        {
            return;
        }



        if (_info.ID == pipelineGoLookPlayerUserSn)
        {
            pipelineGoLookPlayerUserSn = 0;
            SocialSystemMenu socialSystemMenu = (SocialSystemMenu)UIManager.GetWindow("SocialSystemMenu");
            if (socialSystemMenu != null)
            {
                socialSystemMenu.ShowInfo(_info.PersonalBoardID, _info);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, new object[] { true });
            }
            else
            {
                UIManager.OpenWindow(UINames.PersonalWindow.ToString(), _info);
            }
        }

        if(_info.ID == pipelinePrivateChatPlayerUserSn)
        {
            pipelinePrivateChatPlayerUserSn = 0;
            
            UserSimpleInfo _userInfo = new UserSimpleInfo();
            _userInfo.usersn = _info.ID;
            _userInfo.name = _info.Name;
            // Maps role gender to chat gender: Boy to male, Girl to female, Both to both, 0 to
            // none, and any other value to male.
            if(_info.Gender == Gender.Boy)
            {
                _userInfo.gender = GENDER.GENDER_MALE;
            }
            else if (_info.Gender == Gender.Girl)
            {
                _userInfo.gender = GENDER.GENDER_FEMALE;
            }
			else if (_info.Gender == Gender.Both)
			{
				_userInfo.gender = GENDER.GENDER_BOTH;
			}
			else if (_info.Gender == 0)
            {
                _userInfo.gender = GENDER.GENDER_NONE;
            }
            else
            {
                _userInfo.gender = GENDER.GENDER_MALE;
            }
            _userInfo.level = _info.Level;
            _userInfo.icon = _info.HeadIcon;
            _userInfo.iconurl = _info.HeadIconUrl;
            _userInfo.iconurlmd5 = _info.HeadIconMd5;
            ChatManager.Instance.UpdateUserSimpleInfo(_userInfo);
            UIManager.OpenWindow("ChatWindow", ChatChannel.Private, _info.ID);
        }
    }
    /// <summary>
    /// Shows a tip built from a language string formatted with the requesting user's nick.
    /// </summary>
    void onAddFriendNotice(MemoryStream ms)
    {
        CS_PacketFriendAddNoticeRes packet = Serializer.Deserialize<CS_PacketFriendAddNoticeRes>(ms);
        TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(6014), packet.nick));
    }
    /// <summary>
    /// Copies each user's new level into every list that holds that user, the same way statuses are
    /// spread by onUserStatusGetRes.
    /// </summary>
    void OnUserListRes(MemoryStream ms)
    {
        CS_PacketUserlistRes packet = Serializer.Deserialize<CS_PacketUserlistRes>(ms);

        foreach (UserListInfo _info in packet.userinfo)
        {
            FriendInfo _data = null;

            _data = FindUserInList(friendList, _info.usersn);
            if (_data != null)
            {
                _data.level = _info.level;
            }

            _data = FindUserInList(nearByList, _info.usersn);
            if (_data != null)
            {
                _data.level = _info.level;
            }

            _data = FindUserInList(blackList, _info.usersn);
            if (_data != null)
            {
                _data.level = _info.level;
            }

            _data = FindUserInList(recentlyList, _info.usersn);
            if (_data != null)
            {
                _data.level = _info.level;
            }

            _data = FindUserInList(searchList, _info.usersn);
            if (_data != null)
            {
                _data.level = _info.level;
            }
        }
    }

    /// <summary>
    /// Replaces the lists with new instances instead of clearing them, so code still holding an old
    /// list keeps its old contents. Also drops position subscribers and marks the position as
    /// neither known nor sent.
    /// </summary>
    void AppReset(object[] a)
    {
        isentergame=false;
        friendList = new List<FriendInfo>();
        nearByList = new List<FriendInfo>();
        blackList = new List<FriendInfo>();
        recentlyList = new List<FriendInfo>();
        searchList = new List<FriendInfo>();
        positionRefresh = null;
        sendPosX = float.NaN;
        sendPosY = float.NaN;
        posx = float.NaN;
        posy = float.NaN;
        gps_info = string.Empty;

        flash_num = 1;

        preOpenType = 1;
    }

    /// <summary>
    /// Endless coroutine that must be run by a Unity coroutine runner. When location is disabled it
    /// retries every 100 s. Otherwise it starts the location service and waits for a fix, then
    /// stores it, reports it and notifies subscribers before waiting again.
    /// </summary>
    public IEnumerator StartGPS()
    {
        while (true)
        {
            if (!Input.location.isEnabledByUser)
            {
                gps_info = "isEnabledByUser value is:" + Input.location.isEnabledByUser + " Please turn on the GPS";
                yield return new WaitForSeconds(100);
                continue;
            }
            // Unity's Start takes the desired accuracy and the update distance, both in metres.
            Input.location.Start(10, 10);
            // Allows up to 20 one-second waits for the service to finish initializing before it is
            // treated as timed out.
            int maxWait = 20;
            while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
            {
                yield return new WaitForSeconds(1);
                maxWait--;
            }
            if (maxWait < 1)
            {
                gps_info = "Init GPS service time out";
                yield return new WaitForSeconds(100);
            }
            else if (Input.location.status == LocationServiceStatus.Failed)
            {
                gps_info = "Unable to determine device location";
                yield return new WaitForSeconds(100);
            }
            else
            {
                gps_info = "N:" + Input.location.lastData.latitude + " E:" + Input.location.lastData.longitude;
                gps_info += " Time:" + Input.location.lastData.timestamp;
                // Latitude goes into posy and longitude into posx, matching the y and x that
                // CalcDistanceByPos reads.
                posy = Input.location.lastData.latitude;
                posx = Input.location.lastData.longitude;
                // Before isentergame is set, fixes are only stored locally and not sent to the
                // server.
                if (isentergame)
                {
                    SocialSystemMgr.Ins.SendSetPosReq();
                }
                if (positionRefresh != null)
                    positionRefresh();
                yield return new WaitForSeconds(10);
                yield return new WaitForSeconds(100);
            }
        }
    }

    /// <summary>
    /// Converts degrees to radians; for example 180 gives Math.PI.
    /// </summary>
    static double rad(float d)
    {
        return d * Math.PI / 180.0;
    }
    /* <summary>  
     * 计算两地距离  
     * Pos(longitude经度,latitude纬度) 
     * </summary>  
     */
    public double CalcDistanceByPos(Vector2 _a, Vector2 _b)
    {
        double latitude;
        double longitude;
        double latitude2;
        double longitude2;
        latitude = _a.y;
        longitude = _a.x;
        latitude2 = _b.y;
        longitude2 = _b.x;
        double x, y, result;
        double a = 3.14159265;
        double R = 6.371229 * 1e6; //(单位m）地球近似为球体，半径为：

        x = (longitude2 - longitude) * a * R * Math.Cos(((latitude + latitude2) / 2) * a / 180) / 180;
        y = (latitude2 - latitude) * a * R / 180;

        result = Math.Sqrt(x * x + y * y);
        return result;
    }

    /// <summary>
    /// Maps four statuses to localized text; any other status gives an empty string.
    /// </summary>
    public string getStateDscByType(USER_STATUS _s)
    {
        switch (_s)
        {
            case USER_STATUS.USER_STATUS_REST:return Helper.GetLanguage(4017);
            case USER_STATUS.USER_STATUS_GAME:return Helper.GetLanguage(4018);
            case USER_STATUS.USER_STATUS_OFFLINE: return Helper.GetLanguage(4026);
            case USER_STATUS.USER_STATUS_ONLINE: return Helper.GetLanguage(4027);

		default: return string.Empty;
        }
    }
    /// <summary>
    /// Adding the same handler twice makes it run twice per fix, as with any multicast delegate.
    /// </summary>
    public void AddPositionRefrashHandle(MethodCallback1 _m)
    {
        if(positionRefresh == null)
        {
            positionRefresh = _m;
        }
        else
        {
            positionRefresh += _m;
        }
    }
    /// <summary>
    /// Removes one occurrence of the handler; if it was the last one, positionRefresh becomes null.
    /// </summary>
    public void DelPositionRefrashHandle(MethodCallback1 _m)
    {
        if(positionRefresh != null)
        {
            positionRefresh -= _m;
        }
    }




    /// <summary>
    /// ID of the friend add started by AddFriend; onAddFriendRes shows its tip only for this ID and
    /// then resets it to 0.
    /// </summary>
    private int pipelineAddFriendUserSn;
    /// <summary>
    /// ID whose detail reply should open the profile view; 0 means none is pending.
    /// </summary>
    private int pipelineGoLookPlayerUserSn;
    private int pipelinePrivateChatPlayerUserSn;
}
