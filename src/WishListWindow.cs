/*
 * A popup shows one player's wish: its title as voice or text, the player's level and head, and
 * the wished shop items. It also lets the viewer pay for the wish on that player's behalf. OnInit
 * registers the handler for the shop-send reply and OnDestroy removes it. OnOpen stores the
 * WishInfo, then InitElement fills the widgets, UpdateUI lays out the item slots, and CaculateCost
 * sums the prices that RequestPay later checks against the viewer's money. When the server accepts
 * the payment, the window dispatches a wish message carrying the wish id and closes itself.
 */
using System;
using BELROREN;
using Common;
using UnityEngine;
using XLua;

public class WishListWindow : UIWindow
{
    /// <summary>
    /// Set from the first open parameter; every later method reads it, so OnOpen must store it
    /// before InitElement runs.
    /// </summary>
    private WishInfo WishDetail;
    private UILabel labGold;
    private UILabel labGerm;
    private UILabel labMsg;
    private UILabel labLv;
    private UITexture head;
    private UIButton btnOk;
    private UIButton btnLook;
    private UIButton btnClose;
    /// <summary>
    /// Filled by CaculateCost; RequestPay compares it with the viewer's Gold.
    /// </summary>
    private int needGoldNum;
    /// <summary>
    /// Filled by CaculateCost; RequestPay compares it with the viewer's Diamond.
    /// </summary>
    private int needGermNum;
    private float cutOffGrade = 1;
    private GameObject DoubleCost;
    private GameObject OneCost;
    private SingleSoundRecord soundrecord;
    protected override void OnInit()
    {
        // Paired with the Unregister in OnDestroy, so replies reach this window only while it
        // exists.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, onShopSendRes);
        base.OnInit();
    }
    protected override void OnOpen(params object[] pars)
    {
        // A first parameter that is not a WishInfo leaves this null, and InitElement then fails on
        // its first read of the wish.
        WishDetail = pars[0] as WishInfo;
        InitElement();
        base.OnOpen(pars);
        // An optional second parameter of true hides the look button and centres OK between the
        // two buttons' old spots: with OK at x=100 and Look at x=-100, OK moves to x=0.
        if (pars.Length > 1 && (bool)pars[1])
        {
            btnOk.transform.localPosition = (btnOk.transform.localPosition+ btnLook.transform.localPosition)/2;
            btnLook.gameObject.SetActive(false);
        }
    }
    private void InitElement()
    {
        labGold = Helper.GetElement<UILabel>(_root, "Mask/Cost/LabGold");
        labGerm = Helper.GetElement<UILabel>(_root, "Mask/Cost/LabGerm");
        DoubleCost = Helper.GetGo(_root, "Mask/Cost/DoubleCost");
        OneCost = Helper.GetGo(_root, "Mask/Cost/OneCost");
        labMsg = Helper.GetElement<UILabel>(_root, "Mask/LabMsg");
        labLv = Helper.GetElement<UILabel>(_root, "Mask/LabLv");
        head = Helper.GetElement<UITexture>(_root, "Mask/Head");
        soundrecord = Helper.GetElement<SingleSoundRecord>(_root, "Mask/singlesound");
        btnOk = Helper.GetElement<UIButton>(_root, "Mask/BtnOk");
        btnLook = Helper.GetElement<UIButton>(_root, "Mask/BtnLook");
        btnClose = Helper.GetElement<UIButton>(_root, "Mask/BtnClose");
        EventDelegate.Add(btnOk.onClick, OnPay);
        EventDelegate.Add(btnLook.onClick, OnLookUserInfo);
        EventDelegate.Add(btnClose.onClick, OnReturn);

        // A voice wish plays its title, as the pool's rows do; a written one shows it.
        bool voice = SingleSoundRecord.IsVoice(WishDetail.title);
        soundrecord.gameObject.SetActive(voice);
        labMsg.gameObject.SetActive(!voice);
        if (voice)
        {
            soundrecord.SetContent(WishDetail.title, 0);
        }
        else
        {
            labMsg.text = WishDetail.title;
        }
        labLv.text = "Lv." + WishDetail.level.ToString();
        RoleData.GetHeadIcon(WishDetail.usersn, head, WishDetail.icon, WishDetail.url, WishDetail.md5);
        UpdateUI();
    }
    private void UpdateUI()
    {
        // The index is declared outside the loop so the second loop hides slots from where the
        // first one stopped. With three shop ids, item1 to item3 are filled and item4 and item5
        // are hidden.
        int i = 0;
        int j = i;
        int itemCode = 0;
        GameObject itemObject = null;

        for (; i < WishDetail.shopbatch.shopid.Count; i++)
        {
            j = WishDetail.shopbatch.shopid[i];
            itemObject = Helper.GetGo(_root,"Mask/WishItems/item" + (i + 1).ToString());
            UILabel nameLabel = Helper.GetElement<UILabel>(itemObject, "Sprite/Label");
            UILabel meiliLabel = Helper.GetElement<UILabel>(itemObject, "meiliSpr/Label");
            // A shop id of 0 leaves its slot hidden, but the slot still uses up its index.
            if (j == 0)
            {
                itemObject.SetActive(false);
                continue;
            }
            itemObject.SetActive(true);
            ShopItem shopItem = ShopDataManager.Instance.GetItem(j);
            itemCode = shopItem.ID;
            itemObject.SetActive(true);
            Item item = ItemDataManager.Instance.GetItem(itemCode);


            var texObj = Helper.GetElement<UITexture> (itemObject, "Texture");
            // Items of this type show a shared logo instead of their own avatar. The alpha
            // component is added only when it is missing, so reopening the window reuses it.
            if (item.Type == (int)ItemEnum.GLARY_ITEM)
            {
                texObj.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");
                    UITextureAlpha textureAlpha = texObj.gameObject.GetComponent<UITextureAlpha>();
                    if (textureAlpha == null)
                    {
                        textureAlpha = texObj.gameObject.AddComponent<UITextureAlpha>();
                    }
                    textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
                   }
            else
            {
                texObj.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
                    UITextureAlpha textureAlpha1 = texObj.gameObject.GetComponent<UITextureAlpha>();
                if (textureAlpha1 == null)
                {
                    textureAlpha1 = texObj.gameObject.AddComponent<UITextureAlpha>();
                }

                textureAlpha1.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

            }
            texObj.MakePixelPerfect();
            // The texture is scaled after MakePixelPerfect, so the 0.6 applies to its native size.
            texObj.transform.localScale = new Vector3(0.6f, 0.6f, 1);

            // shopid and buycnt are parallel lists read at the same index. Jewel-bag items show
            // GetShowText's text instead of a count.
            if (item.BagType == (uint)ItemEnum.ITEM_TYPE_JEWEL)
            {
                nameLabel.text = GetShowText(shopItem);
            }
            else
            {
                nameLabel.text = WishDetail.shopbatch.buycnt[i].ToString();
            }
            UISprite qualitySpr = Helper.GetElement<UISprite>(itemObject, "qualitySpr");
            Helper.SetCommomItemQuality(qualitySpr, item.Quality);
            // The charm badge is hidden for items with no charm.
            meiliLabel.transform.parent.gameObject.SetActive(item.Charm != 0);
            // A Times of -1 shows the full charm; any other value shows a fifth of it, floored, so
            // a charm of 12 becomes 2.4 and then 2.
            if (shopItem.Times == -1)
            {
                meiliLabel.text = item.Charm.ToString();
            }
            else
            {
                meiliLabel.text = Mathf.FloorToInt(((item.Charm * 0.2f))).ToString(); ;
            }
            // OnShowTips parses the item code back out of this name.
            itemObject.name = itemCode.ToString();
            UIEventListener.Get(itemObject).onClick = OnShowTips;
        }
        for (int j1 = i; j1 < 5; j1++)
        {
            itemObject = Helper.GetGo(_root, "Mask/WishItems/item" + (j1 + 1).ToString());
            itemObject.SetActive(false);
        }

        CaculateCost();
    }
    private void CaculateCost()
    {
        // Both totals are reset to zero first, so a repeated call does not add onto old sums;
        // AddCost adds each entry's price through the refs.
        needGoldNum = 0;
        needGermNum = 0;
        for (int i = 0; i < WishDetail.shopbatch.shopid.Count; i++)
        {
            ShopDataManager.Instance.AddCost(WishDetail.shopbatch.shopid[i], WishDetail.shopbatch.buycnt[i], ref needGoldNum, ref needGermNum);
        }
        labGold.text = needGoldNum.ToString();
        labGerm.text = needGermNum.ToString();
        // Both prices show when the wish costs both moneys, one when it costs one, as the gift windows show them.
        DoubleCost.SetActive(needGoldNum != 0 && needGermNum != 0);
        OneCost.SetActive(!DoubleCost.activeSelf);
    }
    private void OnShowTips(GameObject go)
    {
        // This works only on slots whose name UpdateUI set to an item code.
        int itemCode = int.Parse(go.name);
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name , item.Tip, false,null);
    }
    private void OnPay()
    {
        // The level gate comes before any payment step; tip 2251 is formatted with the required
        // level.
        int needLv = Helper.GetGlobalConfig("WISH_BUY_NEED_LEVEL");
        if (RoleManager.Instance.SelfData.Level < needLv)
        {
            string str = string.Format(Helper.GetLanguage(2251), needLv);
            TopUI.Instance.ShowTip(str, 0.5f);
            return;
        }
        // A nonzero payersn sends the viewer through a confirmation box, and only a confirmed
        // answer reaches RequestPay through OnPayOK.
        if (WishDetail.payersn != 0)
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), Helper.GetLanguage(2197), new OnBoolChange(OnPayOK));

        }
        else
        {
            RequestPay();
        }
    }

    private void OnPayOK(bool b)
    {
        if (b)
        {
            RequestPay();
        }
    }
    
    private void RequestPay()
    {
        // Diamonds are checked first, so a viewer short of both moneys sees only the diamond tip.
        if (RoleManager.Instance.SelfData.Diamond < needGermNum)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
            return;
        }
        else if (RoleManager.Instance.SelfData.Gold < needGoldNum)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
            return;
        }

        // The request sends the wish's own shop batch to the wisher, tagged with the wish id; the
        // item, note, title and content fields are left at zero or empty.
        CS_PacketItemShopSendReq req = new CS_PacketItemShopSendReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_SEND;
        req.shopbatch = WishDetail.shopbatch;
        req.itemcode = 0;
        req.content = string.Empty;
        req.targetsn = WishDetail.usersn;
        req.title = string.Empty;
        req.noteid = 0;
        req.wishid = WishDetail.id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
       
        // This entry is pushed under the key "wishtuhao" when the request is sent, and
        // onShopSendRes pops it only on a successful reply.
        AliCollection.Instance.Push("wishtuhao", () => {
            AliCollection.consumeCoins("实现他人许愿", req.shopbatch);
        });
    }

    private void OnReturn()
    {
        UIManager.CloseWindow(UINames.WishListWindow.ToString(), true);
    }

    private void OnLookUserInfo()
    {
        // The wish window closes before the player view opens.
        OnReturn();
        SocialSystemMgr.Ins.GoLookPlayer(WishDetail.usersn);
    }


    private void onShopSendRes(System.IO.MemoryStream ms)
    {
        // The stream is rewound so that deserialising starts at its beginning.
        ms.Position = 0;
        CS_PacketItemShopSendRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopSendRes>(ms);
        // When this check returns false, nothing further happens: the window stays open and the
        // pending entry is not popped.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2465), 0.5f);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Wish,MsgAction.MA_Wish,WishDetail.id);
            OnReturn();
            AliCollection.Instance.Pop("wishtuhao");
        }
    }


    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, onShopSendRes);
        base.OnDestroy();
    }

    /// <summary>
    /// Cloth items always format tip 170 with Times. Other items format tip 171 with Times, except
    /// when Times is -1, which shows tip 123.
    /// </summary>
    private string GetShowText(ShopItem si)
    {
        Item item = ItemDataManager.Instance.GetItem(si.ID);
        if(item.BagType == (uint)ItemEnum.ITEM_TYPE_CLOTH)
        {
            return string.Format(Helper.GetLanguage(170), si.Times);
        }
        else
        {
            if (si.Times != -1)
                return string.Format(Helper.GetLanguage(171), si.Times);
            else
                return Helper.GetLanguage(123);
        }
    }
}
