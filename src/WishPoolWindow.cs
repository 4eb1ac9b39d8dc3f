/*
 * Shows a wish pool in three tabs (all wishes, GUY_WISH and the player's own), with data from a
 * server wish-info response. OnOpen sends the request, and OnWishInfoRes stores the three lists.
 * The toggles decide which list WishLst points at, and UpdateUI passes its count to the scroll
 * table, which calls setElementUI and FillWishItem for each row. Deletes arrive as server
 * responses or client messages; both remove entries from the stored lists in place and redraw. The
 * manager flag puts the player's own rows into a delete mode. Network and message handlers are
 * registered in OnInit and released in OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using BELROREN;
using Common;

public class WishPoolWindow : UIWindow{
    UIButton BtnReturn;
    UIButton BtnWish;
    UIToggle TogAllWish;
    UIToggle TogGuyWish;
    UIToggle TogMyWish;
    UILabel LabColdTime;
    UILabel LabColdTimeTips;
    bool IsAllWish = true;

    /// <summary>
    /// The tab whose list is on screen. PreWishType holds the last tab drawn, so OnWishTyeChange
    /// can skip redraws when the tab has not changed.
    /// </summary>
    WISH_TYPE CurWishType;
    WISH_TYPE PreWishType;

    /// <summary>
    /// These are the lists from the latest response, not copies. UpdateUI and the delete handlers
    /// remove entries from them directly.
    /// </summary>
    private List<WishInfo> MyWishLst;
    private List<WishInfo> GuyWishLst;
    private List<WishInfo> AllWishLst;
    /// <summary>
    /// Points at one of the three lists above, so removing an entry through WishLst also removes it
    /// from that list.
    /// </summary>
    private List<WishInfo> WishLst;
    /// <summary>
    /// Cooldown length in seconds, read from global config. A wish's remaining cooldown is CDTIME
    /// minus its lastsec.
    /// </summary>
    int CDTIME;

    TableView.TableScrollView<TableView.ElementBase> WishGoLst;

    /// <summary>
    /// When true, the My tab is in delete mode: rows show a delete button, and the in-pool, done
    /// and again markers are suppressed.
    /// </summary>
    bool manager = false;
    UIButton mywishmanager;
    UIButton mywishunmanager;
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_INFO, OnWishInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Wish, MsgAction.MA_Wish, OnWishDel);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, OnWishAgain);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_DEL, onWishDel);
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        InitElement();
        RequestWishInfo();
        TopUI.Instance.HideAll();
        TopUI.Instance.Show(TopName.Riches);
        TopUI.Instance.HideHorseLamp();
        base.OnOpen(pars);
    }

    protected override void OnClose()
    {
     
    }

    /// <summary>
    /// Reused buffer holding the player's wishes' lastsec values, sorted so the smallest comes
    /// first.
    /// </summary>
    private List<int> LastSec = new List<int>();
    void InitElement()
    {
        BtnReturn = Helper.GetElement<UIButton>(_root, "Container/TopLeft/btnClose");
        BtnWish = Helper.GetElement<UIButton>(_root, "Container/Mask/Wish/Box/BtnWish");
        TogAllWish = Helper.GetElement<UIToggle>(_root, "Container/Mask/Wish/Box/Toggles/AllWish");
        TogGuyWish = Helper.GetElement<UIToggle>(_root, "Container/Mask/Wish/Box/Toggles/FriendWish");
        TogMyWish = Helper.GetElement<UIToggle>(_root, "Container/Mask/Wish/Box/Toggles/MyWish");
        LabColdTime = Helper.GetElement<UILabel>(_root, "Container/Mask/Wish/Box/LabTime");

        mywishmanager = Helper.GetElement<UIButton>(_root, "Container/Mask/Wish/Box/ButtonMgr");
        // Both manager buttons share one click handler. Only one of them is visible at a time, and
        // each click flips the mode.
        UIEventListener.Get(mywishmanager.gameObject).onClick = onWishManagerClick;

        mywishunmanager = Helper.GetElement<UIButton>(_root, "Container/Mask/Wish/Box/ButtonunMgr");
        UIEventListener.Get(mywishunmanager.gameObject).onClick = onWishManagerClick;

        WishGoLst = new TableView.TableScrollView<TableView.ElementBase>(
          Helper.GetElement<UIScrollView>(_root, "Container/Mask/Wish/Box/WishPool/DragablePanel"),
           Helper.GetElement<UIWidget>(_root, "Container/Mask/Wish/Box/WishPool/DragablePanel/Grid"),
           Helper.GetElement<UIWidget>(_root, "Container/Mask/Wish/Box/WishPool/DragablePanel/Grid/WishItem"), ChatUpdateHelper.GetInstance(_root)
         );

        EventDelegate.Add(BtnReturn.onClick, OnCloswWindow);
        EventDelegate.Add(BtnWish.onClick, OnWishExplain);;
        EventDelegate.Add(TogAllWish.onChange, OnWishTyeChange);
        EventDelegate.Add(TogGuyWish.onChange, OnWishTyeChange);
        EventDelegate.Add(TogMyWish.onChange, OnWishTyeChange);
        
        //cd 时间
        CDTIME = Helper.GetGlobalConfig("WISH_CD");
    }

    /// <summary>
    /// Sets the header cooldown label from the player's own wishes. "Expired unpaid" means no
    /// payersn and remainsec below zero; "paid" means a non-zero payersn. If every wish is one of
    /// these, no cooldown is shown. Otherwise the smallest lastsec gives the longest remaining
    /// cooldown.
    /// </summary>
    private void UpateCDTime() {
        int containpay = 0,havenpay=0;
        if (MyWishLst == null || MyWishLst.Count == 0)
        {
            LabColdTime.text = Helper.GetLanguage(2186);
            return;
        }
        LastSec.Clear();
        for (int i = 0; i < MyWishLst.Count; i++)
        {
            LastSec.Add(MyWishLst[i].lastsec);
			if (MyWishLst[i].payersn == 0 && MyWishLst[i].remainsec < 0)
            {
				containpay ++;
            }
            if (MyWishLst[i].payersn != 0)
            {
				havenpay ++;
            }
        }
        LastSec.Sort();
        // The second test also covers the first: if every wish is expired-unpaid or paid, text
        // 2186 is shown instead of a countdown.
        if (containpay == MyWishLst.Count||containpay+havenpay==MyWishLst.Count)
        {
            LabColdTime.text = Helper.GetLanguage(2186);
        }
        else if(CDTIME-LastSec[0] > 0){
            LabColdTime.gameObject.SetActive(true);
			LabColdTime.text = string.Format(Helper.GetLanguage(2187),GetTimeText((uint)(CDTIME-LastSec[0])));
        }
        else
        {
            LabColdTime.text = Helper.GetLanguage(2186);
        }
    }
    /// <summary>
    /// Points WishLst at the current tab's list and rebuilds the scroll table. If no response has
    /// arrived yet, the list is null and nothing is drawn.
    /// </summary>
    void UpdateUI()
    {
        switch (CurWishType)
        {
            case WISH_TYPE.ALL_WISH:
                WishLst = AllWishLst;
                break;
            case WISH_TYPE.GUY_WISH:
                WishLst = GuyWishLst;
                break;
            case WISH_TYPE.MY_WISH:
                WishLst = MyWishLst;
                break;
            default:
                break;
        }
        
        if (WishLst == null)
        {
            return;
        }

        // Outside the My tab, expired wishes (remainsec below zero) are removed from the stored
        // list itself. The loop runs backwards so RemoveAt does not skip the element after a
        // removed one.
        if (CurWishType != WISH_TYPE.MY_WISH)
        {
            for (int i = WishLst.Count - 1; i >= 0; i--)
            {
                if (WishLst[i].remainsec < 0)
                {
                    WishLst.RemoveAt(i);
                }
            }
        }

        // The table calls setElementUI once for each visible slot, with slot indexing into
        // WishLst.
        WishGoLst.setData(WishLst.Count, new Action<TableView.ElementBase>(setElementUI));
    }

    void setElementUI(TableView.ElementBase a)
    {
        // The row is named after the owner's usersn.
        a.root.name = WishLst[a.slot].usersn.ToString();
        FillWishItem(a.root, WishLst[a.slot],true);
    }
    /// <summary>
    /// Sets every widget on one row from a wish. Each visibility flag is set on every call, so a
    /// row reused for another wish does not keep stale state.
    /// </summary>
    void FillWishItem(GameObject wishGo, WishInfo wishInfo, bool init)
    {
        UITexture iconTex = Helper.GetElement<UITexture>(wishGo, "IconBg/Texture");
        UISprite IsTopSpr = Helper.GetElement<UISprite>(wishGo, "IconBg/upSpr");
        UISprite OnLineSpr = Helper.GetElement<UISprite>(wishGo, "OnLineSpr");
        UISprite OffLineSpr = Helper.GetElement<UISprite>(wishGo, "OffLineSpr");
        UISprite IsInpoolSpr = Helper.GetElement<UISprite>(wishGo, "SprIsInpool");
        UILabel LvLabel = Helper.GetElement<UILabel>(wishGo, "IconBg/Label_dengji");
        UILabel NameLabel = Helper.GetElement<UILabel>(wishGo, "LabName");
        UILabel WishLabel = Helper.GetElement<UILabel>(wishGo, "LabWish");
        UILabel CDTimeLabel = Helper.GetElement<UILabel>(wishGo, "cdTime");
        GameObject LookBtn = Helper.GetGo(wishGo, "BtnLook");
        GameObject AgainBtn = Helper.GetGo(wishGo, "BtnAgain");
        GameObject wishDoneGo = Helper.GetGo(wishGo, "wishDone");//mywish 满足

        SingleSoundRecord soundGo = Helper.GetElement<SingleSoundRecord>(wishGo, "singlesound");
        // Starts in text mode: sound hidden, label shown. The voice branch below reverses this.
        soundGo.gameObject.SetActive(false);
        WishLabel.gameObject.SetActive(true);

        UIButton DelBtn = Helper.GetElement<UIButton>(wishGo, "ButtonDel");
        if (manager)
        {
            DelBtn.gameObject.SetActive(true);
            // The handler is assigned, not added, so a reused row keeps only its latest handler.
            // The lambda captures this wish's id for the delete request.
            UIEventListener.Get(DelBtn.gameObject).onClick = (GameObject a) =>
                {
                    int id = wishInfo.id;
                    onDelClick(id);
                };
        }
       
        else
        {
            DelBtn.gameObject.SetActive(false);
        }

        NameLabel.text = wishInfo.nick;

        if (string.IsNullOrEmpty(wishInfo.title))
        {
            // A wish with no title shows one of the stock texts 2190 to 2192, since Unity's
            // integer Random.Range excludes its upper bound.
            WishLabel.text = Helper.GetLanguage(UnityEngine.Random.Range(2190,2193));
        }
        else if (SingleSoundRecord.IsVoice(wishInfo.title))
        {
            soundGo.gameObject.SetActive(true);
            WishLabel.gameObject.SetActive(false);
            soundGo.SetContent(wishInfo.title, 0);
        }
        else
        {
            WishLabel.text = wishInfo.title;
        }

        LvLabel.text = "Lv." + wishInfo.level.ToString();
        IsTopSpr.gameObject.SetActive(wishInfo.top);

        // Example: CDTIME 3600 and lastsec 600 give 3000, so the label shows 50 minutes. A value
        // of zero or below hides the label.
        int cdTime = CDTIME - wishInfo.lastsec;

        if (cdTime <= 0)
        {
            CDTimeLabel.gameObject.SetActive(false);
        }
        else
        {
            CDTimeLabel.gameObject.SetActive(true);
            CDTimeLabel.text = string.Format(Helper.GetLanguage(2170), GetTimeText((uint)cdTime));
        }

        // In the all and GUY_WISH tabs, online markers appear only in GUY_WISH. The player's own
        // rows there get no look button; instead they show in-pool while time remains, or an again
        // button once the wish has expired.
        if (CurWishType != WISH_TYPE.MY_WISH)
        {
            wishDoneGo.SetActive(false);
            if (CurWishType == WISH_TYPE.ALL_WISH)
            {
                OnLineSpr.gameObject.SetActive(false);
                OffLineSpr.gameObject.SetActive(false);
            }
            else
            {
                OnLineSpr.gameObject.SetActive(wishInfo.online);
                OffLineSpr.gameObject.SetActive(!wishInfo.online);
            }
            IsInpoolSpr.gameObject.SetActive(false);
            AgainBtn.SetActive(false);
            if (wishInfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                LookBtn.SetActive(false);
                OnLineSpr.gameObject.SetActive(false);
                OffLineSpr.gameObject.SetActive(false);
                if (wishInfo.remainsec > 0)
                {
                    if (!manager)
                    {
                        IsInpoolSpr.gameObject.SetActive(true);
                    }
                }
                else
                {
                    IsInpoolSpr.gameObject.SetActive(false);
                    AgainBtn.SetActive(true);
                    UIEventListener.Get(AgainBtn).onClick = (GameObject g) => OnClickWishAgain(wishInfo);
                }
            }
            else
            {
                LookBtn.SetActive(true);
            }
            // The look handler is assigned even when the button is hidden, so a reused row always
            // points at its current wish.
            UIEventListener.Get(LookBtn).onClick = (GameObject g) => OnClickLookWishInfo(wishInfo);
        }
        else
        {
            LookBtn.SetActive(false);
            OnLineSpr.gameObject.SetActive(false);
            OffLineSpr.gameObject.SetActive(false);
            wishDoneGo.SetActive(false);
			// In the My tab, a paid wish shows the done marker and hides its cooldown. A wish
			// still in the pool shows in-pool and its cooldown label. An expired unpaid wish gets
			// the again button. Manager mode hides the markers and the button.
			if (wishInfo.payersn != 0)
            {
                AgainBtn.SetActive(false);
                IsInpoolSpr.gameObject.SetActive(false);
                CDTimeLabel.gameObject.SetActive(false);
                if (!manager)
                {
                    wishDoneGo.SetActive(true);
                }
            }
            else if (wishInfo.remainsec > 0)
            {
                if (!manager)
                {
                    IsInpoolSpr.gameObject.SetActive(true);
                }
                else
                {
                    IsInpoolSpr.gameObject.SetActive(false);
                }
                CDTimeLabel.gameObject.SetActive(true);
                AgainBtn.SetActive(false);
            }
            else
            {
                IsInpoolSpr.gameObject.SetActive(false);
                CDTimeLabel.gameObject.SetActive(false);
                if (!manager)
                {
                    AgainBtn.SetActive(true);
                }
                else
                {
                    AgainBtn.SetActive(false);
                }
                UIEventListener.Get(AgainBtn).onClick = (GameObject g) => OnClickWishAgain(wishInfo);
            }
            
        }

        // Fills the reward slots "Rewards/1" onward, one per shop id in order. A shop id of 0
        // hides its slot. Slots after the last id, up to slot 5, are hidden by the loop after this
        // one. Example: three ids fill slots 1 to 3 and hide slots 4 and 5.
        int rewardBoxIndex = 0;
        for (; rewardBoxIndex < wishInfo.shopbatch.shopid.Count; rewardBoxIndex++)
        {
            int shopIndex = wishInfo.shopbatch.shopid[rewardBoxIndex];
            GameObject rewardBox = Helper.GetGo(wishGo, "Rewards/" + (rewardBoxIndex + 1).ToString());
            if (shopIndex == 0)
            {
                rewardBox.SetActive(false);
                continue;
            }
            else
            {
                rewardBox.SetActive(true);
            }

            ShopItem shopItem = ShopDataManager.Instance.GetItem(shopIndex);
            int itemIndex = shopItem.ID;
            Item item = ItemDataManager.Instance.GetItem(itemIndex);
            UITexture texture = Helper.GetElement<UITexture>(rewardBox, "Texture");
            // Items of Type 5 show a fixed logo instead of their own avatar. Both branches load a
            // main texture and a matching alpha texture, adding a UITextureAlpha component the
            // first time only.
            if (item.Type == 5)
            {
                texture.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo")+ ".png");
                UITextureAlpha utAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
                if (utAlpha == null)
                    utAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
                utAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
            }
            else
            {
                texture.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar)+ ".png");
                UITextureAlpha utAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
                if (utAlpha == null)
                    utAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
                utAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(
                    PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/"+item.Avatar + ".png")));
            }
               
            texture.MakePixelPerfect();
            texture.transform.localScale = new UnityEngine.Vector3(0.35f, 0.35f, 1f);
            UISprite qualitySpr = Helper.GetElement<UISprite>(rewardBox, "qualitySpr");
            // Sets the frame sprite for qualities 1 to 4. Any other quality leaves whatever sprite
            // the row already had.
            switch (item.Quality)
            {
                case 1: //绿色 
                    qualitySpr.spriteName = "pic_itemse_green";
                    break;
                case 2: //蓝色 
                    qualitySpr.spriteName = "pic_itemse_blue";
                    break;
                case 3: //紫色                    
                    qualitySpr.spriteName = "pic_itemse_pink";
                    break;
                case 4: //金色
                    qualitySpr.spriteName = "pic_itemse_jin";
                    break;
                default:
                    break;
            }
        }
        for (int i = rewardBoxIndex; i < 5; i++)
        {
            GameObject rewardBox = Helper.GetGo(wishGo, "Rewards/" + (i + 1).ToString());
            rewardBox.SetActive(false);
        }
        RoleData.GetHeadIcon(wishInfo.usersn, iconTex, wishInfo.icon, wishInfo.url, wishInfo.md5);
    }

    /// <summary>
    /// Asks the server to delete one of the player's wishes. The reply is handled by onWishDel.
    /// </summary>
    private void onDelClick(int id)
    {
        var req = new CS_PacketItemWishDelReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_WISH_DEL;
        req.id = id; ;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        return;
    }

    void OnClickLookWishInfo(WishInfo wishInfo)
    {
        UIManager.OpenWindow(UINames.WishListWindow.ToString(), wishInfo);
    }

    /// <summary>
    /// Builds the input for GoToWishWindow. Each shop id maps to a one-entry dictionary keyed by
    /// the buy count at the same index in shopbatch. Shop ids within one batch must be distinct,
    /// because Dictionary.Add throws on a repeated key.
    /// </summary>
    void OnClickWishAgain(WishInfo wishInfo)
    {
        Dictionary<int, Dictionary<int, string>> wishItems = new Dictionary<int, Dictionary<int, string>>();
        for (int i = 0; i < wishInfo.shopbatch.shopid.Count; i++)
        {
            Dictionary<int, string> costLst = new Dictionary<int, string>();
            costLst.Add(wishInfo.shopbatch.buycnt[i], string.Empty);
            wishItems.Add(wishInfo.shopbatch.shopid[i], costLst);
        }
        UIManager.OpenWindow(UINames.GoToWishWindow.ToString(), wishItems, wishInfo);
    }

    /// <summary>
    /// Requests all three wish lists. OnWishInfoRes handles the reply.
    /// </summary>
    void RequestWishInfo()
    {
        var req = new CS_PacketItemWishInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_WISH_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Removes the first wish with this id from each stored list and from WishLst. Because WishLst
    /// is one of those lists, its loop usually finds nothing left to remove. All lists must be
    /// non-null, which holds only after OnWishInfoRes has run.
    /// </summary>
    void RemoveWishInfoById(int id)
    {
        for (int i = 0; i < AllWishLst.Count; i++)
        {
            if (AllWishLst[i].id == id)
            {
                AllWishLst.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < MyWishLst.Count; i++)
        {
            if (MyWishLst[i].id == id)
            {
                MyWishLst.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < GuyWishLst.Count; i++)
        {
            if (GuyWishLst[i].id == id)
            {
                GuyWishLst.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < WishLst.Count; i++)
        {
            if (WishLst[i].id == id)
            {
                WishLst.RemoveAt(i);
                break;
            }
        }
    }

    void OnCloswWindow()
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// If the player has no active wish (null list, empty list, or every wish expired-unpaid or
    /// paid), opens the WishTip window to make a new wish. Otherwise shows tip 2196. An empty list
    /// passes the test, since 0 equals Count.
    /// </summary>
    void OnWishExplain()
    {
        int containpay = 0, havenpay = 0;
        bool isTimeLeft = false;
        for (int i = 0; MyWishLst != null && i < MyWishLst.Count; i++)
        {
            if (MyWishLst[i].payersn == 0 && MyWishLst[i].remainsec < 0)
            {
                containpay++;
            }
            if (MyWishLst[i].payersn != 0)
            {
                havenpay++;
            }
        }
        if (MyWishLst == null || containpay == MyWishLst.Count || containpay + havenpay == MyWishLst.Count)
        {
            UIManager.OpenWindow(UINames.WishTip.ToString());
            return;
        }
        TopUI.Instance.ShowTip(Helper.GetLanguage(2196));
    }

    /// <summary>
    /// All three toggles call this method. It checks which one is on, leaves manager mode, and
    /// shows the manager buttons only on the My tab. It redraws only when the tab differs from the
    /// last one drawn.
    /// </summary>
    void OnWishTyeChange()
    {
        if (TogAllWish.value)
        {
            manager = false;
            WishLst = AllWishLst;
            CurWishType = WISH_TYPE.ALL_WISH;
            mywishunmanager.gameObject.SetActive(false);
            mywishmanager.gameObject.SetActive(false);
        }
        if (TogGuyWish.value)
        {
            manager = false;
            WishLst = GuyWishLst;
            CurWishType = WISH_TYPE.GUY_WISH;
            mywishunmanager.gameObject.SetActive(false);
            mywishmanager.gameObject.SetActive(false);
        }
        if (TogMyWish.value)
        {
            manager = false;
            WishLst = MyWishLst;
            CurWishType = WISH_TYPE.MY_WISH;
            mywishunmanager.gameObject.SetActive(manager);
            mywishmanager.gameObject.SetActive(!manager);
        }
        if (CurWishType == PreWishType)
        {
            return;
        }
        PreWishType = CurWishType;
        UpdateUI();
    }

    void onWishManagerClick(GameObject a)
    {
        manager = !manager;
        mywishunmanager.gameObject.SetActive(manager);
        mywishmanager.gameObject.SetActive(!manager);
        UpdateUI();
    }

    /// <summary>
    /// Replaces the stored lists with the response's lists and refreshes the header. UpdateUI is
    /// called explicitly because OnWishTyeChange returns early when the tab matches PreWishType.
    /// That includes the first reply, when both fields still hold the enum default.
    /// </summary>
    void OnWishInfoRes(MemoryStream ms)
    {
        CS_PacketItemWishInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemWishInfoRes>(ms);
        AllWishLst = res.wishinfo;
        GuyWishLst = res.wishfriendinfo;
        MyWishLst = res.wishmyinfo;
        UpateCDTime();
        OnWishTyeChange();
        UpdateUI();
    }




    /// <summary>
    /// Server reply to onDelClick. If the error code check fails, nothing changes. Otherwise the
    /// wish is removed from the player's list and every matching entry is removed from the all
    /// list. If the id is not in the player's list, the reply is ignored.
    /// </summary>
    void onWishDel(MemoryStream ms)
    {
        CS_PacketItemWishDelRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketItemWishDelRes>(ms);
        if (!Helper.CheckServerErrorCode(_res.res))
        {

            return;
        }
        for (int i = 0; i < MyWishLst.Count; i++)
        {
            if (MyWishLst[i].id == _res.id)
            {
                MyWishLst.RemoveAt(i);
                AllWishLst.RemoveAll((a) =>
                    {
                        return a.id == _res.id;
                    }
                    );
                UpdateUI();
                break;
            }
        }
    }

    /// <summary>
    /// Client message carrying a deleted wish's id as a boxed int in pars[0]. The cast throws if
    /// another type is passed.
    /// </summary>
    void OnWishDel(object[] pars)
    {
        int _id = (int)pars[0];
        RemoveWishInfoById(_id);
        UpdateUI();
    }

    /// <summary>
    /// After a wish is made again, the old entry is removed locally and a full list is requested.
    /// The redraw happens when OnWishInfoRes receives the reply.
    /// </summary>
    void OnWishAgain(object[] pars)
    {
        int _id;
        _id = (int)pars[0];
        RemoveWishInfoById(_id);
        RequestWishInfo();
        
        
    }

    /// <summary>
    /// Unregisters exactly the five handlers added in OnInit, so the dispatchers no longer call
    /// into a destroyed window.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_INFO, OnWishInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Wish, MsgAction.MA_Wish, OnWishDel);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, OnWishAgain);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_DEL, onWishDel);
       
        base.OnDestroy();
    }

    /// <summary>
    /// Returns only the largest non-zero unit, with the rest truncated. Example: 90061 seconds
    /// gives 1 day, 5400 gives 1 hour, and 59 gives an empty string because it is under a minute.
    /// </summary>
    string GetTimeText(uint seconds)
    {
        uint day = seconds / 60 / 60 / 24;
        uint hour = (seconds / 60 / 60 % 24);
        uint min = (seconds / 60 % 60);
        if (day != 0)
        {
            return string.Format(Helper.GetLanguage(171), day);
        }
        if (hour != 0)
        {
            return string.Format(Helper.GetLanguage(2175), hour);
        }
        if (min != 0)
        {
            return string.Format(Helper.GetLanguage(2176), min);
        }
        return string.Empty;
    }

    /// <summary>
    /// ROOM_BUDAOWENG packets are received here and ignored.
    /// </summary>
    void OnGetTumblerRes(MemoryStream ms)
    {

    }
}
