/*
 * Shows a wawa points leaderboard in a looping scroll view, with a weekly and an all-time toggle.
 * Opening only finds widgets and hooks events. A request is sent when a toggle change yields a
 * rank type different from the last one requested. The reply stores the list and sets the player's
 * own score and rank labels. It then resets the scroll panel and hands the list to the loop view,
 * which calls OnRefreshItem for each row it fills. Both the score shown and how the own rank is
 * found follow whichever toggle is on when the reply is handled.
 */
using System.IO;
using UnityEngine;
using XLua;
using Common;
using BELROREN;
using System.Collections.Generic;

public class WaWaJiRankWindow : UIWindow {

    //my rank
    private UILabel labMyRank;
    //my jifen
    private UILabel labMyJifen;
    //wawa preview btn
    private UIButton btnWaWaPreview;
    //close btn
    private UIButton btnClose;
    //week toggle
    private UIToggle togWeek;
    //all toggle
    private UIToggle togAll;
    //scroll view panel
    private UIPanel panelRect;
    /// <summary>
    /// Same Panel object as panelRect; it creates and fills rows from rankItemPfb through the
    /// OnRefreshItem callback.
    /// </summary>
    private UIScrollViewLoop loopSV;

    //rank list item prefab
    private GameObject rankItemPfb;
    //current rank type btn
    private RANK_TYPE curRankType;
    /// <summary>
    /// Last type requested; compared with curRankType to drop toggle events that leave the type
    /// unchanged.
    /// </summary>
    private RANK_TYPE preRankType;
    //rank data list
    private List<PacketRankInfo> rankLst;
    //pool
    private List<GameObject> GosPool;

    /// <summary>
    /// The player's own rank for the latest reply, 0 when it is not known.
    /// </summary>
    private int myRank;
    private int index;

    public WaWaJiRankWindow()
    {
        GosPool = new List<GameObject>();
    }

    #region Event
    protected override void OnInit()
    {
        // Paired with the removal in OnDestroy so replies stop reaching a destroyed window.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankInfoRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankInfoRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // No request is made here; a list is requested only from a toggle change event.
        InitElement();
    }
    #endregion

    #region ui method
    private void InitElement()
    {
        btnClose = Helper.GetElement<UIButton>(Root, "mask/ButtonClose");
        togWeek = Helper.GetElement<UIToggle>(Root, "mask/TogRankWeek");
        togAll = Helper.GetElement<UIToggle>(Root, "mask/TogRankAll");
        loopSV = Helper.GetElement<UIScrollViewLoop>(Root, "mask/Boards/Panel");
        panelRect = Helper.GetElement<UIPanel>(Root, "mask/Boards/Panel");
        labMyRank = Helper.GetElement<UILabel>(Root, "mask/labMyRank");
        labMyJifen = Helper.GetElement<UILabel>(Root, "mask/labMyJiFen");
        btnWaWaPreview = Helper.GetElement<UIButton>(Root, "mask/btnPreview");
        // The row prefab is loaded from resources rather than taken from the window's hierarchy.
        rankItemPfb = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("WawajiRankItem") + ".prefab");

        EventDelegate.Add(btnClose.onClick, OnClickClose);
        EventDelegate.Add(btnWaWaPreview.onClick, OnClickWawaPreview);
        // Both toggles share one handler, so a tab switch can call it once for the toggle turning
        // off and once for the one turning on.
        EventDelegate.Add(togWeek.onChange, OnClickRankTypeSwitch);
        EventDelegate.Add(togAll.onChange, OnClickRankTypeSwitch);
    }

    private void FillRankLst()
    {
        //fix the scroll panel pos
        panelRect.transform.localPosition = new Vector3(panelRect.transform.localPosition.x, panelRect.transform.localPosition.y + panelRect.clipOffset.y, panelRect.transform.localPosition.z);
        panelRect.clipOffset = new Vector2(0f, 0f);
        //wrap to object list
        List<object> objLst = rankLst.ConvertAll<object>(data => { return data; });
        loopSV.Init(rankItemPfb, objLst, OnRefreshItem);

    }

    /// <summary>
    /// fill new game object
    /// </summary>
    private void OnRefreshItem(GameObject _rankGo, object data)
    {
        // data is one of the entries passed to loopSV.Init in FillRankLst, so the cast holds.
        PacketRankInfo rankInfo = (PacketRankInfo)data;
        index++;
        UISprite _rankColor = Helper.GetElement<UISprite>(_rankGo, "SprBg");
        UISprite _vipInfo = Helper.GetElement<UISprite>(_rankGo, "up/vip");
        UISprite _rankImg = Helper.GetElement<UISprite>(_rankGo, "SprrankTop");
        UILabel _rankLabel;
        UILabel _nickLabel = Helper.GetElement<UILabel>(_rankGo, "up/Name");
        UILabel _levelLabel = Helper.GetElement<UILabel>(_rankGo, "SpriteGendergong/LabelLevel");
        UILabel _scoreLabel = Helper.GetElement<UILabel>(_rankGo, "SpriteIcon/Label_cheng");
        UITexture iconTexture = Helper.GetElement<UITexture>(_rankGo, "SpriteGendergong/TextureIcon");
        UISprite bgIconTexture = Helper.GetElement<UISprite>(_rankGo, "SpriteGendergong");
        // The player's own row gets the first background sprite, and every other row gets the
        // second.
        if (rankInfo.usersn == RoleManager.Instance.SelfData.ID)
        {
            _rankColor.spriteName = "bt_pic_familylan1";
        }
        else
        {
            _rankColor.spriteName = "bt_pic_familylan2";
        }
        // Ranks 1 to 3 show a crown sprite with the number on it and hide the plain label; any
        // other rank shows only the plain label. Both branches set the state of both widgets.
        if (rankInfo.rank <= 3)
        {
            _rankImg.gameObject.SetActive(true);
            _rankLabel = Helper.GetElement<UILabel>(_rankGo, "SprrankTop/Label");
            _rankLabel.text = rankInfo.rank.ToString();
            switch (rankInfo.rank)
            {
                case 1:
                    _rankImg.spriteName = "huangguan-jin";
                    break;
                case 2:
                    _rankImg.spriteName = "huangguan-yin";
                    break;
                case 3:
                    _rankImg.spriteName = "huangguan-tong";
                    break;
                default:
                    break;
            }
            _rankLabel = Helper.GetElement<UILabel>(_rankGo, "LabRank");
            _rankLabel.gameObject.SetActive(false);
        }
        else
        {
            _rankImg.gameObject.SetActive(false);
            _rankLabel = Helper.GetElement<UILabel>(_rankGo, "LabRank");
            _rankLabel.gameObject.SetActive(true);
            _rankLabel.text = rankInfo.rank.ToString();
        }


        // The score follows the toggle that is on: the total wawapoint for all-time, or
        // weekday_value for the week.
        if (togAll.value)
        {
            _scoreLabel.text = rankInfo.wawapoint.ToString();
        }
        else if (togWeek.value)
        {
            _scoreLabel.text = rankInfo.weekday_value.ToString();
        }
        _nickLabel.text = rankInfo.nick;
        _levelLabel.text = "Lv." + rankInfo.level.ToString();
        bgIconTexture.spriteName = rankInfo.gender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
        _vipInfo.spriteName = "VIP" + rankInfo.viplevel.ToString();
        // The VIP sprite is named from the level and hidden at level 0.
        _vipInfo.gameObject.SetActive(rankInfo.viplevel > 0);
        RoleData.GetHeadIcon(rankInfo.usersn, iconTexture, rankInfo.icon, rankInfo.url, rankInfo.urlmd5);
    }
    #endregion

    #region ui event
    void OnClickClose()
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// 点击娃娃预览按钮
    /// </summary>
    void OnClickWawaPreview()
    {
        UIManager.OpenWindow(UINames.WaWaPreviewWindow.ToString());
    }

    /// <summary>
    /// 点击排行榜类型按钮
    /// </summary>
    void OnClickRankTypeSwitch()
    {
        // When neither toggle is on, curRankType keeps its previous value and the compare below
        // returns.
        if (togWeek.value)
        {
            curRankType = RANK_TYPE.RANK_TYPE_WAWA_WEEK;
        }
        if (togAll.value)
        {
            curRankType = RANK_TYPE.RANK_TYPE_WAWA;
        }
        // Whichever toggle event fires first, only the one that changes curRankType gets past this
        // check, so a single switch sends one request.
        if (preRankType == curRankType)
        {
            return;
        }
        preRankType = curRankType;
        RequestRankInfo();
    }
    #endregion

    void RequestRankInfo()
    {
        CS_PacketRankInfoReq req = new CS_PacketRankInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_RANK_INFO;
        req.type = curRankType;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    private void OnRankInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization reads the packet from its start.
        ms.Position = 0;
        CS_PacketRankInfoRes resp = ProtoBuf.Serializer.Deserialize<CS_PacketRankInfoRes>(ms);
        rankLst = resp.rankinfo;
        myRank = 0;
        // The all-time rank comes from the server. The weekly rank is the player's 1-based
        // position in the returned list: being the third entry gives 3, and being absent gives 0.
        if (togAll.value)
        {
            labMyJifen.text = resp.mywawapoint.ToString();
            myRank = resp.myrank;
        }
        else if (togWeek.value)
        {
            bool isContains = false;
            labMyJifen.text = resp.my_week_wawapoint.ToString();
            foreach (PacketRankInfo info in rankLst)
            {
                myRank++;
                if (RoleManager.Instance.SelfData.ID == info.usersn)
                {
                    isContains = true;
                    break;
                }
            }
            if (!isContains)
            {
                myRank = 0;
            }
        }

        // Only ranks 1 to 100 are printed; 0 or anything higher shows text 2110.
        if (myRank > 0 && myRank <= 100)
        {
            labMyRank.text = myRank.ToString();
        }
        else
        {
            labMyRank.text = Helper.GetLanguage(2110);
        }
        FillRankLst();
    }
}
