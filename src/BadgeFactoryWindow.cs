/*
 * Shows the badge workshop: one card per badge category, each with a type name, background art, an
 * icon, a progress bar of finished badges and a flag. Its buttons open the task, preview or
 * personal windows. Packet handlers for badge info and achievement info are registered in OnInit
 * and removed in OnDestroy. Each open clears the badge manager's data, builds the cards from
 * whatever it holds, then asks the server for the player's badge info. That reply stores finished
 * and in-use badges and requests achievement progress; the progress reply stores progress and done
 * task ids and fills the cards again, with all shared state kept in BadgeMgr.Ins.
 */
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
/// <summary>
/// Name: BadgeFactoryWindow 徽章工坊共有
/// </summary>
public class BadgeFactoryWindow : UIWindow
{
    GameObject btnClose;
    GameObject btnMyBadge;
    GameObject btnBadgePreview;

    GameObject itemPfb;

    UIGrid grid;

    // 社交主题卡
    GameObject shejiaoSprGO;

    /// <summary>
    /// Pool of card objects cloned from the hidden template. FillBadge reuses them by index and
    /// clones more only when the categories outnumber them.
    /// </summary>
    List<GameObject> badgePreviews;
    
    public BadgeFactoryWindow()
    {
        badgePreviews = new List<GameObject>();
    }

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_BADGE_INFO, OnBadgeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, onGetQuestInfoRes);
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        BadgeMgr.Ins.ClearData();
        InitElement();
        base.OnOpen(pars);

        RequestBadgeInfo();
        // 初始化顶栏
        TopUI.Instance.Show(TopName.Riches);
    }

    /// <summary>
    /// Name: InitElement  初始化对象
    /// </summary>
    private void InitElement()
    {
        // Runs on every open. The onClick handlers are assigned, not added, so reopening replaces
        // them instead of stacking them.
        btnClose = Helper.GetGo(_root, @"Mask/TopLeft/btnClose");
        btnMyBadge = Helper.GetGo(_root, @"Mask/BtnMine");
        btnBadgePreview = Helper.GetGo(_root, @"Mask/BtnLook");
        itemPfb = Helper.GetGo(_root, @"Mask/Container/background/Board/DragablePanel/Grid/Item");
        grid = Helper.GetElement<UIGrid>(_root, @"Mask/Container/background/Board/DragablePanel/Grid");
        // The template stays hidden so only its clones appear in the grid.
        itemPfb.SetActive(false);
        UIEventListener.Get(btnClose).onClick = OnClickCloseUI;
        UIEventListener.Get(btnMyBadge).onClick = OnClickMyBadge;
        UIEventListener.Get(btnBadgePreview).onClick = OnClickBadgePreview;
        FillBadge();
    }

    /// <summary>
    /// Walks the category keys of BadgePreviewDic in dictionary order. Each card is named after its
    /// key so OnClickBadgeTask can parse the key back, and the grid then lays the cards out again.
    /// </summary>
    private void FillBadge()
    {
        GameObject itemGo;
        int i = 0;
        foreach (var item in BadgeMgr.Ins.BadgePreviewDic.Keys)
        {
            if (badgePreviews.Count <= i)
            {
                itemGo = PrefabManager.Instantiate(itemPfb, grid.transform);
                badgePreviews.Add(itemGo);
            }
            itemGo = badgePreviews[i++];
            itemGo.SetActive(true);
            itemGo.name = item.ToString();
            FillBadgeItemInfo(itemGo, item);
        }
        grid.Reposition();
    }

    private void FillBadgeItemInfo(GameObject go, int pos)
    {
        var lbTypeName = Helper.GetElement<UILabel>(go, @"NameBg/Label_cheng");
        UILabel lbProgress;
        var spTypeImg = Helper.GetElement<UISprite>(go, @"NameBg/SprType");
        var spFinished = Helper.GetElement<UISprite>(go, @"FinishFlag");
        var teBg = Helper.GetElement<UITexture>(go, @"Texture");
        var progress = Helper.GetElement<UIProgressBar>(go, @"Progress Bar");
        lbProgress = Helper.GetElement<UILabel>(go, @"Progress Bar/Label");
        // pos is the category key. Key 4 also keeps its name background in shejiaoSprGO.
        var info = BadgeMgr.Ins.GetBadgeInfoByPos(pos);
        if (pos == 4)
        {
            shejiaoSprGO = Helper.GetGo(go, "NameBg");
        }
        lbTypeName.text = info.type;
        // Before any finished-badge list has arrived, the card shows 0 of its badge count with the
        // flag hidden. Otherwise the bar shows the finished share: 3 finished of 6 gives value 0.5
        // and text 3/6, and the flag follows the manager's red-dot check.
        if (BadgeMgr.Ins.HasFinishBadgeIdLst == null)
        {
            progress.value = 0;
            lbProgress.text = "0/" + BadgeMgr.Ins.BadgePreviewDic[pos].Count;
            spFinished.gameObject.SetActive(false);
        }
        else
        {
            progress.value = (float)BadgeMgr.Ins.FinishCountByPosition(pos) / (float) BadgeMgr.Ins.BadgePreviewDic[pos].Count;
            lbProgress.text = BadgeMgr.Ins.FinishCountByPosition(pos) + "/" + BadgeMgr.Ins.BadgePreviewDic[pos].Count;
            spFinished.gameObject.SetActive(BadgeMgr.Ins.CheckShowRedDotByPos(pos));
        }

        // Art files are numbered one below the key, so key 2 loads pic_bgditu1 and its alpha mask
        // of the same name from the TextureAlpha folder.
        teBg.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + ("pic_bgditu" + (pos - 1)) + ".png"));
        var uiTex = teBg.gameObject.GetComponent<UITextureAlpha>();
        // Cards are reused, so the alpha component is added only when the card does not have one
        // yet.
        if (uiTex == null)
        {
            uiTex = teBg.gameObject.AddComponent<UITextureAlpha>();
        }
        uiTex.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("TextureAlpha/" + ("pic_bgditu" + (pos - 1)) + ".png")));
        // Only keys 2 to 5 set an icon; any other key keeps the sprite the card already has.
        switch (pos)
        {
            case 2: spTypeImg.spriteName = "pic_macfeng"; break;
            case 3: spTypeImg.spriteName = "pic_yifutubiao"; break;
            case 4: spTypeImg.spriteName = "pic_shejiao"; break;
            case 5: spTypeImg.spriteName = "pic_zuanshichongshi"; break;
        }
        spTypeImg.MakePixelPerfect();
        
        UIEventListener.Get(go).onClick = OnClickBadgeTask;
    }

    private void OnClickCloseUI(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }

    private void OnClickMyBadge(GameObject go)
    {
        UIManager.OpenWindow(UINames.PersonalWindow.ToString(), RoleManager.Instance.SelfData, 3);
    }

    private void OnClickBadgeTask(GameObject go)
    {
        // The card's name is the category key set in FillBadge. The key is stored in BadgeMgr
        // before the task window opens with it.
        int pos = int.Parse(go.name);
        BadgeMgr.Ins.OpenTaskReturnType = pos;
        UIManager.OpenWindow(UINames.BadgeTaskWindow.ToString(), pos);
    }

    private void OnClickBadgePreview(GameObject go)
    {
        UIManager.OpenWindow(UINames.BadgePreviewWindow.ToString());
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, onGetQuestInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_BADGE_INFO, OnBadgeInfoRes);
        base.OnDestroy();
    }

    private void RequestQuestInfoList()
    {
        Debugger.Log("BadgeFactoryWindow::RequestQuestInfoList");
        CS_PacketAchInfoReq sendData = new CS_PacketAchInfoReq();
        sendData.id1 = PacketID.QUEST_PROTOCOL;
        sendData.id2 = PacketID2.QUEST_ACH_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(sendData);
    }

    private void onGetQuestInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte.
        ms.Position = 0;
        CS_PacketAchInfoRes res = Serializer.Deserialize<CS_PacketAchInfoRes>(ms);
        BadgeMgr.Ins.BadgeTaskProgressLst = res.process_info;
        BadgeMgr.Ins.HasFinishBadgeTaskIdLst = res.done_id;
        // This second fill is what shows real progress, since the fill during OnOpen runs before
        // any reply.
        FillBadge();
    }

    private void RequestBadgeInfo()
    {
        CS_PacketBadgeInfoReq send = new CS_PacketBadgeInfoReq();
        send.id1 = PacketID.QUEST_PROTOCOL;
        send.id2 = PacketID2.QUEST_BADGE_INFO;
        send.targetsn = RoleManager.Instance.SelfData.ID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(send);
    }

    /// <summary>
    /// First reply of the load chain. It stores the badge lists and then requests achievement
    /// progress, so the cards are refilled only after both replies have arrived.
    /// </summary>
    private void OnBadgeInfoRes(MemoryStream ms)
    {
        CS_PacketBadgeInfoRes info = Serializer.Deserialize<CS_PacketBadgeInfoRes>(ms);
        BadgeMgr.Ins.HasFinishBadgeIdLst = info.badgeid;
        BadgeMgr.Ins.BadgeInUseLst = info.inuse;
        RequestQuestInfoList();
    }
}
