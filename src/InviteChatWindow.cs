/*
 * Shows a scrollable list of friends or recent contacts, and picking one closes the window and
 * hands that FriendInfo to the callback passed as the first open parameter. Switching tabs
 * rebuilds the list. Friends are copied and sorted with online players first, then by distance
 * from the player. Recent contacts are shown in their stored order. ReSetScrollView passes the
 * list, list type and click delegate to the TableScrollView, and each Element row reads them back
 * from extParam to fill itself. A static selected-slot index is shared by every row, and chat
 * update callbacks are forwarded to an UpdateHelp.
 */
using UnityEngine;
using System.Collections.Generic;
using ChatInfo;
using TableView;
using BELROREN;

public class InviteChatWindow : UIWindow,ChatInfo.ChatWindowUpdate
{
    UIToggle m_ToggleFriend;
    UIToggle m_ToggleRecent;

    FriendInfo curSelectFriendInfo;
    List<FriendInfo> m_ShowPlayer;
    int m_CurType;

    MethodCallback2 methodCallback;
    UpdateHelp updateHelp;

    TableScrollView<Element> tableScrollView;

    protected override void OnOpen(params object[] pars)
    {
        updateHelp = new UpdateHelp();
        base.OnOpen(pars);
        if (pars.Length > 0)
        {
            // If the first parameter is not a MethodCallback2, the as-cast leaves the callback
            // null, and closing the window reports nothing.
            methodCallback = pars[0] as MethodCallback2;
        }
        
        m_ToggleFriend = this.GetChildComponent<UIToggle>("Container/tab/ToggleFriend");
        m_ToggleRecent = this.GetChildComponent<UIToggle>("Container/tab/ToggleRecent");


        tableScrollView = new TableScrollView<Element>(
                                  this.GetChildComponent<UIScrollView>("Container/Scroll ViewUserList"),
                                  this.GetChildComponent<UIWidget>("Container/Scroll ViewUserList/Container"),
                                  this.GetChildComponent<UIWidget>("Container/Scroll ViewUserList/Container/SocialSystemfriendItem"),
                                  this);
        tableScrollView.setProgressBar(this.GetChildComponent<UIScrollBar>("Container/Scroll Bar"));

        // Both toggles share one handler, which only checks m_ToggleFriend.value, so a change on
        // either toggle rebuilds the list for whichever tab is now on.
        EventDelegate.Add(m_ToggleFriend.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleRecent.onChange, OnSwicthToggle);

        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/ButtonClose").onClick, OnCloseClick);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }


    private void OnCloseClick()
    {
        // The window closes first and the callback runs afterwards. It runs only when a row was
        // chosen and a callback was given, so the close button alone reports nothing.
        UIManager.CloseWindow(_configData.winName);

        if (curSelectFriendInfo != null && methodCallback != null)
        {
            methodCallback(curSelectFriendInfo);
        }
    }






    void OnSwicthToggle()
    {
        if (m_ToggleFriend.value)
        {
            // The friend list is copied into a new list so that sorting does not reorder
            // SocialSystemMgr's own FriendList.
            List<FriendInfo> tlist = new List<FriendInfo>();
            tlist.AddRange(SocialSystemMgr.Ins.FriendList);

            // A friend whose xpos is 0 counts as float.MaxValue away, so it sorts after any friend
            // with a known position. Example: a is 50 away and b has xpos 0, so 50 < MaxValue
            // returns -1 and a comes first.
            var cmpdistance = new System.Func<FriendInfo, FriendInfo, int>((FriendInfo a, FriendInfo b) =>
            {
                Vector2 _Player = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
                float len0 = float.MaxValue;
                if(a.xpos != 0)
                {
                    Vector2 pos0 = new Vector2(a.xpos, a.ypos);
                    len0 = (float)SocialSystemMgr.Ins.CalcDistanceByPos(_Player, pos0);
                }
                
                float len1 = float.MaxValue;
                if (b.xpos != 0)
                {
                    Vector2 pos1 = new Vector2(b.xpos, b.ypos);
                    len1 = (float)SocialSystemMgr.Ins.CalcDistanceByPos(_Player, pos1);
                }
                
                if (len0 < len1)
                    return -1;
                if (len0 > len1)
                    return 1;
                return 0;
            });

            // Any status other than offline counts as online, and online friends sort before
            // offline ones. Within each group, nearer friends come first.
            tlist.Sort((FriendInfo a, FriendInfo b) =>
            {
                if (a.status == USER_STATUS.USER_STATUS_OFFLINE && b.status == USER_STATUS.USER_STATUS_OFFLINE)
                {
                    return cmpdistance(a, b);
                }

                if(a.status == USER_STATUS.USER_STATUS_OFFLINE)
                    return 1;

                if (b.status == USER_STATUS.USER_STATUS_OFFLINE)
                    return -1;

                return cmpdistance(a, b);
            });


            m_ShowPlayer = tlist;
            m_CurType = (int)UserListType.LIST_FRIEND;
        }
        else
        {
            // The recent list is used as stored, without copying or sorting.
            m_ShowPlayer = SocialSystemMgr.Ins.RecentlyList;
            m_CurType = (int)UserListType.LIST_RECENT;
        }

        ReSetScrollView();
    }

    private void ReSetScrollView()
    {
        // m_ShowPlayer stays null until a toggle handler has run, so nothing is shown before then.
        if (m_ShowPlayer == null)
        {
            return;
        }

        // Element.update highlights a row when its slot equals this static index, so setting it to
        // -1 leaves no row highlighted after the data changes.
        Element.selslot = -1;
        tableScrollView.setData(m_ShowPlayer.Count, m_ShowPlayer,m_CurType, new elementClick(onElementClick));

        // The selection is cleared so that a later close cannot report a friend from the previous
        // list.
        curSelectFriendInfo = null;
    }


    private void onElementClick(int slot)
    {
        // The slot is checked against the current list so that a click from a row outside it is
        // ignored.
        if (slot < m_ShowPlayer.Count)
        {
            curSelectFriendInfo = m_ShowPlayer[slot];

            List<Element> allele = tableScrollView.GetAllElement();

            foreach (Element el in allele)
            {
                // Only the elements that currently exist are updated, and only the clicked slot
                // stays highlighted.
                el.setSelect(el.slot == slot);
            }

            OnCloseClick();
        }
    }



    /// <summary>
    /// 刷新时的回调
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    override protected bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        // Update ticking starts when a callback is attached. Detaching removes the callback but
        // does not stop the ticking.
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }



    public delegate void elementClick(int slot);
    /// <summary>
    /// A single reusable list row: setObject binds its widgets once, and update refills it for
    /// whatever slot it shows.
    /// </summary>
    class Element : ElementBase
    {
        UITexture m_Icon;
        UILabel m_LabelName;
        UILabel m_LabelLevel;

        UISprite m_offlineicon;
        UISprite m_onlineicon;
        
        UILabel m_distanceLabel;
        UILabel m_lightLabel;
 
        GameObject m_bg1Sprite;
        GameObject m_bg2Sprite;

        UISprite m_vipSprite;
        UISprite m_genderIcon;

        FriendInfo mFriendInfo;


        Color normalColor;
        Color lightColor;

        int curType;

        public static int selslot =0;

        elementClick _elementClick;
        public Element()
        {
            
        }

        override public void setObject(GameObject o)
        {
            base.setObject(o);

            m_Icon = Helper.GetGo(root, "IconHead").GetComponent<UITexture>();
            m_LabelName = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            m_LabelLevel = Helper.GetGo(root, "Label_dengji").GetComponent<UILabel>();

            m_offlineicon = Helper.GetGo(root, "SpriteStateOff").GetComponent<UISprite>();
            m_onlineicon = Helper.GetGo(root, "SpriteStateOn").GetComponent<UISprite>();

            m_distanceLabel = Helper.GetGo(root, "LabelDistance").GetComponent<UILabel>();
            m_lightLabel = Helper.GetGo(root, "LabelLight").GetComponent<UILabel>();
            
            m_bg1Sprite = Helper.GetGo(root, "SpriteBg1");
            m_bg2Sprite = Helper.GetGo(root, "SpriteBg2");

            m_vipSprite = Helper.GetGo(root, "SpriteVip").GetComponent<UISprite>();
            m_genderIcon = Helper.GetGo(root, "SpriteIconBg").GetComponent<UISprite>();

            // Both colours are taken from the template. The LabelLight colour is used for offline
            // players and the LabelName colour for online ones.
            normalColor = m_lightLabel.color;
            lightColor = m_LabelName.color;

            // Clicking either the head icon or the row background selects the row.
            UIEventListener.Get(m_Icon.gameObject).onClick = OnBgClick;

            UIEventListener.Get(root).onClick = OnBgClick;

            reset();
        }

        override public void reset()
        {
            m_Icon.mainTexture = null;
        }

        override public void update()
        {
            // The three extParam entries follow the order of the arguments given to setData after
            // the count: the list, then the type, then the click delegate.
            List<FriendInfo> friends = extParam[0] as List<FriendInfo>;
            curType = (int)extParam[1];
            _elementClick = extParam[2] as elementClick;

            mFriendInfo = friends[slot];
            m_LabelName.text = mFriendInfo.name;
            m_LabelLevel.text = "Lv." + mFriendInfo.level;
            UpdateStatus();
            UpdatePos();
            setSelect(slot == selslot);
            // The VIP badge is shown only for levels 1 to 8; for example, level 3 uses sprite
            // "VIP3". Any other level clears the sprite.
            if (mFriendInfo.viplevel > 0 && mFriendInfo.viplevel < 9)
            {
                m_vipSprite.spriteName = "VIP" + mFriendInfo.viplevel;
            }
            else
            {
                m_vipSprite.spriteName = null;
            }

            m_genderIcon.spriteName = mFriendInfo.gender == BELROREN.GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";


         
            
            RoleData.GetHeadIcon(mFriendInfo.usersn, m_Icon, mFriendInfo.headicon, mFriendInfo.headiconurl, mFriendInfo.md5);
        }

        void OnBgClick(GameObject og)
        {
            // Clicking the row that is already selected does nothing. This keeps the click
            // delegate, which closes the window, from firing twice for one row.
            if (selslot == slot)
            {
                return;
            }
            selslot = slot;
            _elementClick(slot);
        }


        public void setSelect(bool sel)
        {
            m_bg2Sprite.SetActive(sel);
        }

        string GetDistance()
        {
            if (mFriendInfo == null)
                return "---";

            // An xpos of 0 is treated as an unknown position and shows "---".
            if (mFriendInfo.xpos == 0)
                return "---";

            Vector2 _Player = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
            Vector2 target = new Vector2(mFriendInfo.xpos, mFriendInfo.ypos);

            int distance = (int)SocialSystemMgr.Ins.CalcDistanceByPos(_Player, target);

            // A distance of 850 shows "850m", 12345 shows "12.3km", and 250999 uses integer
            // division to show "250km".
            if (distance < 1000)
                return string.Empty + distance + "m";
            
            if (distance < 100 * 1000)
                return string.Format("{0:0.0}km", distance / 1000.0f);

            return string.Format("{0}km", distance / 1000);
        }

        /// <summary>
        /// 更新Element的位置
        /// </summary>
        public void UpdatePos()
        {
            m_distanceLabel.text = GetDistance();
        }


        public void UpdateStatus()
        {
            if (mFriendInfo.status == USER_STATUS.USER_STATUS_OFFLINE)
            {
                m_offlineicon.gameObject.SetActive(true);
                m_onlineicon.gameObject.SetActive(false);
                m_LabelName.color = normalColor;
                m_distanceLabel.color = normalColor;
            
            }
            else
            {

                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(true);
                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }

            // The mail list types hide both status icons but keep the online or offline colours.
            if (curType == (int)UserListType.LIST_MAIL_UNREAD_RECEIVE || curType == (int)UserListType.LIST_MAIL_READED_RECEIVED ||
                curType == (int)UserListType.LIST_MAIL_SEND)
            {

                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(false);
            }
        }



        /// <summary>
        /// Refreshes status and distance for the friend already bound, without rebinding the data.
        /// </summary>
        public void uireset()
        {
            UpdateStatus();
            UpdatePos();
        }
    }

}
