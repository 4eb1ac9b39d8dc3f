/*
 * Shows the gift list of one role as icon cards in a scroll view, fetched from the server once per
 * role. SetData picks the role and clears the sent flag. OnOpen calls RefreshUI, which sends a
 * list request the first time and afterwards redraws from the cached mminegifts. The reply arrives
 * in onWawaRes, registered in the constructor and unregistered in Destroy; it refills mminegifts
 * and calls UpdateGifts, which rebuilds the cards and a second grid with one row per three gifts.
 * Every method first checks its static Lua delegate, and when one is set it handles the call with
 * the stored table and the C# body is skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 个性化窗口中的挖娃页面
/// </summary>

public class PersonalWawa : ChildWindow
{
    /// <summary>
    /// Wraps one instantiated card; its Gift1 child stays hidden until setData fills it.
    /// </summary>
    private class GiftItem
    {
        private GameObject root;

        private GameObject gift;
        private UILabel numLabel;
        private UITexture iconTexture;
        private UILabel nameLabel;

        private GiftDef giftdef;

        public GiftItem(GameObject _r)
        {
            root = _r;
            gift = Helper.GetGo(root, "Gift1");
            numLabel = Helper.GetGo(gift, "LabelNum").GetComponent<UILabel>();
            iconTexture = Helper.GetGo(gift, "TextureIcon").GetComponent<UITexture>();
            nameLabel = Helper.GetGo(gift, "LabelName").GetComponent<UILabel>();
            gift.SetActive(false);
        }

        /// <summary>
        /// Looks up the item by gift id to get its Avatar and Name. The icon comes from
        /// ShopPreview/&lt;Avatar&gt;.png and its alpha mask from
        /// ShopPreviewAlpha/&lt;Avatar&gt;.png, and the icon is scaled to 0.8 after
        /// MakePixelPerfect.
        /// </summary>
        public void setData(GiftDef _def)
        {
            Item itemdef = ItemDataManager.Instance.GetItem(_def.id);
            giftdef = _def;
            gift.SetActive(true);
            numLabel.text = _def.num.ToString();
            iconTexture.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemdef.Avatar) + ".png");
            iconTexture.MakePixelPerfect();
            iconTexture.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

            // Reuses an existing alpha component, so calling setData again on the same card does
            // not add a second one.
            UITextureAlpha textureAlpha = iconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = iconTexture.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemdef.Avatar + ".png")));

            nameLabel.text = itemdef.Name;
        }

        public GameObject GetRoot()
        {
            return root;
        }
    }

    /// <summary>
    /// One entry from the server reply, holding the item id and its count; these entries make up
    /// mminegifts.
    /// </summary>
    private class GiftDef
    {
        public int id;
        public int num;

        public GiftDef(int _id,int _num)
        {
            id = _id;
            num = _num;
        }
    }

    GameObject mHasGift;
    GameObject mNoGift;

    UIScrollView mScrollView;
    UIGrid mGrid;
    GameObject mGiftItem;
    List<GiftItem> mGiftList;

    //分割线
    UIGrid mGrid1;
    GameObject mGiftItem1;
    List<GameObject> mGiftList1;

    bool isMine;
    RoleData mData;

    /// <summary>
    /// Gifts of mData from the last matching reply; UpdateGifts draws only from this list.
    /// </summary>
    List<GiftDef> mminegifts;
    /// <summary>
    /// True once a list request has gone out for the current role; SetData resets it so that a new
    /// role is fetched again.
    /// </summary>
    bool sendMineMsgOnce;

	private XLua.LuaTable __Hotfix_xluaStateTable;
	private static __Gen_Hotfix_Delegate112 _c__Hotfix0_ctor;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_Destroy;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnOpen;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_SetData;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_RefreshUI;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_sendMineGiftReq;
	private static __Gen_Hotfix_Delegate46 __Hotfix0_UpdateGifts;
	private static __Gen_Hotfix_Delegate51 __Hotfix0_onWawaRes;
	public PersonalWawa(GameObject go)
        : base(go)
    {
        mGiftList = new List<GiftItem>();
        mGiftList1 = new List<GameObject>();
        mminegifts = new List<GiftDef>();

        mHasGift = GetChild("HasGift");
        mNoGift = GetChild("NoGift");

        mScrollView = GetChildComponent<UIScrollView>("HasGift/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid");
        mGiftItem = GetChild("HasGift/Scroll View/Grid/UserDetailGiftItem");

        // The handler stays registered for the window's lifetime; Destroy removes it after
        // base.Destroy.
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WAWA_LIST, onWawaRes);

        mGrid1 = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid1");
        mGiftItem1 = GetChild("HasGift/Scroll View/Grid1/UserDetailGiftItem");

		if (_c__Hotfix0_ctor != null)
		{
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this,go);
		}

	}

	public override void Destroy()
	{
		if (__Hotfix0_Destroy != null)
		{
			__Hotfix0_Destroy(__Hotfix_xluaStateTable);
			return;
		}

        base.Destroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WAWA_LIST, onWawaRes);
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

		// Without a role there is no id to request, so nothing is drawn.
		if (mData == null)
		{
			return;
		}

        sendMineGiftReq();
    }

    private void sendMineGiftReq()
	{
		if (__Hotfix0_sendMineGiftReq != null)
		{
			__Hotfix0_sendMineGiftReq(__Hotfix_xluaStateTable);
			return;
		}

		// Later refreshes for the same role reuse the cached list instead of asking the server
		// again.
		if (sendMineMsgOnce)
        {
            UpdateGifts();
            return;
        }
        sendMineMsgOnce = true;

        BELROREN.CS_PacketWawaInfoReq req = new BELROREN.CS_PacketWawaInfoReq();
        req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ITEM_WAWA_LIST;
        req.usersn = mData.ID;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    void UpdateGifts()
	{
		if (__Hotfix0_UpdateGifts != null)
		{
			__Hotfix0_UpdateGifts(__Hotfix_xluaStateTable);
			return;
		}

		// Destroys the previous cards and row objects first, so each rebuild starts from empty
		// grids.
		foreach (GiftItem item in mGiftList)
		{
			Object.Destroy(item.GetRoot());
		}
		mGiftList.Clear();

		foreach (GameObject view in mGiftList1)
		{
			Object.Destroy(view);
		}
		mGiftList1.Clear();

		List<GiftDef> gifts = mminegifts;
		int count = gifts.Count;

		// Exactly one panel is shown: the list when there is at least one gift, the empty hint
		// otherwise.
		mHasGift.SetActive(count > 0);
		mNoGift.SetActive(count == 0);

		for (int i = 0; i < count; i++)
		{
			GameObject item = PrefabManager.Instantiate(mGiftItem, mGrid.transform);
			item.gameObject.SetActive(true);
			GiftItem gift = new GiftItem(item);

			GiftDef def = gifts[i];
			gift.setData(def);

			mGiftList.Add(gift);
		}
		mGrid.repositionNow = true;

		// Unity's implicit bool skips this block when Grid1 was not found or has been destroyed.
		if (mGrid1)
		{
			// (count + 2) / 3 is count divided by three and rounded up, giving one row object per
			// three gifts: 7 gifts give 3 rows, 3 give 1, and 0 give none.
			for (int i = 0; i < (count + 2) / 3; i++)
			{
				GameObject item = PrefabManager.Instantiate(mGiftItem1, mGrid1.transform);
				item.gameObject.SetActive(true);
				mGiftList1.Add(item);
			}

			mGrid1.repositionNow = true;
		}

		mScrollView.ResetPosition();
    }

    void onWawaRes(System.IO.MemoryStream ms)
	{
		if (__Hotfix0_onWawaRes != null)
		{
			__Hotfix0_onWawaRes(__Hotfix_xluaStateTable, ms);
			return;
		}

		BELROREN.CS_PacketWawaInfoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketWawaInfoRes>(ms);
        // Every wawa list reply reaches this handler, so replies for any other user id are
        // dropped.
        if (res.usersn != mData.ID)
        {
            return;
        }
        mminegifts.Clear();
        // itemcode and itemcnt are read as parallel lists, so itemcnt needs at least as many
        // entries as itemcode.
        for (int i = 0; i < res.itemcode.Count; i++)
        {
            mminegifts.Add(new GiftDef(res.itemcode[i], res.itemcnt[i]));
        }
        UpdateGifts();
    }
}
