/*
 * A couple ranking window. Opening it announces RankOpen, puts the player's own couple into a
 * local couple-info cache and asks for the ranking list. When a couple-type rank response arrives,
 * SetUI sorts LoversTreeMgr.coupleRanking by closeness and fills the table. Selecting a row opens
 * the name board and shows that couple's avatar, either from the cache or after a
 * CS_PacketCoupleInfoReq round trip handled by OnCoupleInfoRes. The static holdpos, curPos and
 * curselect keep the scroll position and selection across closing and reopening, and only the
 * close buttons reset them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Linq;
using BELROREN;
using ProtoBuf;

public class LoversTreeRank : UIWindow, ChatInfo.ChatWindowUpdate//窗口
{
    private PacketRankInfo _packetRankInfo;
    ChatInfo.UpdateHelp updateHelp;
    TableView.TableScrollView<Element> tableScrollView;

    public delegate void elementClick(int slot);

    private class Element : TableView.ElementBase//情侣排名
    {
        /// <summary>
        /// Static, so one highlighted slot is shared by every row and kept across window instances.
        /// update compares each row's slot with it.
        /// </summary>
        public static int selslot = 0;

        private elementClick _elementClick;
        private PacketRankInfo _packetRankInfo;
        private UITexture _gongIconTexture;
        private UITexture _shouIconTexture;
        private UILabel _gongLevelLabel;
        private UILabel _shouLevelLabel;
        private UILabel _coupleNameLabel;
        private UILabel _coupleTimeLabel;
        private UILabel _coupleLevelLabel;
        private UISprite _gongGenderSprite;
        private UISprite _shouGenderSprite;
        private GameObject _marry;
        private GameObject _love;

        private UISprite _bg;

        public Element()
        {
        }

        public override void setObject(GameObject o)
        {
            base.setObject(o);

            // The gong side shows the ranked player (usersn, level, gender) and the shou side
            // shows the partner (couplesn, couplelevel, couplegender).
            _gongIconTexture = Helper.GetGo(root, "SpriteGendergong" + "/" + "TextureIcon").GetComponent<UITexture>();
            _shouIconTexture = Helper.GetGo(root, "SpriteGendershou" + "/" + "TextureIcon").GetComponent<UITexture>();
            _gongLevelLabel = Helper.GetGo(root, "SpriteGendergong" + "/" + "LabelLevel").GetComponent<UILabel>();
            _shouLevelLabel = Helper.GetGo(root, "SpriteGendershou" + "/" + "LabelLevel").GetComponent<UILabel>();
            _coupleNameLabel = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            _coupleTimeLabel = Helper.GetGo(root, "LabelTime").GetComponent<UILabel>();
            _coupleLevelLabel = Helper.GetGo(root, "LabelLevel").GetComponent<UILabel>();

            _gongGenderSprite = Helper.GetGo(root, "SpriteGendergong").GetComponent<UISprite>();
            _shouGenderSprite = Helper.GetGo(root, "SpriteGendershou").GetComponent<UISprite>();

            _bg = Helper.GetGo(root, "SpriteBg").GetComponent<UISprite>();

            EventDelegate.Add(root.GetComponent<UIButton>().onClick, OnBgClick);

            _marry = Helper.GetGo(root, "marry");
            _love = Helper.GetGo(root, "love");

            reset();
        }

        public override void reset()
        {
            // Clears both head textures, so a row shows no icon until GetHeadIcon sets one.
            _gongIconTexture.mainTexture = null;
            _shouIconTexture.mainTexture = null;
        }

        public override void update()
        {
            // extParam[0] is the elementClick passed to setData. slot indexes coupleRanking
            // directly, so the list must already be sorted when rows update.
            _elementClick = extParam[0] as elementClick;
            _packetRankInfo = Singleton<LoversTreeMgr>.Instance.coupleRanking[slot];

            RoleData.GetHeadIcon(_packetRankInfo.usersn, _gongIconTexture, _packetRankInfo.icon, _packetRankInfo.url, _packetRankInfo.urlmd5);
            RoleData.GetHeadIcon(_packetRankInfo.couplesn, _shouIconTexture, _packetRankInfo.coupleicon, _packetRankInfo.coupleurl, _packetRankInfo.coupleurlmd5);

            _gongLevelLabel.text = "Lv." + _packetRankInfo.level;
            _shouLevelLabel.text = "Lv." + _packetRankInfo.couplelevel;
            _coupleNameLabel.text = _packetRankInfo.couplename;
            _coupleTimeLabel.text = _packetRankInfo.coupleday.ToString();
            _coupleLevelLabel.text = "Lv." + _packetRankInfo.closelevel;

            // Exactly one of the marry and love markers is active, depending on whether the status
            // is marriage.
            _marry.SetActive(_packetRankInfo.couple_status == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);

            _love.SetActive(!(_packetRankInfo.couple_status == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE));

            setSelect(slot == selslot);

            _gongGenderSprite.spriteName = _packetRankInfo.gender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
            _shouGenderSprite.spriteName = _packetRankInfo.couplegender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
        }

        private void OnBgClick()
        {
            // Sets both the shared highlight slot and the outer curselect before calling back, so
            // a clicked row is restored on the next open.
            selslot = slot;
            curselect = slot;
            _elementClick(slot);
        }

        public void setSelect(bool sel)
        {
            if (!sel)
            {
                _bg.spriteName = "pic_shoptiao_bg1";
            }
            else
            {
                _bg.spriteName = "pic_shoptiao_bg2";
            }
        }
    }

    /// <summary>
    /// Static, so these survive the window closing. SetUI uses them to put back the last scroll
    /// position and selection.
    /// </summary>
    static bool holdpos = false;
    static TableView.TableScrollView<Element>.Progress curPos;
    static int curselect;

    private UIButton _lookButton;

    /// <summary>
    /// <CoupleId,CoupleInfo>
    /// </summary>
    Dictionary<int, CoupleInfo> _dic;
    int _curcoupleid;
    int _preid;

    public LoversTreeRank()
    {
        _dic = new Dictionary<int, CoupleInfo>();
        // No couple id is -1, so the first selection always passes the repeat check in
        // GetCoupleInfobyId.
        _preid = -1;//初始化时候无效 不进入判断
    }

    protected override void OnInit()//初始化 打开窗口事件
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, onRankingRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, onRankingRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
    }

    protected override void OnOpen(params object[] pars)//打开界面
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.RankOpen);
        if (RoleManager.Instance.SelfData.CoupleID > 0)
        {
            // Seeds the cache so that selecting the player's own couple needs no request.
            _dic.Add(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid, Singleton<LoversTreeMgr>.Instance.coupleInfo);
        }
        updateHelp = new ChatInfo.UpdateHelp();

        // The request is asynchronous. SetUI below fills the table from whatever coupleRanking
        // holds now, and onRankingRes fills it again when the response arrives.
        Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(false);

        _lookButton = GetChildComponent<UIButton>("Container/Left/ButtonGoLook");
        EventDelegate.Add(_lookButton.onClick, onLookClick);

        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/TopLeft/TitleArea/ButtonClose").onClick, onCloseClick);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/BottomRight/ButtonClose").onClick, onCloseClick);

        tableScrollView = new TableView.TableScrollView<Element>(this.GetChildComponent<UIScrollView>("Container/BottomRight/Scroll View"),
            this.GetChildComponent<UIWidget>("Container/BottomRight/Scroll View/Container"),
            this.GetChildComponent<UIWidget>("Container/BottomRight/Scroll View/Container/Element"),
            this);
        tableScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Container/BottomRight/Scroll Bar"));


        SetUI();
    }

    protected override void OnClose()
    {
        updateHelp.Destroy();
        // Closing removes the name board, puts the player's own avatar back and announces
        // RankClose. Unlike the close buttons, it leaves the static scroll and selection values
        // alone.
        Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
        Singleton<LoversTreeMgr>.Instance.setSelfAvatar();

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.RankClose);
       
    }

    private void SetUI()//设置UI
    {
        if (Singleton<LoversTreeMgr>.Instance.coupleRanking != null && Singleton<LoversTreeMgr>.Instance.coupleRanking.Count > 0)
        {
            // Score is closelevel*10000 + closelexp. For example, level 3 with 250 exp gives 30250
            // and ranks above level 2 with 9999 exp (29999). Ordering by level holds while
            // closelexp stays below 10000.
            var getexp = new Func<PacketRankInfo, int>(_a => { return _a.closelevel * 10000 + _a.closelexp; });

            // Sorts in descending score order. List.Sort is not stable, so couples with equal
            // scores may change places between refreshes.
            Singleton<LoversTreeMgr>.Instance.coupleRanking.Sort((_a, _b) =>
            {
                if (getexp(_a) > getexp(_b)) return -1;
                if (getexp(_a) < getexp(_b)) return 1;
                return 0;
            });

            _lookButton.gameObject.SetActive(true);
            tableScrollView.setData(Singleton<LoversTreeMgr>.Instance.coupleRanking.Count, new object[] { new elementClick(onElementClick) });
            // Row 0 is selected by default. The holdpos block below may replace this.
            onElementClick(0);
        }
        else
        {
            _lookButton.gameObject.SetActive(false);
            tableScrollView.setData(0, new object[] { new elementClick(onElementClick) });
            // With an empty list, _curcoupleid becomes -1, so onLookClick matches nothing. The
            // avatar and name board are closed.
            _curcoupleid = -1;
            Singleton<LoversTreeMgr>.Instance.closeAvatar();
            Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
        }

        if (holdpos)
        {
            // Restores the earlier scroll position and row. If the list has shrunk so that
            // curselect is out of range, onElementClick ignores it and row 0 stays selected.
            tableScrollView.SetProgress(curPos);
            onElementClick(curselect);
        }
    }

    private void onElementClick(int slot)//选择
    {
        // Out-of-range slots do nothing, which also covers an empty ranking list.
        if (slot < Singleton<LoversTreeMgr>.Instance.coupleRanking.Count)
        {
            _packetRankInfo = Singleton<LoversTreeMgr>.Instance.coupleRanking[slot];
            _curcoupleid = Singleton<LoversTreeMgr>.Instance.coupleRanking[slot].coupleid;
            GetCoupleInfobyId(_curcoupleid);
            Singleton<LoversTreeMgr>.Instance.OpenCoupleNameBoard(_curcoupleid, _packetRankInfo.couplename);
            Element.selslot = slot;
            // Only rows that exist right now are repainted. Rows created later pick up the
            // highlight from selslot in update.
            foreach (Element element in tableScrollView.GetAllElement())
            {
                element.setSelect(element.slot == slot);
            }
            // curPos and holdpos are saved here. curselect is saved when a row is clicked, so the
            // default selection of row 0 does not overwrite it.
            holdpos = true;
            curPos = tableScrollView.GetProgress();
        }
    }

    private void onCloseClick()
    {
        // Resets the statics so the next open starts at the top with row 0 selected.
        holdpos = false;
        curselect = 0;
        UIManager.CloseWindow(_configData.winName);
    }

    private void onLookClick()
    {
        // Finds the selected couple's entry and opens that entry's usersn (the gong side) as a
        // couple card. The window is closed first.
        foreach (PacketRankInfo RankInfo in Singleton<LoversTreeMgr>.Instance.coupleRanking)
        {
            if (_curcoupleid == RankInfo.coupleid)
            {
                UIManager.CloseWindow(_configData.winName);//先关闭窗口
                PersonalDetail.curSelectType = (int)CardType.CARD_TYPE_COUPLE;
                SocialSystemMgr.Ins.GoLookPlayer(RankInfo.usersn);
                break;
            }
        }
    }

    protected override bool OnUpdate(float time)
    {
        // updateHelp is created in OnOpen, so updates depend on the window having been opened.
        return updateHelp.OnUpdate(time);
    }

    #region MethodCallback2
    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        // Attaching a callback also starts the window's update loop so the callback gets frames.
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }
    #endregion

    private void onRankingRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the beginning. Only the rank type of the
        // response is used; SetUI reads the data from LoversTreeMgr.coupleRanking.
        ms.Position = 0;
        CS_PacketRankInfoRes info = Serializer.Deserialize<CS_PacketRankInfoRes>(ms);
        if (info.type == RANK_TYPE.RANK_TYPE_COUPLE)
        {
            SetUI();
        }
    }

    private void GetCoupleInfobyId(int id)
    {
        // Selecting the same couple again, such as clicking row 2 twice, skips both the request
        // and setAvatar.
        if (_preid == id)
        {
            return;
        }
        _preid = id;
        if (!_dic.ContainsKey(id))
        {
            SendCoupleInfoReq(id);
        }
        else
        {
            Singleton<LoversTreeMgr>.Instance.setAvatar(_dic[id]);
        }
    }

    private void SendCoupleInfoReq(int id)
    {
        CS_PacketCoupleInfoReq back = new CS_PacketCoupleInfoReq();
        back.id1 = PacketID.SOCIAL_PROTOCOL;
        back.id2 = PacketID2.SOCIAL_COUPLE_INFO;
        back.coupleid = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleInfoReq>(back);
    }

    private void OnCoupleInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        // A response without coupleinfo is ignored. Otherwise the entry is added or replaced in
        // the cache.
        CS_PacketCoupleInfoRes info = Serializer.Deserialize<CS_PacketCoupleInfoRes>(ms);

        if (info.coupleinfo == null)
            return;

        if (!_dic.ContainsKey(info.coupleinfo.coupleid))
        {
            _dic.Add(info.coupleinfo.coupleid, info.coupleinfo);
        }
        else
        {
            _dic[info.coupleinfo.coupleid] = info.coupleinfo;
        }

        // The avatar changes only if this couple is still selected. A late reply for a couple the
        // user has since left is cached but not shown.
        if (_curcoupleid == info.coupleinfo.coupleid)
        {
            Singleton<LoversTreeMgr>.Instance.setAvatar(info.coupleinfo);
        }
    }
}
