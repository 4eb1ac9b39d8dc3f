/*
 * Shows the shop's couple rings in a scrolling table, one Element row per entry of
 * LoversTreeMgr.ringShopList, with a price and buy button for rings the couple lacks and use,
 * in-use or marriage buttons for rings they own. Each row reports clicks through the elementClick
 * delegate that UpdateUI passes in, and OnRingClick turns them into a confirmed buy request, a
 * modify request, the propose window or an avatar preview. The buy response handler registered in
 * OnInit refreshes the table and keeps its scroll position. OnOpen creates updateHelp, so it has
 * to run before OnUpdate or OnClose use it. RingItem separately binds the widgets and click
 * listeners of another ring row layout.
 */
using UnityEngine;
using BELROREN;
using System.IO;
using System.Collections.Generic;
using System;

/// <summary>
/// Implements ChatWindowUpdate so that per-frame callbacks attached from outside run through
/// updateHelp in OnUpdate.
/// </summary>
public class CoupleChangeRingWindow : UIWindow,ChatInfo.ChatWindowUpdate
{
    /// <summary>
    /// Tells OnRingClick which branch to take; the marriage button also reports Use.
    /// </summary>
    public enum ClickType{
        Buy = 0,
        Use = 1,
        Ring = 2,
    }
    public delegate void elementClick(int ringid,ClickType clickType);
    /// <summary>
    /// One table row; setObject binds its widgets once, and update fills them from
    /// ringShopList[slot] each time the row is shown.
    /// </summary>
    private class Element : TableView.ElementBase
    {
        /// <summary>
        /// 点击回调
        /// </summary>
        private elementClick _elementClick;
        /// <summary>
        /// 戒指Btn
        /// </summary>
        private UIButton _ringbtn;
        /// <summary>
        /// 戒指Icon
        /// </summary>
        private UITexture _ringicon;
        /// <summary>
        /// 戒指Name
        /// </summary>
        private UILabel _ringname;
        /// <summary>
        /// 戒指Tip
        /// </summary>
        private UILabel _ringtip;
        /// <summary>
        /// 未拥有容器
        /// </summary>
        private GameObject _nohas;
        /// <summary>
        /// 币种类型
        /// </summary>
        private UISprite _coinType;
        /// <summary>
        /// 戒指价格
        /// </summary>
        private UILabel _ringprice;
        /// <summary>
        /// 戒指购买Btn
        /// </summary>
        private UIButton _ringbuy;
        /// <summary>
        /// 已拥有容器
        /// </summary>
        private GameObject _has;
        /// <summary>
        /// 使用Btn
        /// </summary>
        private UIButton _ringuse;
        /// <summary>
        /// 戒指信息
        /// </summary>
        private Item _ringinfo;
        /// <summary>
        /// 用于间距
        /// </summary>
        private UISprite _itembg;
        /// <summary>
        /// 正在使用
        /// </summary>
        private UIButton _ringusing;
        /// <summary>
        /// 已结婚
        /// </summary>
        private UIButton _ringmarriage;
        /// <summary>
        /// The ring button and the ring texture are both taken from the same TextureRingIcon
        /// object, so clicking the icon raises onRingClick.
        /// </summary>
        public override void setObject(GameObject o)
        {
            base.setObject(o);
            _ringbtn = Helper.GetGo(root, "TextureRingIcon").GetComponent<UIButton>();
            EventDelegate.Add(_ringbtn.onClick, onRingClick);
            _ringicon = Helper.GetGo(root, "TextureRingIcon").GetComponent<UITexture>();
            _ringname = Helper.GetGo(root, "LabelItemName").GetComponent<UILabel>();
            _ringtip = Helper.GetGo(root, "LabelItemTip").GetComponent<UILabel>();
            _nohas = Helper.GetGo(root, "NoHas");

            _coinType = Helper.GetGo(root, "NoHas/SpriteCoinType").GetComponent<UISprite>();
            _ringprice = Helper.GetGo(root, "NoHas/LabelPrice").GetComponent<UILabel>();
            _ringbuy = Helper.GetGo(root, "NoHas/ButtonBuy").GetComponent<UIButton>();
            //点击购买
            EventDelegate.Add(_ringbuy.onClick, OnBuyBtnClick);

            _has = Helper.GetGo(root, "Has");

            _ringuse = Helper.GetGo(root, "Has/ButtonUse").GetComponent<UIButton>();
            //点击使用
            EventDelegate.Add(_ringuse.onClick, OnUseBtnClick);

            _itembg = Helper.GetGo(root, "SpriteItembg").GetComponent<UISprite>();

            _ringusing = Helper.GetGo(root, "Has/ButtonUsIng").GetComponent<UIButton>();

            // The marriage button shares OnUseBtnClick, so OnRingClick cannot tell it apart from
            // the normal use button and decides by couplestatus alone.
            _ringmarriage = Helper.GetGo(root, "Has/ButtonMarriage").GetComponent<UIButton>();
            //结婚时
            EventDelegate.Add(_ringmarriage.onClick, OnUseBtnClick); 
            
            reset();
        }
        /// <summary>
        /// Clears the icon texture; update loads a new texture each time the row is filled.
        /// </summary>
        public override void reset()
        {
            _ringicon.mainTexture = null;
        }
        public override void update()
        {
            // The order of extParam follows the setData call in UpdateUI: [0] is the click
            // delegate and [1] is the window's _dlgtype.
            _elementClick = extParam [0] as elementClick;
            int dlgtype = (int)extParam[1];
            // slot indexes the same list whose Count UpdateUI passes to setData, so it stays
            // within range while that list is unchanged.
            _ringinfo = Singleton<LoversTreeMgr>.Instance.ringShopList[slot];

            Item el = _ringinfo;
            _ringicon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + el.Avatar) + ".png");
            _ringicon.MakePixelPerfect();

            // Reuses an existing UITextureAlpha so a row that is filled again does not add a
            // second component.
            UITextureAlpha alpha_img = _ringicon.gameObject.GetComponent<UITextureAlpha>();
            if (alpha_img == null) alpha_img = _ringicon.gameObject.AddComponent<UITextureAlpha>();
            alpha_img.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + el.Avatar + ".png")));
            // The scale is set after MakePixelPerfect, so the icon is shown at 80% of its native
            // size.
            _ringicon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);

            _ringname.text = _ringinfo.Name;
            _ringtip.text = string.Format(Helper.GetLanguage(2316), _ringinfo.Value);

            UISprite sprite = _itembg;
            Helper.SetCommomItemQuality(sprite, el.Quality);

            // Linear scan of the couple's owned ring ids; a match means the row shows the Has
            // container instead of the price.
            bool haveRing = false;
            foreach (int item in Singleton<LoversTreeMgr>.Instance.coupleInfo.ringid)
            {
                if (item == _ringinfo.ID)
                {
                    haveRing = true;
                    break;
                }
            }

            if (!haveRing)
            {
                _nohas.SetActive(true);
                _has.SetActive(false);
                // Price and coin type come from the first shop entry for this ring; if there is
                // none, the label and sprite keep whatever they showed before.
                List<ShopItem> itemshops = ShopDataManager.Instance.GetItemShops(_ringinfo.ID);
                if (itemshops.Count > 0)
                {
                    _ringprice.text = itemshops[0].Cost.ToString();
                    // Any cost type other than Diamond is shown with the gold coin sprite.
                    if (itemshops[0].CostType == CostType.Diamond)
                    {
                        _coinType.spriteName = "pic_zuan_small";
                    }
                    else
                    {
                        _coinType.spriteName = "pic_jinbi_small";
                    }
                    _coinType.MakePixelPerfect();
                }
            }
            else
            {
                // Hides all three owned-state buttons first, so only the one chosen below stays
                // visible.
                _has.SetActive(true);
                _nohas.SetActive(false);
                _ringmarriage.gameObject.SetActive(false);
                _ringuse.gameObject.SetActive(false);
                _ringusing.gameObject.SetActive(false);
                // For the ring currently in use: in dialog type 0, or once married, it shows as in
                // use; otherwise it offers Use. For example, with dlgtype 1 and an unmarried
                // couple, the Use button is shown.
                if (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == _ringinfo.ID)
                {
                    if (dlgtype == 0)//改戒指
                    {
                        _ringuse.gameObject.SetActive(false);
                        _ringusing.gameObject.SetActive(true);
                    }
                    else if(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
                    {
                        _ringuse.gameObject.SetActive(false);
                        _ringusing.gameObject.SetActive(true);
                    }
                    else
                    {
                        _ringuse.gameObject.SetActive(true);
                        _ringusing.gameObject.SetActive(false);
                    }
                }
                else
                {   
                    // An owned ring that is not current shows the marriage button only when no
                    // ring is set (ringcode 0) and the couple is not married; every other case
                    // offers Use.
                    if (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0 && Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
                    {
                        _ringmarriage.gameObject.SetActive(true);
                    }
                    else
                    {
                        _ringuse.gameObject.SetActive(true);
                        _ringusing.gameObject.SetActive(false);
                    }
                }
            }
        }

        void OnBuyBtnClick()
        {
            _elementClick(_ringinfo.ID, ClickType.Buy);
        }

        void OnUseBtnClick()
        {
            _elementClick(_ringinfo.ID, ClickType.Use);
        }

        //点击戒指模型改变自己的模型
        void onRingClick()
        {
            _elementClick(_ringinfo.ID, ClickType.Ring);
        }
    }
    /// <summary>
    /// TableView 封装好的组件
    /// </summary>
    TableView.TableScrollView<Element> tableScrollView;
    /// <summary>
    /// Taken from the first OnOpen parameter and passed to every row; a value of 1 makes Use by an
    /// unmarried couple show a tip instead of opening the propose window.
    /// </summary>
    int _dlgtype = 0;

    /// <summary>
    /// Registered here and removed in OnDestroy, so buy responses are handled for the window's
    /// whole lifetime, not only while it is open.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL,PacketID2.SOCIAL_COUPLE_BUY_RING,OnBuyRingRes);
    }
    
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BUY_RING, OnBuyRingRes);
        base.OnDestroy();
    }
    /// <summary>
    /// Rebuilds the player's avatar from the real coupleInfo, which clears any ring preview made by
    /// a Ring click.
    /// </summary>
    protected override void OnClose()
    {
        Singleton<LoversTreeMgr>.Instance.setSelfAvatar();
        updateHelp.Destroy();
        base.OnClose();
    }

    /// <summary>
    /// pars[0] has to be a boxed int, or the cast throws.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        updateHelp = new ChatInfo.UpdateHelp();
        if (pars.Length > 0)
        {
            _dlgtype = (int)pars[0];
        }
        
        UIEventListener.Get(GetChild("Mask/BottomRight/ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("Mask/TopLeft/TitleArea/ButtonClose")).onClick = OnClickClose;
        tableScrollView = new TableView.TableScrollView<Element>(
            GetChildComponent<UIScrollView>("Mask/BottomRight/Scroll View"),
            GetChildComponent<UIWidget>("Mask/BottomRight/Scroll View/Container"),
            GetChildComponent<UIWidget>("Mask/BottomRight/Scroll View/Container/RingElement"),this);
        tableScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Mask/BottomRight/Scroll Bar"));
        UpdateUI();
    }

    /// <summary>
    /// Saves the scroll progress before setData rebuilds the rows and restores it afterwards, so a
    /// refresh after a purchase does not jump back to the top.
    /// </summary>
    void UpdateUI()
    {
        var progress = tableScrollView.GetProgress();
        tableScrollView.setData(Singleton<LoversTreeMgr>.Instance.ringShopList.Count, new elementClick(OnRingClick),_dlgtype);
        tableScrollView.SetProgress(progress);
    }

    void OnRingClick(int ringid,ClickType clickType)
    {
        if (clickType == ClickType.Use)//使用该戒指
        {
            // Unmarried couples never send a modify request; they either get a tip (dialog type 1)
            // or go to the propose window with the chosen ring.
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
            {
                if (_dlgtype == 1)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9191), 0.5f);
                }
                else
                {
                    UIManager.OpenWindow("CoupleProposeWindow", ringid);
                }
            }
            else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)//已结婚时
            {
                // A married couple changes ring by resending the current name and notice with the
                // new ring id; the window closes right away without waiting for a reply.
                BELROREN.CS_PacketCoupleModifyReq req = new BELROREN.CS_PacketCoupleModifyReq();
                req.id1 = PacketID.SOCIAL_PROTOCOL;
                req.id2 = PacketID2.SOCIAL_COUPLE_MODIFY;
                req.name = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
                req.notice = Singleton<LoversTreeMgr>.Instance.coupleInfo.notice;
                req.ring = ringid;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                UIManager.CloseWindow(_configData.winName);
            }
        }
        else if(clickType == ClickType.Buy)//购买戒指
        {
            // The request is built now but only sent if the message box calls back with true.
            BELROREN.CS_PacketCoupleBuyRingReq req = new BELROREN.CS_PacketCoupleBuyRingReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_BUY_RING;
            req.itemcode = ringid;
            OnBoolChange callback = (bool a) =>
            {
                if (a)
                {
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                }
            };
            // If the ring id is not in the shop list, no confirmation dialog is opened.
            Item ring = null;
            ring = Singleton<LoversTreeMgr>.Instance.ringShopList.Find(item =>
            {
                if (item.ID == ringid)
                {
                    return true;
                }
                return false;
            });
            if (ring == null) return;
            ShopItem shopIcon = ShopDataManager.Instance.GetItemByItemId(ringid);
            // The inline icon token is picked by cost type, and the Diamond type gets its own
            // token.
            string icon = "[:(102)]";
            if (shopIcon.CostType == CostType.Diamond)
            {
                icon = "[:(103)]";
            }
            // Wraps the ring name in a colour tag that matches its quality, for the confirmation
            // text.
            string quality = string.Format("[{0}]{1}[-]", Helper.GetShopItemQualityColor(ring.Quality), ring.Name);
            string _result = string.Format(Helper.GetLanguage(2317), shopIcon.Cost, icon, quality);
            UIManager.OpenWindow("MessageBoxWindow", _result, callback);
            // Queued under the key buycouplering; OnBuyRingRes pops it only when the server
            // reports success.
            Singleton<AliCollection>.Instance.Push("buycouplering", () =>
            {
                AliCollection.consumeForItems(Helper.GetLanguage(9192), ringid, 1);
            }
            );
        }
        else if (clickType == ClickType.Ring)//点击戒指model
        {
            // Preview trick: ringcode and couplestatus are swapped in temporarily so setSelfAvatar
            // draws the avatar wearing this ring as if married, then the saved values are
            // restored.
            int ringcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
            BELROREN.COUPLE_STATUS couplestatus = Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus;
            
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = ringid;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus = BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
            // The catch makes sure the restore below still runs if setSelfAvatar throws, so
            // coupleInfo is never left holding the preview values.
            try
            {
                Singleton<LoversTreeMgr>.Instance.setSelfAvatar();
            }
            catch (Exception ex)
            {
                Debugger.LogError(ex.Message);
                Debugger.LogError(ex.StackTrace);
            }
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = ringcode;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus = couplestatus;
        }
    }

    void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// The stream is rewound before deserializing; on a failed error check nothing is refreshed and
    /// the queued entry is not popped.
    /// </summary>
    void OnBuyRingRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketCoupleBuyRingRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCoupleBuyRingRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2318), 0.5f);
            // Refreshes the rows so the bought ring moves from the price view to the owned view.
            UpdateUI();
            Singleton<AliCollection>.Instance.Pop("buycouplering");
        }
    }
    #region 并发发送
    //更新帮助器
    ChatInfo.UpdateHelp updateHelp;

    /// <summary>
    /// The window's update result is whatever updateHelp returns for its attached callbacks.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    /// <summary>
    /// Attaching a callback also starts the window's update loop so the callback gets called.
    /// </summary>
    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }
    #endregion
}

/// <summary>
/// Binds one ring row: the name, price, coin and gem icons, and the buy and change buttons, all
/// looked up by child name under the given root.
/// </summary>
public class RingItem
{
    GameObject m_Root;
    UITexture m_Icon;
    UILabel m_LabelName;
    UILabel m_LabelPrice;
    GameObject m_CoinIcon;
    GameObject m_GemIcon;
    GameObject m_BtnBuy;
    UIButton m_BtnChange;
    int m_Ring = 0;
    CostType m_CostType;
    int m_Price = 0;
    /// <summary>
    /// The buy button is looked up as a plain GameObject, but the change button is found as a
    /// UIButton and its GameObject is used for the listener.
    /// </summary>
    public RingItem(GameObject go)
    {
        m_Root = go;
        m_Icon = Helper.GetElement<UITexture>(go, "Icon");
        m_LabelName = Helper.GetElement<UILabel>(go, "LabelName");
        m_LabelPrice = Helper.GetElement<UILabel>(go, "LabelPrice");
        m_CoinIcon = Helper.GetGo(go, "CoinIcon");
        m_GemIcon = Helper.GetGo(go, "GemIcon");
        m_BtnBuy = Helper.GetGo(go, "ButtonBuy");
        m_BtnChange = Helper.GetElement<UIButton>(go,"ButtonChange");
        UIEventListener.Get(m_BtnBuy).onClick = OnClickBuy;
        UIEventListener.Get(m_BtnChange.gameObject).onClick = OnClickChange;
    }

    void OnClickBuy(GameObject go)
    {
    }

    void OnClickChange(GameObject go)
    {
    }
}
