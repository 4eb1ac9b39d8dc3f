/*
 * Drives a profile panel for one role. The constructor binds labels, bars and buttons found under
 * m_Root. SetData stores the role and picks the stranger or mine view, and OnOpen registers
 * network and message handlers and then fills the labels through RefreshUI. For another user's
 * role, it asks the server for online status and flips the online and offline sprites when the
 * answer names that role. For the player's own role, edits to the sign, birthday and city are
 * written into m_Data, shown at once and sent as one modify request carrying every editable field.
 * Friend add and delete answers move the fan count, and OnClose removes the same six handlers that
 * OnOpen adds.
 */
using System;
using System.IO;
using BELROREN;
using UnityEngine;

public class PersonalBase : ChildWindow
{
    private UILabel m_LabelName;
    private UILabel m_LabelID;
    private UILabel m_LabelBrith;
    private UILabel m_LabelCity;
    private UITexture m_TextureIcon;
    private UILabel m_LabelConstell;
    private UISprite m_SpriteVip;

    /// <summary>
    /// Each of the four rows (exp, charm, popularity, rich) has a level label, a bar, an "exp/need"
    /// label, a percent label and a button. SetProgress fills the first four of these.
    /// </summary>
    private UILabel m_LabelexpLevel;
    private UIProgressBar m_Barexp;
    private UILabel m_LabelexpProgress;
    private UILabel m_LabelexpPersent;
    private UIButton m_ButtonexpIssue;

    private UILabel m_LabelcharmLevel;
    private UIProgressBar m_Barcharm;
    private UILabel m_LabelcharmProgress;
    private UILabel m_LabelcharmPersent;
    private UIButton m_ButtoncharmIssue;

    private UILabel m_LabelpopularityLevel;
    private UIProgressBar m_Barpopularity;
    private UILabel m_LabelpopularityProgress;
    private UILabel m_LabelpopularityPersent;
    private UIButton m_ButtonpopularityIssue;

    private UILabel m_LabelrichLevel;
    private UIProgressBar m_Barrich;
    private UILabel m_LabelrichProgress;
    private UILabel m_LabelrichPersent;
    private UIButton m_ButtonrichIssue;

    private UILabel m_LabelNotice;

    /// <summary>
    /// These sprites sit under the stranger node. After a matching status answer, exactly one of
    /// them is active.
    /// </summary>
    private GameObject m_offline;
    private GameObject m_online;

    private UIInput m_InputNotice;
    private UILabel m_LabelinputTip;

    /// <summary>
    /// True when the shown role's ID equals the player's own ID. SetData sets it, and
    /// onUserStatusGetRes reads it to drop status answers for one's own profile.
    /// </summary>
    private bool isMine = false;

    private UILabel m_LabelGodNum;
    private UILabel m_LabelFansNum;

    /// <summary>
    /// The role on display. Edits write into this object directly and most handlers read it, so
    /// SetData with a non-null role has to come before OnOpen.
    /// </summary>
    private RoleData m_Data;

    public PersonalBase(GameObject go)
        : base(go)
    {
        // Each widget is looked up once here by its path under m_Root and kept for the window's
        // life.
        m_TextureIcon = Helper.GetGo(m_Root, "head/TextureIcon").GetComponent<UITexture>();
        m_SpriteVip = Helper.GetGo(m_Root, "head/SpriteVip").GetComponent<UISprite>();

        m_LabelName = Helper.GetGo(m_Root, "Texts/name/LabelName").GetComponent<UILabel>();
        m_LabelID = Helper.GetGo(m_Root, "Texts/ID/LabelID").GetComponent<UILabel>();
        m_LabelBrith = Helper.GetGo(m_Root, "Texts/birthday/LabelBrith").GetComponent<UILabel>();
        m_LabelCity = Helper.GetGo(m_Root, "Texts/city/LabelCity").GetComponent<UILabel>();
        m_LabelConstell = Helper.GetGo(m_Root, "Texts/constellation/LabelConstell").GetComponent<UILabel>();
        m_LabelGodNum = Helper.GetGo(m_Root, "Texts/friends/LabelGod").GetComponent<UILabel>();
        m_LabelFansNum = Helper.GetGo(m_Root, "Texts/fans/LabelFans").GetComponent<UILabel>();

        m_LabelexpLevel = Helper.GetGo(m_Root, "progresses/exp/LabelLevel").GetComponent<UILabel>();
        m_Barexp = Helper.GetGo(m_Root, "progresses/exp/Bar").GetComponent<UIProgressBar>();
        m_LabelexpProgress = Helper.GetGo(m_Root, "progresses/exp/LabelProgress").GetComponent<UILabel>();
        m_LabelexpPersent = Helper.GetGo(m_Root, "progresses/exp/LabelPersent").GetComponent<UILabel>();
        m_ButtonexpIssue = Helper.GetGo(m_Root, "progresses/exp/ButtonIssue").GetComponent<UIButton>();
        // Each issue button shows the progress text that SetProgress last wrote to the same row,
        // such as "150/300".
        UIEventListener.Get(m_ButtonexpIssue.gameObject).onClick = OnButtonexpClick;

        m_LabelcharmLevel = Helper.GetGo(m_Root, "progresses/charm/LabelLevel").GetComponent<UILabel>();
        m_Barcharm = Helper.GetGo(m_Root, "progresses/charm/Bar").GetComponent<UIProgressBar>();
        m_LabelcharmProgress = Helper.GetGo(m_Root, "progresses/charm/LabelProgress").GetComponent<UILabel>();
        m_LabelcharmPersent = Helper.GetGo(m_Root, "progresses/charm/LabelPersent").GetComponent<UILabel>();
        m_ButtoncharmIssue = Helper.GetGo(m_Root, "progresses/charm/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtoncharmIssue.gameObject).onClick = OnButtoncharmClick;

        m_LabelpopularityLevel = Helper.GetGo(m_Root, "progresses/popularity/LabelLevel").GetComponent<UILabel>();
        m_Barpopularity = Helper.GetGo(m_Root, "progresses/popularity/Bar").GetComponent<UIProgressBar>();
        m_LabelpopularityProgress = Helper.GetGo(m_Root, "progresses/popularity/LabelProgress").GetComponent<UILabel>();
        m_LabelpopularityPersent = Helper.GetGo(m_Root, "progresses/popularity/LabelPersent").GetComponent<UILabel>();
        m_ButtonpopularityIssue = Helper.GetGo(m_Root, "progresses/popularity/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtonpopularityIssue.gameObject).onClick = OnButtonpopularityClick;

        m_LabelrichLevel = Helper.GetGo(m_Root, "progresses/rich/LabelLevel").GetComponent<UILabel>();
        m_Barrich = Helper.GetGo(m_Root, "progresses/rich/Bar").GetComponent<UIProgressBar>();
        m_LabelrichProgress = Helper.GetGo(m_Root, "progresses/rich/LabelProgress").GetComponent<UILabel>();
        m_LabelrichPersent = Helper.GetGo(m_Root, "progresses/rich/LabelPersent").GetComponent<UILabel>();
        m_ButtonrichIssue = Helper.GetGo(m_Root, "progresses/rich/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtonrichIssue.gameObject).onClick = OnButtonrichClick;

        m_LabelNotice = Helper.GetGo(m_Root, "stranger/LabelNotice").GetComponent<UILabel>();
        m_offline = Helper.GetGo(m_Root, "stranger/SpriteOffline");
        m_online = Helper.GetGo(m_Root, "stranger/SpriteOnline");

        m_InputNotice = Helper.GetGo(m_Root, "mine/InputNotice").GetComponent<UIInput>();
        // onChange toggles the empty-input tip as the text changes, and onSubmit sends the new
        // sign to the server.
        EventDelegate.Add(m_InputNotice.onChange, OnNoticeChange);
        EventDelegate.Add(m_InputNotice.onSubmit, OnNoticeSubmit);
        m_LabelinputTip = Helper.GetGo(m_Root, "mine/LabeTip").GetComponent<UILabel>();

        // These four buttons live under the mine node, which SetData shows only for the player's
        // own role.
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonIcon")).onClick = OnChangeIcon;
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonNick")).onClick = OnChangeName;
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonCity")).onClick = OnChangeCity;
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonBrith")).onClick = OnChangeBrith;
    }

    public override void Destroy()
    {
      
    }

    //转换当前到显示的等级
    private int optocurlv(int _lv)
    {
        return _lv;
    }

    //转换下一级到显示的等级
    private int optonextlv(int _lv)
    {
        return _lv + 1;
    }

    //转换进度数组的下标到显示的等级
    private int opslottolv(int _k)
    {
        // Slot 0 maps to level 1 and slot 4 to level 5.
        return _k + 1;
    }

    public override void OnOpen()
    {
        // Handlers are keyed by a protocol pair. OnClose must unregister each one with the same
        // pair and delegate.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes); ;
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Person, MsgAction.MA_PersonIcon, onNewIconReach);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        // RefreshUI reads m_Data without a null check, so the role must already be set.
        RefreshUI();
    }

    public override void OnClose()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Person, MsgAction.MA_PersonIcon, onNewIconReach);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        base.OnClose();
    }

    public void SetData(RoleData data)
    {
        m_Data = data;
        // A null role is stored but nothing else happens: the view toggle and the status request
        // are skipped, and isMine keeps its previous value.
        if (m_Data == null)
        {
            return;
        }

        isMine = m_Data.ID == RoleManager.Instance.SelfData.ID;

        if (!isMine)
        {
            Helper.GetGo(m_Root, "stranger").SetActive(true);
            Helper.GetGo(m_Root, "mine").SetActive(false);

            // The request carries only this role's ID; the answer arrives in onUserStatusGetRes.
            CS_PacketGetUserStatusReq packet = new CS_PacketGetUserStatusReq();
            packet.id1 = PacketID.SOCIAL_PROTOCOL;
            packet.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
            packet.usersn.Add(m_Data.ID);
            Client.Instance._tcpClient.Channel.Send(packet);
        }
        else
        {
            Helper.GetGo(m_Root, "stranger").SetActive(false);
            Helper.GetGo(m_Root, "mine").SetActive(true);
        }
    }

    private void RefreshUI()
    {
        m_LabelName.text = m_Data.Name;
        m_LabelID.text = m_Data.ID.ToString();
        m_LabelBrith.text = m_Data.Birth.ToString("yyyy-MM-dd");
        m_LabelCity.text = m_Data.Address;
        m_LabelConstell.text = Helper.GetConstellName(m_Data.Constell);
        m_LabelGodNum.text = m_Data.mGodNum.ToString();
        m_LabelFansNum.text = m_Data.mFansNum.ToString();
        m_LabelNotice.text = m_Data.Sign;
        // The input starts with the stored sign, so the empty-input tip stays as it was until the
        // text changes.
        m_InputNotice.value = m_Data.Sign;
        CheckHeadIcon();

        // The exp table holds records, so their exp fields are pulled into an int list. The other
        // three tables are passed as they are.
        SetProgress(m_LabelexpLevel, m_Barexp, m_LabelexpProgress, m_LabelexpPersent, m_Data.Level, m_Data.Exp, DataManager.Instance._levelExpDatas.GetUnits().ConvertAll(a => a.exp));
        SetProgress(m_LabelcharmLevel, m_Barcharm, m_LabelcharmProgress, m_LabelcharmPersent, m_Data.CharmLevel, m_Data.Charm, DataManager.Instance._charmLevelExpDatas.GetUnits());
        SetProgress(m_LabelpopularityLevel, m_Barpopularity, m_LabelpopularityProgress, m_LabelpopularityPersent, m_Data.PopularLevel, m_Data.Popularity, DataManager.Instance._popularLevelExpDatas.GetUnits());
        SetProgress(m_LabelrichLevel, m_Barrich, m_LabelrichProgress, m_LabelrichPersent, m_Data.ConsumeLevel, m_Data.ConsumeExp, DataManager.Instance._consumeLevelExpDatas.GetUnits());
    }

    /// <summary>
    /// Slot k of a level table holds the exp that level opslottolv(k) takes to reach the next. A
    /// level the table does not hold shows a full bar.
    /// </summary>
    private void SetProgress(UILabel level, UIProgressBar bar, UILabel progress, UILabel persent, int lv, int exp, System.Collections.Generic.List<int> exps)
    {
        level.text = "Lv." + optocurlv(lv);
        int need = 0;
        // The loop runs through every slot and keeps the value of the slot whose mapped level
        // equals lv. Since opslottolv gives each slot a different level, at most one slot matches.
        for (int k = 0; k < exps.Count; k++)
        {
            if (opslottolv(k) == lv)
            {
                need = exps[k];
            }
        }
        // For example, lv 3 with exps [100,200,300,400] matches slot 2, so need is 300, and exp
        // 150 gives 0.5. Exp 450 clamps to 1, and a negative exp clamps to 0. Lv 0 or lv 5 matches
        // no slot, so need stays 0 and the bar is full.
        float value = need > 0 ? Mathf.Clamp01((float)exp / need) : 1f;
        bar.value = value;
        // With the example above this shows "150/300". With no matching slot it shows "exp/0".
        progress.text = exp + "/" + need;
        // The cast truncates, so a value of 0.999 shows "99%" rather than "100%".
        persent.text = (int)(value * 100) + "%";
    }

    void OnNoticeChange()
    {
        // The tip shows only while the input is empty.
        if (string.IsNullOrEmpty(m_InputNotice.value))
        {
            m_LabelinputTip.gameObject.SetActive(true);
        }
        else
        {
            m_LabelinputTip.gameObject.SetActive(false);
        }
    }

    public void CheckHeadIcon()
    {
        // The icon is resolved from the role's ID, icon index, URL and hash, and drawn into
        // m_TextureIcon.
        RoleData.GetHeadIcon(m_Data.ID, m_TextureIcon, m_Data.HeadIcon, m_Data.HeadIconUrl, m_Data.HeadIconMd5);
    }

    //经验
    void OnButtonexpClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9110), m_LabelexpProgress.text));
    }

    //魅力
    void OnButtoncharmClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9111), m_LabelcharmProgress.text));
    }

    //人气
    void OnButtonpopularityClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9112), m_LabelpopularityProgress.text));
    }

    //财富
    void OnButtonrichClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9113), m_LabelrichProgress.text));
    }

    private void OnButtonTipDlgClick(GameObject go)
    {

    }

    void OnChangeIcon(GameObject go)
    {
        // The portrait picker is given the role's gender.
        UIManager.OpenWindow("HeadPortraitWindow", m_Data.Gender);
    }

    void OnChangeName(GameObject go)
    {
        UIManager.OpenWindow("ChangeNameBoardWindow");
    }

    void OnChangeBrith(GameObject go)
    {
        // The picker gets the current birth date and answers through OnSelectBrithday.
        UIManager.OpenWindow("SelectBrithdayWindow", new MethodCallback2(OnSelectBrithday), m_Data.Birth);
    }

    void OnChangeCity(GameObject go)
    {
        // The picker gets the current city and answers through OnSelectCity with a string.
        UIManager.OpenWindow("SelectCityWindow", new MethodCallback2(OnSelectCity), m_Data.Address);
    }

    void OnNoticeSubmit()
    {
        // The sign is stored in m_Data before the request is sent, so the panel keeps the new text
        // whatever the server answers.
        m_Data.Sign = m_InputNotice.value;
        OnSendModifyReq();
    }

    void OnSendModifyReq()
    {
        // Every editable field is sent together from m_Data. A single edit therefore also resends
        // the current icon, birthday, constellation, city and sign.
        CS_PacketModifyUserReq packet = new CS_PacketModifyUserReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_MODIFY_USER;
        packet.icon = m_Data.HeadIcon;
        // The birthday is sent as whole days since 1970-01-01, so 1970-01-11 becomes 10. Days
        // drops the time of day, and dates before 1970 give negative counts.
        packet.birthday = (m_Data.Birth - new DateTime(1970, 1, 1)).Days;
        packet.constellation = m_Data.Constell;
        packet.location = m_Data.Address;
        packet.sign = m_Data.Sign;
        Client.Instance._tcpClient.Channel.Send(packet);
    }

    void OnSelectBrithday(object obj)
    {
        // The birthday window answers with the date chosen; the constellation follows it. As with
        // the city, the labels and m_Data change before the server confirms.
        m_Data.Birth = (DateTime)obj;
        // The constellation is recomputed from the new date so that the two fields sent together
        // agree.
        m_Data.Constell = Helper.GetConstell(m_Data.Birth);
        m_LabelBrith.text = m_Data.Birth.ToString("yyyy-MM-dd");
        m_LabelConstell.text = Helper.GetConstellName(m_Data.Constell);
        OnSendModifyReq();
    }
    void OnSelectCity(object obj)
    {
        // The city window answers with the chosen city as a string.
        m_Data.Address = (string)obj;
        m_LabelCity.text = m_Data.Address;
        OnSendModifyReq();
    }

    public override void OnRefresh()
    {
        // Only the name label is redrawn from m_Data.
        m_LabelName.text = m_Data.Name;
    }

    private void onChangeNickRes(MemoryStream ms)
    {
        // Reading starts from position 0, whatever position the stream arrives at.
        ms.Position = 0;
        CS_PacketChangeNickRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeNickRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Only the label changes here; m_Data.Name keeps its old value.
            m_LabelName.text = res.newnick;
        }
    }

    private void onModifyRes(MemoryStream ms)
    {
        CS_PacketModifyUserRes res = ProtoBuf.Serializer.Deserialize<CS_PacketModifyUserRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // The success tip is shown for 0.5 in the second argument of ShowTip.
            TopUI.Instance.ShowTip(Helper.GetLanguage(9114), 0.5f);
        }
    }

    void onNewIconReach(object[] a)
    {
        // Any person-icon message reloads the icon for the shown role; the message arguments are
        // not read.
        CheckHeadIcon();
    }

    private void onUserStatusGetRes(MemoryStream ms)
    {
        // Status answers are ignored for one's own profile, whose stranger node is hidden.
        if (isMine)
        {
            return;
        }
        ms.Position = 0;
        CS_PacketGetUserStatusRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // Only the first entry with this role's ID is used. Any status other than offline
            // counts as online.
            foreach (var item in res.info)
            {
                if (item.usersn == m_Data.ID)
                {
                    if (item.status == USER_STATUS.USER_STATUS_OFFLINE)
                    {
                        m_offline.SetActive(true);
                        m_online.SetActive(false);
                    }
                    else
                    {
                        m_offline.SetActive(false);
                        m_online.SetActive(true);
                    }
                    break;
                }
            }
        }
    }

    private void onAddFriendRes(MemoryStream ms)
    {
        CS_PacketFriendAddRes res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // The count moves only when the answer names the role on display. It is changed
            // locally rather than reloaded.
            if (res.usersn == m_Data.ID)
            {
                m_Data.mFansNum++;
                m_LabelFansNum.text = m_Data.mFansNum.ToString();
            }
        }
    }

    private void onDelFriendRes(MemoryStream ms)
    {
        CS_PacketFriendDelRes res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // This mirrors onAddFriendRes: a successful delete naming the shown role lowers the
            // local fan count by one.
            if (res.usersn == m_Data.ID)
            {
                m_Data.mFansNum--;
                m_LabelFansNum.text = m_Data.mFansNum.ToString();
            }
        }
    }

}
