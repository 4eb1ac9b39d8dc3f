/*
 * Lets the player pick a banner item from a scrolling grid and send a broadcast chat message with
 * it. OnOpen takes the preselected item id and an optional callback, finds the UI elements, builds
 * one cell per banner item and marks the selected one. On send, an owned item sends the request at
 * once; an unowned one first asks the player to confirm its shop cost. The response handler is
 * registered in OnInit and removed in OnDestroy. It shows a ban tip, or for the player's own
 * successful send shows the queue count, may run the callback, closes the window and pops the
 * statistics entry pushed at send time.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using Common;
using ProtoBuf;

public class BannerWindow : UIWindow
{
    /// <summary>
    /// Id of the currently selected banner item. It comes from the first open parameter and is
    /// replaced by cell clicks; it drives the selection markers and becomes the request's itemcode.
    /// </summary>
    int iUseId;
    /// <summary>
    /// Optional; it is called only after a successful send, and only if the bag still holds at
    /// least one of the used item.
    /// </summary>
    MethodCallback1 UseCallback;

    UIButton BtnClose;
    UIButton BtnSend;
    UIInput MsgInput;

    List<Item> BannerItems;

    UIGrid Grid;
    GameObject oriPfb;

    GameObject preGo;

    /// <summary>
    /// Maps item id to that cell's selection sprite so setSelect can show exactly the one matching
    /// iUseId. Entries survive reopening and are overwritten when the grid is rebuilt.
    /// </summary>
    Dictionary<int, GameObject> selectlists = new Dictionary<int, GameObject>();

    protected override void OnInit()
    {
        // Paired with the Unregister in OnDestroy so the handler lives exactly as long as the
        // window.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_HENGFU, OnHenFuRes);
        base.OnInit();
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // pars[0] must be a boxed int or the cast throws; pars[1] may be anything, and a
        // non-callback becomes null through 'as'.
        iUseId = (int)pars[0];
        UseCallback = pars[1] as MethodCallback1;

        InitElement();
        UpdateUI();
    }

    private void InitElement()
    {
        BtnClose = Helper.GetElement<UIButton>(_root, "Mask/Button/BtnClose");
        BtnSend = Helper.GetElement<UIButton>(_root, "Mask/Button/BtnSend");
        MsgInput = Helper.GetElement<UIInput>(_root, "Mask/Input");

        Grid = Helper.GetElement<UIGrid>(_root, "Mask/Board/DragabelPanel/Grid");
        oriPfb = Helper.GetGo(_root, "Mask/Board/DragabelPanel/Grid/Item");

        BannerItems = ItemDataManager.Instance.GetItems(ItemType.Other, (int)OtherType.Banner);

        // The template stays hidden so it never shows as a cell; each clone is activated
        // explicitly in UpdateUI.
        oriPfb.SetActive(false);

        EventDelegate.Add(BtnClose.onClick, OnCloseUI);
        EventDelegate.Add(BtnSend.onClick, OnSendMsg);
        EventDelegate.Add(MsgInput.onChange, OnInputMsg);
    }

    private void UpdateUI()
    {
        // Removes the cells of any earlier build. DestroyImmediate rather than Destroy so the
        // removed children are gone before Reposition runs in this same frame.
        foreach (Transform t in Grid.GetChildList())
        {
            t.gameObject.SetActive(false);
            UnityEngine.Object.DestroyImmediate(t.gameObject);
        }

        for (int i = 0; i < BannerItems.Count; ++i)
        {
            GameObject tempItem = PrefabManager.Instantiate(oriPfb, Grid.transform);
            tempItem.SetActive(true);

            UISprite qualitySpr = Helper.GetElement<UISprite>(tempItem, "qualitySpr");
            UISprite selectSpr = Helper.GetElement<UISprite>(tempItem, "selectSpr");

            UITexture texture = Helper.GetElement<UITexture>(tempItem, "Texture");
            UILabel nameLab = Helper.GetElement<UILabel>(tempItem, "nameLab");
            UILabel numLab = Helper.GetElement<UILabel>(tempItem, "numbg/Label");

            nameLab.text = BannerItems[i].Name;
            Helper.SetCommomItemQuality(qualitySpr, BannerItems[i].Quality);

            if (iUseId == BannerItems[i].ID)
            {
                preGo = tempItem;
            }

            // Update or add, so rebuilding with ids already in the map does not throw on a
            // duplicate key.
            if (selectlists.ContainsKey(BannerItems[i].ID))
            {
                selectlists[BannerItems[i].ID] = selectSpr.gameObject;
            }
            else
            {
                selectlists.Add(BannerItems[i].ID, selectSpr.gameObject);
            }

            // Colour and alpha textures share the item's Avatar name, under two sibling folders.
            texture.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + BannerItems[i].Avatar + ".png"));
            texture.MakePixelPerfect();

            UITextureAlpha ta = texture.gameObject.GetComponent<UITextureAlpha>();
            if (ta == null)
            {
                ta = texture.gameObject.AddComponent<UITextureAlpha>();
            }
            ta.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + BannerItems[i].Avatar + ".png")));

            texture.transform.localScale = new Vector3(0.7f, 0.7f, 1);

            // The name prefix records ownership, "a" for owned and "b" for not, and
            // OnSelectThisBannerItem strips that first character to recover the id.
            if (BagDataManager.Instance.IsContainsThisItemById(BannerItems[i].ID))
            {
                tempItem.name = "a" + BannerItems[i].ID.ToString();
                BagData bd = BagDataManager.Instance.GetBagItem(BannerItems[i].ID);
                numLab.text = bd.Number.ToString();
            }
            else
            {
                numLab.text = "0";
                tempItem.name = "b" + BannerItems[i].ID.ToString();
            }

            // Every cell gets the same click handler, which identifies the item by the cell's
            // name.
            UIEventListener.Get(tempItem).onClick = OnSelectThisBannerItem;
        }

        // The marker is set only after all cells exist, so the map already holds every sprite.
        setSelect();
        Grid.Reposition();
    }
    private void setSelect()
    {
        foreach (KeyValuePair<int, GameObject> kv in selectlists)
        {
            kv.Value.SetActive(kv.Key == iUseId);
        }
    }

    private void OnSelectThisBannerItem(GameObject go)
    {
        // Drops the one-letter prefix, e.g. "a1203" becomes 1203, so owned and unowned cells parse
        // the same way.
        iUseId = int.Parse(go.name.Substring(1, go.name.Length - 1));
        // setSelect hides every marker except the one for the new id, then this cell's own sprite
        // is shown explicitly.
        setSelect();

        UISprite uiSpr = Helper.GetElement<UISprite>(go, "selectSpr");
        uiSpr.gameObject.SetActive(true);

        preGo = go;
    }

    private void OnCloseUI()
    {
        UIManager.CloseWindow(UINames.BannerWindow.ToString(), true);
    }

    private void OnSendMsg()
    {
        // An empty message shows a tip and sends nothing.
        if (string.IsNullOrEmpty(MsgInput.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2208));
            return;
        }

        // Not owned: a message box quotes the item name and shop cost, and the request goes out
        // only if ReturnCallBack receives true. The statistics entry is pushed whether or not the
        // player confirms.
        if (!BagDataManager.Instance.IsContainsThisItemById(iUseId))
        {
            Item useItem = ItemDataManager.Instance.GetItem(iUseId);

            ShopItem _shopItem = ShopDataManager.Instance.GetItemByItemId(iUseId);
            string str = string.Format(Helper.GetLanguage(2207), useItem.Name, _shopItem.Cost);
            UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), str,
                (OnBoolChange)(ReturnCallBack));

            Singleton<AliCollection>.Instance.Push("sendhf", () => {
                AliCollection.consumeCoins(Helper.GetLanguage(2204), Helper.GetLanguage(32), _shopItem.Cost);
            });
        }
        else
        {
            // Owned: the request goes out immediately and the entry records one item used.
            RequestSendBannerMsg();
            Item _item = ItemDataManager.Instance.GetItem(iUseId);
            Singleton<AliCollection>.Instance.Push("sendhf", () => {
                AliCollection.useItems(Helper.GetLanguage(2204), _item.Name, 1);
            });
        }
    }

    private void ReturnCallBack(bool b)
    {
        if (b)
        {
            RequestSendBannerMsg();
        }
    }

    private void RequestSendBannerMsg()
    {
        CS_PacketChatHengfuReq req = new CS_PacketChatHengfuReq();
        req.id1 = PacketID.CHAT_PROTOCOL;
        req.id2 = PacketID2.CHAT_HENGFU;
        req.itemcode = iUseId;
        // The typed text is passed through ChatManager.ValidateText before it is sent.
        req.content = ChatManager.Instance.ValidateText(MsgInput.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnHenFuRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts from the first byte.
        ms.Position = 0;
        CS_PacketChatHengfuRes res = Serializer.Deserialize<CS_PacketChatHengfuRes>(ms);

        if (res.res == ret_error_code.ERROR_CHAT_BANTALK)
        {
            // Adds the remaining ban seconds to the local clock, e.g. 90 seconds from now, and
            // formats that end time with a language-table pattern.
            DateTime dt = DateTime.Now.AddSeconds(res.remainsec);
            string str = string.Format(Helper.GetLanguage(2289), dt.ToString(Helper.GetLanguage(2290)));
            TopUI.Instance.ShowTip(str);
        }
        else if (res.res == ret_error_code.ERROR_CHAT_NOTICE)      //玩家发送重复广播1分钟内不允许
        {

        }
        else if (res.sourcesn == RoleManager.Instance.SelfData.ID && Helper.CheckServerErrorCode(res.res))
        {
            // Reached only for the player's own send with a success code. listcnt is stored on
            // TopUI; non-zero opens a box quoting it, zero shows a tip.
            TopUI.BannerCount = res.listcnt;
            if (res.listcnt != 0)
            {
                string str = string.Format(Helper.GetLanguage(2209), res.listcnt);
                UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), str);
            }
            else
            {
                string str = Helper.GetLanguage(9185);
                TopUI.Instance.ShowTip(str);
            }

            // The bag is checked again after the send, so the callback fires only while the player
            // still holds the used item.
            if (BagDataManager.Instance.GetBagItem(res.itemcode).Number > 0 && UseCallback != null)
            {
                UseCallback();
            }

            OnCloseUI();

            //statistics
            Singleton<AliCollection>.Instance.Pop("sendhf");
        }
    }

    private void OnInputMsg()
    {
        return;
    }

    
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_HENGFU, OnHenFuRes);
        base.OnDestroy();
    }
}
