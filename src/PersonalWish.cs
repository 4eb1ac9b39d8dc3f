/*
 * Shows one role's wish list in a TableUISet, with per-second countdowns and, for the player's own
 * role, a manager mode for deleting wishes. SetData picks the role and shows the manager button
 * only for the own role. OnOpen calls RefreshUI, which requests the list; for another role the
 * list is requested once and then redrawn from the cache. Replies reach onWishRes, which replaces
 * _WishInfos, redraws through setWishData and starts the one-second timer chain in onWishTick.
 * Successful delete, wish and shop-send replies force a fresh request. UpdateCell fills each table
 * row from _WishInfos by slot, and every method first defers to its static Lua delegate when one
 * is set.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 个性化窗口中的美梦页面
/// </summary>

public class PersonalWish : ChildWindow
{
    GameObject mHasGift;
    GameObject mNoGift;
    /// <summary>
    /// Empty hint for the own role, holding ButtonWish, which is wired to onWishClick; mNoGift is
    /// the empty hint shown for other roles.
    /// </summary>
    GameObject mMineNoGift;
    /// <summary>
    /// Toggle for manager mode; SetData shows it only when the role is the player's own.
    /// </summary>
    GameObject mWishMan;


    UIScrollView mScrollView;
    UIGrid mGrid;
    TableUISet mTable;

    bool isMine;
    /// <summary>
    /// Flipped by onWishManagerClick. While it is set, rows show BtnDel and hide BtnFinish,
    /// SprIsInpool and BtnAgain.
    /// </summary>
    bool isManager;    //是否进入美梦管理模式
    RoleData mData;
    /// <summary>
    /// Shared by the table, the click handlers and the timer. A row's slot is its index here, so
    /// reordering or removing entries changes what each slot shows.
    /// </summary>
    private List<BELROREN.WishInfo> _WishInfos;
    /// <summary>
    /// Set once a request has gone out; only for other roles does it let later refreshes reuse the
    /// cache.
    /// </summary>
    bool sendMineMsgOnce;

	private XLua.LuaTable __Hotfix_xluaStateTable;
	private static __Gen_Hotfix_Delegate112 _c__Hotfix0_ctor;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_onBtnGiftLogClicked;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_Destroy;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnOpen;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_SetData;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_RefreshUI;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_setWishData;
	private static __Gen_Hotfix_Delegate50 __Hotfix0_sendMineGiftReq;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onLookClick;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_onItemClick;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onDelClick;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onWishAgainClick;
	private static __Gen_Hotfix_Delegate443 __Hotfix0_UpdateCell;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onWishClick;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onWishManagerClick;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onWishRes;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onDelWishRes;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onSendWishRes;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onShopSendRes;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_BeginWishTick;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onWishTick;
	public PersonalWish(GameObject go) : base(go)
    {
        _WishInfos = new List<BELROREN.WishInfo>();
        mHasGift = GetChild("HasGift");
        mNoGift = GetChild("OtherNoGift");
        mMineNoGift = GetChild("NoGift");
        mWishMan = GetChild("HasGift/btn_gift_log");

        mScrollView = GetChildComponent<UIScrollView>("HasGift/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid");

        // UpdateCell is the fill callback: it takes a slot index into _WishInfos and that row's
        // GameObject.
        mTable = new TableUISet(mGrid.gameObject, UpdateCell);

        // These four reply handlers stay registered for the window's lifetime, and Destroy
        // unregisters the same four.
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_INFO_BYSN, onWishRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_DEL, onDelWishRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH, onSendWishRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, onShopSendRes);

        UIEventListener.Get(GetChild("NoGift/ButtonWish")).onClick = onWishClick;
        UIEventListener.Get(mWishMan).onClick = onWishManagerClick;

		if (_c__Hotfix0_ctor != null)
		{
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this,go);
		}

	}

	/// <summary>
	/// Without a Lua delegate, this handler does nothing.
	/// </summary>
	private void onBtnGiftLogClicked()
	{
		if (__Hotfix0_onBtnGiftLogClicked != null)
		{
			__Hotfix0_onBtnGiftLogClicked(__Hotfix_xluaStateTable);
			return;
		}
	}

	public override void Destroy()
	{
		if (__Hotfix0_Destroy != null)
		{
			__Hotfix0_Destroy(__Hotfix_xluaStateTable);
			return;
		}

        // Removes the countdown timer before teardown so that onWishTick is no longer scheduled.
        TimerManager.Instance.DelTimer(onWishTick);

        base.Destroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_INFO_BYSN, onWishRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_DEL, onDelWishRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH, onSendWishRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, onShopSendRes);

    }

    public override void OnOpen()
	{
		if (__Hotfix0_OnOpen != null)
		{
			__Hotfix0_OnOpen(__Hotfix_xluaStateTable);
			return;
		}

		RefreshUI();
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData(RoleData data)
	{
		if (__Hotfix0_SetData != null)
		{
			__Hotfix0_SetData(__Hotfix_xluaStateTable, data);
			return;
		}

		mData = data;
        if (mData == null)
        {
            return;
        }
        isMine = mData.ID == RoleManager.Instance.SelfData.ID;
        mWishMan.SetActive(isMine);
        // Clearing the flag makes the next RefreshUI send a request for the new role.
        sendMineMsgOnce = false;
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    public void RefreshUI()
	{
		if (__Hotfix0_RefreshUI != null)
		{
			__Hotfix0_RefreshUI(__Hotfix_xluaStateTable);
			return;
		}

		if (mData == null)
		{
			return;
		}

        sendMineGiftReq(false);
    }

    void setWishData()
	{
		if (__Hotfix0_setWishData != null)
		{
			__Hotfix0_setWishData(__Hotfix_xluaStateTable);
			return;
		}

		// Another role's list drops every expired wish (remainsec of zero or less). It searches
		// again after each removal until no expired wish is left.
		if (!isMine)
        {
            int index1 = -1;
            while ((index1 = _WishInfos.FindIndex((BELROREN.WishInfo a) => { return a.remainsec <= 0; })) != -1)
            {
                _WishInfos.RemoveAt(index1);
            }
        }
        else
        {
            // The own list keeps expired wishes and sorts by remainsec in descending order: values
            // 5, 0 and 30 become 30, 5, 0, so running wishes come first and expired ones last.
            _WishInfos.Sort((BELROREN.WishInfo a, BELROREN.WishInfo b) =>
            {
                return a.remainsec > b.remainsec ? -1 : (a.remainsec == b.remainsec ? 0 : 1);
            });
        }

        // Exactly one panel is active: the list when any wish remains, otherwise the empty hint
        // for other roles or the one for the own role.
        mHasGift.gameObject.SetActive(!(_WishInfos.Count == 0));
        mNoGift.gameObject.SetActive(!isMine && _WishInfos.Count == 0);
        mMineNoGift.gameObject.SetActive(isMine && _WishInfos.Count == 0);

        // Only the count is passed; row contents come from UpdateCell reading _WishInfos.
        mTable.setData(_WishInfos.Count);
    }

    void sendMineGiftReq(bool force = false)
	{
		if (__Hotfix0_sendMineGiftReq != null)
		{
			__Hotfix0_sendMineGiftReq(__Hotfix_xluaStateTable, force);
			return;
		}

		// The cache is used only for another role, after a first request, and when not forced; the
		// own list is requested on every refresh.
		if (sendMineMsgOnce && !isMine && !force)
        {
            setWishData();
            return;
        }

        // Empties the list ahead of the reply, which refills it in onWishRes.
        _WishInfos.Clear();
        sendMineMsgOnce = true;

        BELROREN.CS_PacketItemWishInfobySNReqReq req = new BELROREN.CS_PacketItemWishInfobySNReqReq();
        req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ITEM_WISH_INFO_BYSN;
        req.othersn = mData.ID;

        Client.Instance._tcpClient.Channel.Send(req);
    }

    void onLookClick(BELROREN.WishInfo info)
	{
		if (__Hotfix0_onLookClick != null)
		{
			__Hotfix0_onLookClick(__Hotfix_xluaStateTable, info);
			return;
		}
		// 查看
		BELROREN.UIManager.OpenWindow(UINames.WishListWindow.ToString(), new object[] { info, true });  // 只看
    }

    void onItemClick()
	{
		if (__Hotfix0_onItemClick != null)
		{
			__Hotfix0_onItemClick(__Hotfix_xluaStateTable);
			return;
		}
    }

    void onDelClick(BELROREN.WishInfo info)
	{
		if (__Hotfix0_onDelClick != null)
		{
			__Hotfix0_onDelClick(__Hotfix_xluaStateTable, info);
			return;
		}

		// Sends a delete by wish id; the list is reloaded when onDelWishRes reports success.
		BELROREN.CS_PacketItemWishDelReq req = new BELROREN.CS_PacketItemWishDelReq();
        req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ITEM_WISH_DEL;
        req.id = info.id;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    void onWishAgainClick(BELROREN.WishInfo info)
	{
		if (__Hotfix0_onWishAgainClick != null)
		{
			__Hotfix0_onWishAgainClick(__Hotfix_xluaStateTable, info);
			return;
		}

		// 再赠一次
		BELROREN.WishInfo wishinfo = info;

        // Maps each shop id to a one-entry dictionary keyed by its buy count, with an empty string
        // as the value. For example, shop ids 101 and 205 with counts 2 and 1 give 101 mapped to
        // {2: empty} and 205 mapped to {1: empty}. Dictionary.Add throws on a repeated shop id,
        // and buycnt is read in parallel with shopid.
        Dictionary<int, Dictionary<int, string>> callbackPars = new Dictionary<int, Dictionary<int, string>>();
        for (int i = 0; i < wishinfo.shopbatch.shopid.Count; i++)//储存每个类别购物车的商品选择个数
        {
            Dictionary<int, string> value = new Dictionary<int, string>();
            value.Add(wishinfo.shopbatch.buycnt[i], string.Empty);

            callbackPars.Add(wishinfo.shopbatch.shopid[i], value);
        }

        // GoToWishWindow receives the map and the original wish as its two arguments.
        BELROREN.UIManager.OpenWindow(UINames.GoToWishWindow.ToString(), new object[] { callbackPars, wishinfo });
    }

    void UpdateCell(int slot, GameObject wishGo)
	{
		if (__Hotfix0_UpdateCell != null)
		{
			__Hotfix0_UpdateCell(__Hotfix_xluaStateTable, slot, wishGo);
			return;
		}

		// slot indexes _WishInfos directly, so it must be below the count last passed to mTable.
		BELROREN.WishInfo info = _WishInfos[slot];

        UITexture icon = Helper.GetElement<UITexture>(wishGo, "IconBg/Texture");
        UILabel labelLv = Helper.GetElement<UILabel>(wishGo, "IconBg/Label_dengji");

        UIButton btnLook = Helper.GetElement<UIButton>(wishGo, "BtnLook");
        UIButton btnDel = Helper.GetElement<UIButton>(wishGo, "BtnDel");

        GameObject upIcon = Helper.GetGo(wishGo, "IconBg/upSpr");

        GameObject btnFinish = Helper.GetGo(wishGo, "BtnFinish");
        GameObject btnIspool = Helper.GetGo(wishGo, "SprIsInpool");
        GameObject btnAgian = Helper.GetGo(wishGo, "BtnAgain");

        labelLv.text = "Lv." + info.level.ToString();

        // BtnLook shows for another role's unpaid wish and BtnDel only in manager mode. Outside
        // manager mode, BtnFinish shows once payersn is set, SprIsInpool for the own unpaid wish
        // that is still running, and BtnAgain for the own unpaid wish that has expired.
        btnLook.gameObject.SetActive(!isMine && info.payersn == 0);
        btnDel.gameObject.SetActive(isManager);
        upIcon.SetActive(info.top);

        btnFinish.SetActive(!isManager && info.payersn != 0);
        btnIspool.SetActive(isMine && !isManager && info.remainsec > 0 && info.payersn == 0);
        btnAgian.SetActive(isMine && !isManager && info.remainsec <= 0 && info.payersn == 0);

        // The handlers read _WishInfos[slot] at click time rather than capturing info, so they act
        // on whatever wish sits in that slot after sorting or removal. Assigning onClick replaces
        // any handler left from an earlier fill of the same row.
        UIEventListener.Get(btnLook.gameObject).onClick = (GameObject go) =>
        {
            BELROREN.WishInfo data = _WishInfos[slot];
            this.onLookClick(data);
        };

        UIEventListener.Get(btnDel.gameObject).onClick = (GameObject go) =>
        {
            BELROREN.WishInfo data = _WishInfos[slot];
            this.onDelClick(data);
        };

        UIEventListener.Get(btnAgian.gameObject).onClick = (GameObject go) =>
        {
            BELROREN.WishInfo data = _WishInfos[slot];
            this.onWishAgainClick(data);
        };

        int i = 0;
        int shopID, itemID = 0;
        int len;

        GameObject rewards = null;
        // Each shop id fills reward slot Rewards/(i+1), and a shop id of 0 hides its slot. The
        // shop entry's ID is then used as the item id for the item lookup.
        for (i = 0, len = info.shopbatch.shopid.Count; i < len; i++)
        {
            shopID = info.shopbatch.shopid[i];

            rewards = Helper.GetGo(wishGo, "Rewards/" + (i + 1).ToString());
            if (shopID == 0)
            {
                rewards.SetActive(false);
            }
            else
            {
                rewards.SetActive(true);
                //获取物品名
                ShopItem shopItem = ShopDataManager.Instance.GetItem(shopID);
                itemID = shopItem.ID;
                Item itemDef = ItemDataManager.Instance.GetItem(itemID);

                UITexture texture = Helper.GetElement<UITexture>(rewards, "Texture");

                // Equipment shows the shared jingpin_logo texture and other items show their own
                // Avatar texture; either way, an existing UITextureAlpha is reused before the
                // alpha mask is set.
                if (itemDef.Type == ItemType.EQUIPMENT)     //装备类
                {
                    texture.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");
                    UITextureAlpha textureAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
                    if (textureAlpha == null)
                    {
                        textureAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
                    }
                    textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + "jingpin_logo.png")));
                }
                else
                {
                    texture.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemDef.Avatar) + ".png");
                    UITextureAlpha textureAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
                    if (textureAlpha == null)
                    {
                        textureAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
                    }
                    textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemDef.Avatar + ".png")));
                }
                // MakePixelPerfect sets the native size, and the icon is then shrunk to 0.35 in x
                // and y.
                texture.MakePixelPerfect();
                texture.transform.localScale = new Vector3(0.35f, 0.35f, 1);


                UISprite qualitySpr = Helper.GetElement<UISprite>(rewards, "qualitySpr");
                // Qualities 1 to 4 pick a frame sprite; any other value leaves the sprite name as
                // it was on this row.
                switch (itemDef.Quality)
                {
                    case 1:
                        qualitySpr.spriteName = "pic_itemse_green";
                        break;
                    case 2:
                        qualitySpr.spriteName = "pic_itemse_blue";
                        break;
                    case 3:
                        qualitySpr.spriteName = "pic_itemse_pink";
                        break;
                    case 4:
                        qualitySpr.spriteName = "pic_itemse_jin";
                        break;
                }
            }
        }

        // After the loop, i equals the shop id count, so the remaining slots up to Rewards/5 are
        // hidden: 3 shop ids hide Rewards/4 and Rewards/5, and 5 or more hide none.
        for (int k = i; k < 5; k++)
        {
            rewards = Helper.GetGo(wishGo, "Rewards/" + (k + 1).ToString());
            rewards.SetActive(false);
        }

        // The head icon is loaded from the wish owner's usersn, icon, url and md5.
        RoleData.GetHeadIcon(info.usersn, icon, info.icon, info.url, info.md5);
    }

    void onWishClick(GameObject a)
	{
		if (__Hotfix0_onWishClick != null)
		{
			__Hotfix0_onWishClick(__Hotfix_xluaStateTable, a);
			return;
		}
		// Opens WishTip with no arguments; the button sits in the own-role empty panel.
		BELROREN.UIManager.OpenWindow(UINames.WishTip.ToString(), new object[0]);
    }

    void onWishManagerClick(GameObject a)
	{
		if (__Hotfix0_onWishManagerClick != null)
		{
			__Hotfix0_onWishManagerClick(__Hotfix_xluaStateTable, a);
			return;
		}
		// Toggling redraws through setWishData so that every row re-evaluates its buttons.
		isManager = !isManager;
        setWishData();
    }


    //player出来数据包的回调方法
    void onWishRes(System.IO.MemoryStream ms)
	{
		if (__Hotfix0_onWishRes != null)
		{
			__Hotfix0_onWishRes(__Hotfix_xluaStateTable, ms);
			return;
		}

		BELROREN.CS_PacketItemWishInfobySNReqRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemWishInfobySNReqRes>(ms);

        // Replies whose othersn is not the shown role's id are ignored, leaving the current list
        // untouched.
        if (res.othersn != mData.ID)
        {
            return;
        }

        _WishInfos.Clear();
        _WishInfos.AddRange(res.wishinfo);
        setWishData();

        // Restarts the countdown for the new data.
        BeginWishTick();
    }

    void onDelWishRes(System.IO.MemoryStream ms)
	{
		if (__Hotfix0_onDelWishRes != null)
		{
			__Hotfix0_onDelWishRes(__Hotfix_xluaStateTable, ms);
			return;
		}

		BELROREN.CS_PacketItemWishDelRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemWishDelRes>(ms);

        // Deletes apply only to the own list, so replies are ignored while another role is shown.
        if (!isMine)
        {
            return;
        }

        // When Helper.CheckServerErrorCode returns true, a forced request reloads the list.
        if (Helper.CheckServerErrorCode(res.res))
        {
            sendMineGiftReq(true);
        }
    }

    void onSendWishRes(System.IO.MemoryStream ms)
	{
		if (__Hotfix0_onSendWishRes != null)
		{
			__Hotfix0_onSendWishRes(__Hotfix_xluaStateTable, ms);
			return;
		}

		BELROREN.CS_PacketItemWishRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemWishRes>(ms);

        // Any successful wish reply reloads the list whichever role is shown, and force skips the
        // cache for other roles.
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            sendMineGiftReq(true);
        }
    }

    void onShopSendRes(System.IO.MemoryStream ms)
	{
		if (__Hotfix0_onShopSendRes != null)
		{
			__Hotfix0_onShopSendRes(__Hotfix_xluaStateTable, ms);
			return;
		}

		BELROREN.CS_PacketItemShopSendRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemShopSendRes>(ms);

        // A successful shop send reloads the list in the same way.
        if (res.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            sendMineGiftReq(true);
        }
    }

    void BeginWishTick()
	{
		if (__Hotfix0_BeginWishTick != null)
		{
			__Hotfix0_BeginWishTick(__Hotfix_xluaStateTable);
			return;
		}

		// Removing the timer before adding it keeps a single timer chain running, even when
		// replies arrive back to back.
		TimerManager.Instance.DelTimer(onWishTick);
        // Schedules onWishTick with a delay argument of 1; each tick then takes 1 off every
        // remainsec.
        TimerManager.Instance.AddTimer(1, onWishTick, Time.realtimeSinceStartup);
    }

    void onWishTick(params object[] a)
	{
		if (__Hotfix0_onWishTick != null)
		{
			__Hotfix0_onWishTick(__Hotfix_xluaStateTable, a);
			return;
		}

		// A wish ends on this tick when its remainsec is exactly 1 before the decrement, and count
		// is how many stay above zero afterwards. With remainsec 2, 1 and 0, index 1 ends, the
		// values become 1, 0 and -1, and count is 1.
		bool hasEnd = false;
        List<int> endIndex = new List<int>();
        int count = 0;
        for (int i = 0; i < _WishInfos.Count; i++)
        {
            if (_WishInfos[i].remainsec == 1)
            {
                hasEnd = true;
                endIndex.Add(i);
            }
            _WishInfos[i].remainsec -= 1;

            if (_WishInfos[i].remainsec > 0)
            {
                ++count;
            }
        }

        // Own-role lists keep ended wishes and only redraw: setWishData re-sorts them and their
        // rows switch to BtnAgain.
        if (hasEnd)
        {
            if (!isMine)
            {
                // Removing from the highest index down keeps the stored indexes valid. setWishData
                // then also prunes entries that were already at or below zero.
                for (int i = endIndex.Count - 1; i >= 0; i--)
                {
                    _WishInfos.RemoveAt(endIndex[i]);
                }
            }

            setWishData();
        }

        // The chain reschedules itself only while some wish is still running; once none is,
        // ticking stops until BeginWishTick runs again.
        if (count > 0)
        {
            TimerManager.Instance.AddTimer(1, onWishTick, Time.realtimeSinceStartup);
        }
    }   
}
