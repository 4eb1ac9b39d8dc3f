/*
 * Shows a short profile of one player, identified by the sn passed on open. OnOpen binds the
 * labels and buttons, sends a detail request for that sn, and keeps the panel hidden by alpha. The
 * panel becomes visible when onUserInfoRes gets a matching reply and fills the labels. A 10-second
 * timer closes the window if no reply has set _info by then. The follow buttons send add or delete
 * friend requests and change the fan count locally from the stored reply; network handlers are
 * registered in OnInit and removed in OnDestroy.
 */
using UnityEngine;
using XLua;
using System.IO; //为了可热更引用新类type时加
using BELROREN;

public class PersonalBriefWindow : UIWindow
{
    private UIButton _attentionButton;   //加关注
    private UIButton _unattentionButton; //取关
    private UILabel _nameLabel; //玩家昵称
    private UILabel _cityLabel; //玩家城市
    private UILabel _birthdayLabel;//玩家生日
    private UILabel _constellLabel; //星座
    private UILabel _nocoupleLabel;//无情侣
    private UILabel _couplenameLabel;//情侣昵称
    private UILabel _levelLabel;//玩家等级
    private UILabel _renqiLabel; //人气值
    private UILabel _meiliLabel;//魅力值
    private UILabel _caifuLabel;//财富值
    private UILabel _tipLabel;//没有姐妹花 备注
    UITexture _headIconTex;    //头像icon

    /// <summary>
    /// Set from the first open argument; if OnOpen gets no arguments it keeps its earlier value,
    /// which is 0 at first.
    /// </summary>
    int _sn = 0;   //玩家唯一标识
    /// <summary>
    /// Null until a reply for _sn arrives; onMsgTimeOut treats null as no reply, and the follow
    /// buttons change its fan count.
    /// </summary>
    CS_PacketUserinfoDetailRes _info=null;

    protected override void OnInit()
    {
        base.OnInit();
        // Registered once per instance, not per open, so replies are handled from OnInit until
        // OnDestroy; one handler serves both friend add and delete.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);  //注册详细信息res
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onFriendRes);      //注册加好友消息
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onFriendRes);      //注册取消好友消息

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onFriendRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onFriendRes);
    }

    protected override void OnOpen(params object[] pars)//sn最好传 超链接 sn|昵称
    {
        base.OnOpen(pars);
        if(pars.Length > 0)
        {
            // The cast needs a boxed int; an argument of any other type throws
            // InvalidCastException.
            _sn = (int)pars[0];
        }
        _attentionButton = GetChildComponent<UIButton>("mask/ButtonAttention");
        UIEventListener.Get(_attentionButton.gameObject).onClick = AddFriend;
        _unattentionButton = GetChildComponent<UIButton>("mask/ButtonUnAttention");
        UIEventListener.Get(_unattentionButton.gameObject).onClick = DelFriend;
      
        //按钮
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        //LabelName
        _nameLabel = GetChildComponent<UILabel>("mask/LabelName");
        _cityLabel = GetChildComponent<UILabel>("mask/LabelCity");
        _birthdayLabel = GetChildComponent<UILabel>("mask/LabelBirthday");
        _constellLabel = GetChildComponent<UILabel>("mask/LabelConstell");
        _nocoupleLabel = GetChildComponent<UILabel>("mask/LabelNoCouple");
        _couplenameLabel = GetChildComponent<UILabel>("mask/LabelCoupleName");
        _levelLabel = GetChildComponent<UILabel>("mask/LabelLevel");
        _renqiLabel = GetChildComponent<UILabel>("mask/Labelrenqi");
        _meiliLabel = GetChildComponent<UILabel>("mask/Labelmeili");
        _caifuLabel = GetChildComponent<UILabel>("mask/Labelcaifu");
        _tipLabel = GetChildComponent<UILabel>("mask/LabelTip");
        _headIconTex = GetChildComponent<UITexture>("mask/TextureHeadIcon");
     
        sendMsg();

        // If no reply has set _info once the timer fires after 10 seconds, onMsgTimeOut shows the
        // notice and closes the panel.
        TimerManager.Instance.AddTimer(10, onMsgTimeOut);  //防止收不到res
        // Alpha 0 hides the panel while it stays active, so the empty labels are not seen before
        // the reply arrives.
        setShow(false);

        // Decided from local social data rather than the reply, so the buttons are set before the
        // details come back.
        setAttentionType();
      
    }

    //设置关注按钮状态
    void setAttentionType()
    {
        // Checks run in order: self, then blacklist, then friend. Self and blacklisted players get
        // neither button, friends get unfollow, and everyone else gets follow.
        if (_sn == RoleManager.Instance.SelfData.ID)//自己
        {
            _attentionButton.gameObject.SetActive(false);
            _unattentionButton.gameObject.SetActive(false);
        }
        else
        {
            if (SocialSystemMgr.Ins.IsBlack(_sn))  //黑名单
            {
                _attentionButton.gameObject.SetActive(false);
                _unattentionButton.gameObject.SetActive(false);
            }
            else
            {
                if (SocialSystemMgr.Ins.IsFriend(_sn))  //是好友
                {
                    _attentionButton.gameObject.SetActive(false);
                    _unattentionButton.gameObject.SetActive(true); 
                }
                else
                {
                    _attentionButton.gameObject.SetActive(true);
                    _unattentionButton.gameObject.SetActive(false);
                }
            }
        }     
    }

    void AddFriend(GameObject go)
    {
      
        // Buttons and fan count change at once without waiting for the server; a count of 12 shows
        // 13 after one click. _info is read here, so the detail reply must have arrived.
        SocialSystemMgr.Ins.SendAddFriendtReq(_sn);
        _attentionButton.gameObject.SetActive(false);
        _unattentionButton.gameObject.SetActive(true);

        _info.baseinfo.myfan_cnt++;
        GetChildComponent<UILabel>("mask/other/LabelFansNum").text = _info.baseinfo.myfan_cnt.ToString();
    }

    void DelFriend(GameObject go)
    {
        SocialSystemMgr.Ins.SendDelFriendtReq(_sn);
        _attentionButton.gameObject.SetActive(true);
        _unattentionButton.gameObject.SetActive(false);
        // Undoes AddFriend's local change: a count of 13 goes back to 12.
        _info.baseinfo.myfan_cnt--;
        GetChildComponent<UILabel>("mask/other/LabelFansNum").text = _info.baseinfo.myfan_cnt.ToString();
        
    }

    //消息返回超时
    void onMsgTimeOut(params object[] args)
    {
        // Once a reply has set _info, the timer does nothing when it fires.
        if(_info == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9108), 0.5f, null);
            onCloseClick(null);
        }
    }


    protected override void OnClose()
    {
        // Removes the pending timeout so it cannot fire on a closed window; each open adds a new
        // one.
        TimerManager.Instance.DelTimer(onMsgTimeOut);
        base.OnClose();
    }

    void sendMsg()//消息
    {
        CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        // Only the target sn is set; the two header ids route the reply back to onUserInfoRes.
        req.targetsn = _sn;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    void setShow(bool show)
    {
        // The root UIPanel's alpha is 1 to show and 0 to hide.
        _root.GetComponent<UIPanel>().alpha = show ? 1 : 0;
    }



    void onCloseClick(GameObject go)
        {
        UIManager.CloseWindow(_configData.winName, true);
        }

    void onUserInfoRes(System.IO.MemoryStream ms)
    {
        // Rewinds the stream so deserializing starts at the first byte.
        ms.Position = 0;
        CS_PacketUserinfoDetailRes res = ProtoBuf.Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        // Other windows ask for details too; only this panel's player is shown.
        if (res.baseinfo == null || res.baseinfo.usersn != _sn)
        {
            return;
        }
        _info = res;
        PacketBaseInfo info = res.baseinfo;
        _nameLabel.text = info.nick;
        _cityLabel.text = info.location;
        // The birthday is sent as days since 1970-01-01.
        _birthdayLabel.text = new System.DateTime(1970, 1, 1).AddDays(info.birthday).ToString("yyyy-MM-dd");
        _constellLabel.text = Helper.GetConstellName(info.costellation);
        // A missing couple record counts as single, so the couple nick is cleared rather than read
        // from null.
        bool single = info.coupleinfo == null || info.coupleinfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_SINGLE;
        _nocoupleLabel.gameObject.SetActive(single);
        _couplenameLabel.gameObject.SetActive(!single);
        _couplenameLabel.text = single ? string.Empty : info.coupleinfo.couplenick;
        // A level of 25 shows as Lv.25.
        _levelLabel.text = "Lv." + info.level;
        _renqiLabel.text = info.popularexp.ToString();
        _meiliLabel.text = info.charmexp.ToString();
        _caifuLabel.text = info.consumeexp.ToString();
        GetChildComponent<UILabel>("mask/other/LabelFansNum").text = info.myfan_cnt.ToString();
        // Passes the texture and the reply's icon, url and md5 fields to RoleData.GetHeadIcon to
        // fill the head image.
        RoleData.GetHeadIcon(info.usersn, _headIconTex, info.icon, info.headurl, info.headmd5);
        // The panel is shown only after every label is filled, so a half-filled profile is never
        // visible.
        setShow(true);
    }

    void onFriendRes(MemoryStream ms)
    {
      
    }
}
