/*
 * Shows a role's badges grouped into tabs, lets the local player equip or remove their own badges,
 * and lets anyone open a badge's tip. SetData picks the role and decides ownership; OnOpen
 * registers the two packet handlers, and RefreshUI then sends the badge-info request. The response
 * fills BadgeMgr and rebuilds the tabs and badge items. Each badge item's GameObject name carries
 * its badge id, which every click handler and the equip response parse back. curSelectGo links a
 * menu choice to the equip response that later updates it.
 */
using Common;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class PersonalBadge : ChildWindow
{
    /// <summary>
    /// True when the shown role is the local player; it chooses between the owner's popup menu and
    /// a direct tip view, and picks the empty-state text.
    /// </summary>
    bool isMine;
    UITable tabContainer;
    UILabel labNoBadge;
    /// <summary>
    /// Holds every badge item instantiated into a tab grid; ResetEquipFlag searches it by name and
    /// OnClose destroys its entries.
    /// </summary>
    public List<GameObject> badgeGoPool = new List<GameObject>();
    /// <summary>
    /// Tab objects are reused by index across refreshes, one per dictionary key.
    /// </summary>
    List<GameObject> tabGoPool = new List<GameObject>();
    /// <summary>
    /// Badges grouped by integer key; the key both names the tab and selects its type icon in
    /// FillTabItemInfo.
    /// </summary>
    Dictionary<int, List<BELROREN.BadgeInfo>> BadgeDic;
    RoleData mData;
    /// <summary>
    /// The item whose equip request was sent last; OnEquipBadgeRes updates this object's flag, so
    /// it must be set before a response arrives.
    /// </summary>
    GameObject curSelectGo;
    GameObject hasBadgeGo;

    public PersonalBadge(GameObject go) : base(go)
    {
        tabContainer = Helper.GetElement<UITable>(go, "HasBadge/Board/Scroll View/TableContainer");
        labNoBadge = Helper.GetElement<UILabel>(go, "OtherNoBadge");
        hasBadgeGo = Helper.GetGo(go, "HasBadge");
    }

    public override void Destroy()
    {
    }

    /// <summary>
    /// Handlers are registered before RefreshUI sends the request, so the info response has a
    /// receiver.
    /// </summary>
    public override void OnOpen()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_BADGE_INFO, OnBadgeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_BADGE_EQUIP, OnEquipBadgeRes);
        RefreshUI();
    }

    /// <summary>
    /// Handlers are removed before the pooled objects are destroyed, and both pools are cleared so
    /// the next open instantiates fresh tabs and items.
    /// </summary>
    public override void OnClose()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_BADGE_EQUIP, OnEquipBadgeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_BADGE_INFO, OnBadgeInfoRes);
        for (int i = tabGoPool.Count - 1; i >= 0; i--)
        {
            Object.DestroyImmediate(tabGoPool[i]);
        }
        for (int i = badgeGoPool.Count - 1; i >= 0; i--)
        {
            Object.DestroyImmediate(badgeGoPool[i]);
        }
        tabGoPool.Clear();
        badgeGoPool.Clear();
        tabContainer.Reposition();
        base.OnClose();
    }

    /// <summary>
    /// Must run before OnOpen: with no data, RefreshUI returns early and no request is sent.
    /// Ownership is decided by comparing the role ID with the local player's ID.
    /// </summary>
    public void SetData(RoleData data)
    {
        mData = data;
        if (mData == null)
            return;
        isMine = data.ID == RoleManager.Instance.SelfData.ID;
        
    }

    public void RefreshUI()
    {
        if (mData == null)
        {
            return;
        }
        UpdataUI();
        RequestBadgeInfo();
    }

    /// <summary>
    /// Only releases unused assets; OnRefresh calls it without requesting badge data again.
    /// </summary>
    void UpdataUI()
    {
        ResourceManager.UnloadUnusedAssets();
    }

    /// <summary>
    /// Builds one tab per BadgeDic entry, reusing pooled tabs by index and instantiating from the
    /// ContainerItem template only when the pool is short. For example, with three pooled tabs and
    /// five keys, indexes 0 to 2 are reused and two new tabs are added. An empty dictionary shows
    /// the no-badge label instead, with a different language entry for the owner and for others.
    /// </summary>
    private void FillBage()
    {
        if (BadgeDic.Count == 0)
        {
            hasBadgeGo.SetActive(false);
            labNoBadge.gameObject.SetActive(true);
            if (isMine)
            {
                labNoBadge.text = Helper.GetLanguage(2496);
            }
            else
            {
                labNoBadge.text = Helper.GetLanguage(2497);
            }
            return;
        }
        else
        {
            hasBadgeGo.SetActive(true);
            labNoBadge.gameObject.SetActive(false);
        }
        // The template itself is deactivated; only its copies are shown.
        GameObject go1 = Helper.GetGo(tabContainer.gameObject, "ContainerItem");
        go1.SetActive(false);
        GameObject go;
        int i = 0;
        foreach (var item in BadgeDic)
        {
            if (i >= tabGoPool.Count)
            {
                go = PrefabManager.Instantiate(go1, tabContainer.transform);
                go.SetActive(true);
                tabGoPool.Add(go);
            }
            else
            {
                go = tabGoPool[i];
            }
            go.name = item.Key.ToString();
            i += 1;
            FillTabItemInfo(go, item.Value, item.Key);
        }
        tabContainer.Reposition();
    }

    /// <summary>
    /// Sets the tab header from the first badge's type, so lst must hold at least one entry. It
    /// then rebuilds the grid: existing children are destroyed and one item is instantiated per
    /// badge from the Grid/Item template.
    /// </summary>
    private void FillTabItemInfo(GameObject go, List<BELROREN.BadgeInfo> lst, int pos)
    {
        UIGrid grid = Helper.GetElement<UIGrid>(go, "Grid");
        GameObject go1, go2;
        UILabel labProgress = Helper.GetElement<UILabel>(go, "NameBg/labProgress");
        UILabel label_cheng = Helper.GetElement<UILabel>(go, "NameBg/Label_cheng");
        UISprite typeIcon = Helper.GetElement<UISprite>(go, "NameBg/typeIcon");

        go1 = Helper.GetGo(go,  "Grid/Item");
        go1.SetActive(false);

        label_cheng.text = lst[0].type;
        // Keys 2 to 5 each pick a sprite; any other key leaves the sprite as it was.
        switch (pos)
        {
            case 2:
                typeIcon.spriteName = "pic_macfeng";
                break;
            case 3:
                typeIcon.spriteName = "pic_yifutubiao";
                break;
            case 4:
                typeIcon.spriteName = "pic_shejiao";
                break;
            case 5:
                typeIcon.spriteName = "pic_zuanshichongshi";
                break;
        }
        typeIcon.MakePixelPerfect();

        foreach (var item in grid.GetChildList())
        {
            Object.DestroyImmediate(item.gameObject);
        }
        for (int i = 0; i < lst.Count; i++)
        {
            go2 = PrefabManager.Instantiate(go1, grid.transform);
            go2.SetActive(true);
            // The badge id is stored as the object name; FillBadgeItemInfo, the click handlers and
            // ResetEquipFlag read it back with int.Parse.
            go2.name = lst[i].badgeid.ToString();
            badgeGoPool.Add(go2);

            FillBadgeItemInfo(go2, lst[i]);
        }
        grid.Reposition();
    }

    /// <summary>
    /// Loads the icon and its alpha texture by the badge's pic name and sets the equip flag from
    /// BadgeMgr. It then wires the click: others go straight to the tip view, while the owner gets
    /// a popup menu.
    /// </summary>
    private void FillBadgeItemInfo(GameObject go, BELROREN.BadgeInfo info)
    {
        int badgeid = int.Parse(go.name);

        UITexture Icon = Helper.GetElement<UITexture>(go, "Icon");
        UILabel LabName = Helper.GetElement<UILabel>(go, "LabName");
        GameObject equipFlag = Helper.GetGo(go, "equipFlag");


        LabName.text = info.name;
        equipFlag.SetActive(BadgeMgr.Ins.CheckBadgeIsInUse(badgeid));

       Icon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Badge/" + info.pic + ".png"));
       
        Icon.width = Icon.height = 104;
        UITextureAlpha alphaTex = Icon.gameObject.GetComponent<UITextureAlpha>();
        if (alphaTex == null)
        {
            alphaTex = Icon.gameObject.AddComponent<UITextureAlpha>();
        }
        alphaTex.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("BadgeAlpha/" + info.pic + ".png")));
        // The frame patterns keep a {0:D3} placeholder, so a number formatted into them is
        // zero-padded; with pic "abc" and 7, the colour path becomes Badge/abc_007.png.
        ImageAnimation.rebuild(
            Icon,
            string.Format("Badge/{0}_", info.pic) + "{0:D3}.png",
            string.Format("BadgeAlpha/{0}_", info.pic) + "{0:D3}.png",
            0.1f
        );
        if(!isMine)
        {
            UIEventListener.Get(go).onClick = OnClickMenuBtnLook;
        }
        else
        {
            UIEventListener.Get(go).onClick = OnClickItem;
        }
    }

    /// <summary>
    /// Offers Look plus either take off or put on, chosen by whether BadgeMgr reports the badge as
    /// in use. go is passed to the popup, and the chosen callback casts its argument back to
    /// GameObject.
    /// </summary>
    private void OnClickItem(GameObject go)
    {
        if (!isMine)
            return;
        Vector2 pos;
        int badgeid = int.Parse(go.name);
        bool canTakeOff = false;
        canTakeOff = BadgeMgr.Ins.CheckBadgeIsInUse(badgeid);
        if (Helper.TryGetClickButtonPosition(go, out pos))
        {
            List<MenuButton> lstMenu = new List<MenuButton>();

            MenuButton menu = new MenuButton(Helper.GetLanguage(1153), OnClickMenuBtnLook);
            lstMenu.Add(menu);
            if (canTakeOff)
            {
                menu = new MenuButton(Helper.GetLanguage(118), OnClickTakeOff);
            }
            else
            {
                menu = new MenuButton(Helper.GetLanguage(9121), OnClickPutOn);
            }
            lstMenu.Add(menu);

            BELROREN.UIManager.OpenWindow("PopupMenuWindow", pos, lstMenu, go);
        }
    }

    /// <summary>
    /// Records the item, then asks the server to unequip its badge; the screen changes only when
    /// OnEquipBadgeRes arrives.
    /// </summary>
    private void OnClickTakeOff(object obj)
    {
        curSelectGo = (GameObject)obj;
        int badgeid = int.Parse(curSelectGo.name);
        BELROREN.CS_PacketBadgeEquipReq req = new BELROREN.CS_PacketBadgeEquipReq();
        req.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        req.id2 = BELROREN.PacketID2.QUEST_BADGE_EQUIP;
        req.badgeid = badgeid;
        req.inuse = false;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Sends the same request as OnClickTakeOff, but with inuse set to true.
    /// </summary>
    private void OnClickPutOn(object obj)
    {
        curSelectGo = (GameObject)obj;
        int badgeid = int.Parse(curSelectGo.name);
        BELROREN.CS_PacketBadgeEquipReq req = new BELROREN.CS_PacketBadgeEquipReq();
        req.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        req.id2 = BELROREN.PacketID2.QUEST_BADGE_EQUIP;
        req.badgeid = badgeid;
        req.inuse = true;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Looks the badge up in BadgeMgr by the id in the object name and opens the tip window with
    /// its name and tip text.
    /// </summary>
    private void OnClickMenuBtnLook(object obj)
    {
        curSelectGo = (GameObject)obj;
        int badgeid = int.Parse(curSelectGo.name);
        BELROREN.BadgeInfo info = BadgeMgr.Ins.GetBadgeInfoById(badgeid);
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), info.name, info.tips, false,null);
    }

    /// <summary>
    /// Applies the server's result to the selected item's flag. It then clears res.unequipid, the
    /// badge the server reports as displaced, in BadgeMgr, on screen and in the role data, and
    /// broadcasts the role's updated badge list and ID.
    /// </summary>
    private void OnEquipBadgeRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte.
        ms.Position = 0;
        BELROREN.CS_PacketBadgeEquipRes res = Serializer.Deserialize<BELROREN.CS_PacketBadgeEquipRes>(ms);
        GameObject equipFlag = Helper.GetGo(curSelectGo, "equipFlag");
        equipFlag.SetActive(res.inuse);
        //刷新数据
        BadgeMgr.Ins.SetUseFlagById(res.badgeid, res.inuse);
        BadgeMgr.Ins.SetUseFlagById(res.unequipid, false);

        ResetEquipFlag(res.unequipid);

        mData.ResetBadgeLst(res.badgeid, res.inuse);
        mData.ResetBadgeLst(res.unequipid,false);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Badge, MsgAction.MA_Badge, new object[] { mData.BadgeIdLst,mData.ID});
    }

    /// <summary>
    /// Stops at the first item whose name matches; if none matches, nothing changes.
    /// </summary>
    private void ResetEquipFlag(int unequipId)
    {
        for (int i = 0; i < badgeGoPool.Count; i++)
        {
            if (int.Parse(badgeGoPool[i].name) == unequipId)
            {
                GameObject go = Helper.GetGo(badgeGoPool[i], "equipFlag");
                go.SetActive(false);
                break;
            }
        }
    }
    
    /// <summary>
    /// Asks for the badges of the role being shown, identified by mData.ID.
    /// </summary>
    private void RequestBadgeInfo()
    {
        BELROREN.CS_PacketBadgeInfoReq req = new BELROREN.CS_PacketBadgeInfoReq();
        req.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        req.id2 = BELROREN.PacketID2.QUEST_BADGE_INFO;
        req.targetsn = mData.ID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Stores the finished and in-use lists in BadgeMgr, regroups the finished ids into BadgeDic
    /// and rebuilds the tabs.
    /// </summary>
    private void OnBadgeInfoRes(MemoryStream ms)
    {
        BELROREN.CS_PacketBadgeInfoRes res = Serializer.Deserialize<BELROREN.CS_PacketBadgeInfoRes>(ms);
        BadgeMgr.Ins.HasFinishBadgeIdLst = res.badgeid;
        BadgeMgr.Ins.BadgeInUseLst= res.inuse;
        BadgeDic = BadgeMgr.Ins.GetBadgeLstByOwneIds(BadgeMgr.Ins.HasFinishBadgeIdLst);
        FillBage();
    }


    public override void OnRefresh()
    {
        UpdataUI();
    }
}
