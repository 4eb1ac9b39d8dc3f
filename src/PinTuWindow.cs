/*
 * Shows a twelve-piece picture puzzle and the tasks that light its pieces. On open it builds the
 * static parts (description rows and piece textures) and asks the server for puzzle state.
 * OnPintuInfoRes stores the completed piece numbers, task progress and today's light count, then
 * UpdatePintuInfo hides the masks over completed pieces and fills up to four task buttons.
 * Clicking a finished task's button sends a claim request with the task id kept in the button's
 * name. A successful reply shows the rewards and asks for state again, as does the local MH_PinTu
 * message while Root exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ProtoBuf;
using System.IO;
using BELROREN;


public class PinTuWindow : UIWindow
{
    private int rewardId;
    private int curLightCnt;            //当前点亮次数
    private int lightLimitedCnt;        //每日点亮上限
    private string desc;                //点亮描述
    private UIGrid grid;
    private UILabel labDescItem;
    private UILabel labLimitedCount;
    private UILabel labFinishCount;
    private UILabel labRewardName;
    private UILabel labRewardDesc;
    private GameObject btnRewardOk;
    private UIButton btnBack;
    private UIButton btnPreview;
    private UITexture[] targetIconArr;
    private UITexture[] maskIconArr;
    private EffectTarget[] effectArr;

    private UIButton[] btnArr;
    
    private GameObject itemTipGo;               //点击浮动框
    private GameObject itemTipBtnGo; 

    private BELROREN.PicTaskInfo curLightInfo;

    //server
    private List<int> completeIds;
    private List<BELROREN.PicTaskProcess> pinTuTaskProgress;

    public PinTuWindow() : base()
    {
        // Twelve slots, one per piece: InitElement binds piece k (1-based) to the child named k
        // under textTarget and textMask, so index i holds piece i+1.
        targetIconArr = new UITexture[12];
        maskIconArr = new UITexture[12];
        effectArr = new EffectTarget[12];
        // Four task buttons. UpdatePintuInfo indexes this by position in the server's progress
        // list, so that list must have no more than four entries.
        btnArr = new UIButton[4];
    }
    protected override void OnInit()
    {
        // Each registration here has a matching Unregister in OnDestroy, with the same ids and
        // handler.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PinTu, MsgAction.MA_PinTu, OnRefreshPinTuTask);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL,BELROREN.PacketID2.QUEST_PIC_INFO, OnPintuInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_PIC_GET, OnGetPintuRewardRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PinTu, MsgAction.MA_PinTu, OnRefreshPinTuTask);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL,BELROREN.PacketID2.QUEST_PIC_INFO, OnPintuInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_PIC_GET, OnGetPintuRewardRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        
        // Elements are bound before the request goes out, so the response handler finds its labels
        // and arrays already filled.
        InitElement();
        TopUI.Instance.Show(TopName.Riches);

        RequestPintuInfo();
    }

    //元素初始化
    private void InitElement()
    {
        desc = Helper.GetLanguage(9643);

        //element
        grid = Helper.GetElement<UIGrid>(Root, "Mask/Board/labContainer/labGrid");
        labDescItem = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/labGrid/Label");
        labFinishCount = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/labTime");
        labLimitedCount = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/labTotal");
        btnPreview = Helper.GetElement<UIButton>(Root, "Mask/Board/btnContener/btnRewardPreview");
        btnBack = Helper.GetElement<UIButton>(Root, "Mask/Board/TopLeft/btn_close");

        btnRewardOk = Helper.GetGo(Root, "ItemTip/Tip/Sprite/BtnOk");
        itemTipGo = Helper.GetGo(Root, "ItemTip");
        itemTipBtnGo = Helper.GetGo(Root, "ItemTip/Tip");

        labRewardDesc = Helper.GetElement<UILabel>(Root, "ItemTip/Tip/Sprite/LabTips");
        labRewardName = Helper.GetElement<UILabel>(Root, "ItemTip/Tip/Sprite/LabName");

        itemTipGo.SetActive(false);

        rewardId = Helper.GetGlobalConfig("PICTASK_GIFTID");
        lightLimitedCnt = Helper.GetGlobalConfig("PIC_DAILY_CNT");

        for (int i = 0; i != targetIconArr.Length; ++i)
        {
            targetIconArr[i] = Helper.GetElement<UITexture>(Root, "Mask/Board/textTarget/" + (i + 1));
            maskIconArr[i] = Helper.GetElement<UITexture>(Root, "Mask/Board/textMask/" + (i + 1));
            effectArr[i] = Helper.GetElement<EffectTarget>(Root, "Mask/Board/textTarget/" + (i + 1));
        }

        for (int i = 0; i != btnArr.Length; ++i)
        {
            UIButton btn = Helper.GetElement<UIButton>(Root, "Mask/Board/btnContener/" + (i + 1) + "/btn");
            btnArr[i] = btn;
        }
        labDescItem.gameObject.SetActive(false);
        EventDelegate.Add(btnBack.onClick, OnClickClose);
        EventDelegate.Add(btnPreview.onClick, OnPreviewReward);
        UIEventListener.Get(btnRewardOk).onClick = OnClickCloseTip;
        UIEventListener.Get(itemTipBtnGo).onClick = OnClickCloseTip;

        // Only the "/limit" half of the counter; UpdatePintuInfo writes today's count into
        // labFinishCount, giving for example "3" beside "/5".
        labLimitedCount.text = "/" + lightLimitedCnt;
        labLimitedCount.color = Color.green;

        FillDesc();
        FillTargetIcon();
    }
    
    
    private void FillDesc()
    {
        // Walks backwards because destroying a child shifts the indices of later ones. The hidden
        // template labDescItem is kept, since each new row is cloned from it.
        for (int i = grid.transform.childCount - 1; i >= 0; --i)
        {
            Transform child = grid.transform.GetChild(i);
            if (child != labDescItem.transform)
            {
                GameObject.DestroyImmediate(child.gameObject);
            }
        }
        // Each '#'-separated part of the language text becomes one label row, so "a#b" gives two
        // rows and text without '#' gives one.
        String[] texts = desc.Split('#');
        for (int i = 0; i != texts.Length; ++i)
        {
            GameObject go = PrefabManager.Instantiate(labDescItem.gameObject, grid.transform);
            go.SetActive(true);
            UILabel label = go.GetComponent<UILabel>();
            label.text = texts[i];
        }
        grid.Reposition();
    }

    private void FillTargetIcon()
    {
        for (int i = 0; i != targetIconArr.Length; ++i)
        {
            // Piece number i+1 (1..12) picks the first task info for that piece. Its pic_puz names
            // both the colour image under PinTu/ and the matching alpha image under PinTuAlpha/.
            BELROREN.PicTaskInfo info = GetPinTuInfoByPuznum(i + 1);
            UITexture tex = targetIconArr[i];
            tex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("PinTu/" + info.pic_puz + ".png"));

            // An existing UITextureAlpha is reused, so filling the icons again does not stack a
            // second component.
            UITextureAlpha alpha = tex.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("PinTuAlpha/" + info.pic_puz + ".png")));
        }
    }
    

    private void UpdatePintuInfo()
    {
        //update masks
        for (int i = 0; i != maskIconArr.Length; ++i)
        {
            // completeIds holds 1-based piece numbers. A completed piece has its mask hidden,
            // which leaves the target texture beneath it visible.
            bool bComplete = completeIds.Contains(i + 1);
            maskIconArr[i].gameObject.SetActive(!bComplete);
        }
                
        //update 按钮
        for (int i = 0; i != pinTuTaskProgress.Count; ++i)
        {
            // Slot i+1 under btnContener shows the i-th task in the order the server sent them.
            BELROREN.PicTaskInfo info = GetPinTuInfoByTaskid(pinTuTaskProgress[i].taskid);
            UITexture tex = Helper.GetElement<UITexture>(Root, "Mask/Board/btnContener/" + (i + 1) + "/Texture");
            tex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("PinTu/" + info.pic_puz + ".png"));
            tex.MakePixelPerfect();
            // MakePixelPerfect sets the icon to its native size, and the scale then halves it.
            tex.transform.localScale = Vector3.one * 0.5f;
            UILabel labTask = Helper.GetElement<UILabel>(Root, "Mask/Board/btnContener/" + (i + 1) + "/labTaskDesc");
            labTask.text = info.task_name;
            UILabel labTime = Helper.GetElement<UILabel>(Root, "Mask/Board/btnContener/" + (i + 1) + "/labTime");
            // Shown as "process/values1", e.g. "2/5" for two steps done out of five.
            labTime.text = pinTuTaskProgress[i].process + "/" + info.values1;
            UIButton btn = btnArr[i];
            // The task id is stored as the object name; OnClickLight parses it back to choose the
            // task to claim.
            btn.name = pinTuTaskProgress[i].taskid + "";
            EventDelegate.Add(btn.onClick, OnClickLight);
            // Once process reaches values1 the claim button replaces the description and counter.
            // For example, 5 of 5 shows the button, while 4 of 5 shows the text.
            btn.gameObject.SetActive(pinTuTaskProgress[i].process >= info.values1);
            labTask.gameObject.SetActive(!(pinTuTaskProgress[i].process >= info.values1));
            labTime.gameObject.SetActive(!(pinTuTaskProgress[i].process >= info.values1));
            UISprite icon = btn.GetComponent<UISprite>();
            // Black tint marks the button as unusable. OnClickLight returns early on a black
            // sprite, so the colour is the disabled flag.
            if (curLightCnt >= lightLimitedCnt)
            {
                icon.color = Color.black;
            }
            else
            {
                icon.color = Color.white;
            }
        }

        //完成全部
        if (completeIds.Count == 12)
        {
            for (int i = 0; i != 4; ++i)
            {
                UIButton btn = btnArr[i];
                UISprite icon = btn.GetComponent<UISprite>();
                icon.color = Color.black;
            }
        }
        labFinishCount.text = curLightCnt + "";
        // Green only when the count equals the limit exactly: with a limit of 5, a count of 5 is
        // green and 4 is red.
        labFinishCount.color = curLightCnt == lightLimitedCnt ? Color.green : Color.red;
    }

    private BELROREN.PicTaskInfo GetPinTuInfoByPuznum(int pNum)
    {
        BELROREN.PicTaskInfo pinTuInfo = null;
        // _pinTuTaskInfo, indexed by piece number, gives a dictionary of task infos, and only its
        // first value is used. If the entry is null, the result is null.
        var dicTaskInfos = Singleton<DataManager>.Instance._pinTuTaskInfo[pNum];
        if (dicTaskInfos != null)
        {
            pinTuInfo = dicTaskInfos.Values.First();
        }
        return pinTuInfo;
    }

    private BELROREN.PicTaskInfo GetPinTuInfoByTaskid(int taskId)
    {
        BELROREN.PicTaskInfo pinTuInfo = null;
        List<BELROREN.PicTaskInfo> tempList = null;
        // Scans piece numbers 1 to 12 and compares each task info's id with taskId. It stops at
        // the first match and returns null if nothing matches.
        for (int i = 1; i <= 12; i++)
        {
            var dicTaskInfos = Singleton<DataManager>.Instance._pinTuTaskInfo[i];
            if (dicTaskInfos != null)
            {
                tempList = dicTaskInfos.Values.ToList();
            }

            bool b = false;
            foreach (var taskInfo in tempList)
            {
                if (taskInfo.id == taskId)
                {
                    b = true;
                    pinTuInfo = taskInfo;
                    break;
                }
            }

            if (b)
            {
                break;
            }
        }
       
        return pinTuInfo;
    }

    private void OnClickLight()
    {
        GameObject thisObj = UIButton.current.gameObject;
        UISprite thisMask = thisObj.GetComponent<UISprite>();
        // A black sprite means either the daily limit was reached or all pieces are done; such
        // clicks do nothing.
        if (thisMask.color == Color.black)
        {
            return;
        }
        // Checked again at click time, since the count may have reached the limit; tip 9644 is
        // shown instead of sending a request.
        if (curLightCnt >= lightLimitedCnt)
        {
            
            TopUI.Instance.ShowTip(Helper.GetLanguage(9644));
            return;
        }


        
        int pinTuID = int.Parse(thisObj.name);
        RequestGetReward(pinTuID);
    }

    private void OnPreviewReward()
    {
        PreviewPointReward(rewardId);
    }

    private void PreviewPointReward(int giftId)
    {
        // Fills the popup with the gift item's name and tip text. Either the OK button or the tip
        // body hides it again.
        Item item = ItemDataManager.Instance.GetItem(giftId);
        labRewardName.text = item.Name;
        labRewardDesc.text = item.Tip;
        itemTipGo.SetActive(true);
    }

    private void OnClickClose()
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    private void OnClickCloseTip(GameObject go)
    {
        itemTipGo.SetActive(false);
    }

    
    private void RequestPintuInfo()
    {
        BELROREN.CS_PacketPicTaskInfoReq req = new BELROREN.CS_PacketPicTaskInfoReq();
        // id1 and id2 route the packet; the reply comes back to OnPintuInfoRes through the
        // registration in OnInit.
        req.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        req.id2 = BELROREN.PacketID2.QUEST_PIC_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketPicTaskInfoReq>(req);
    }

    private void OnPintuInfoRes(MemoryStream ms)
    {
        //反序列化
        ms.Position = 0;
        BELROREN.CS_PacketPicTaskInfoRes res = Serializer.Deserialize<BELROREN.CS_PacketPicTaskInfoRes>(ms);

        
        // The server lists replace the previous state outright; UpdatePintuInfo reads only these
        // fields.
        completeIds = res.completeid;
        pinTuTaskProgress = res.taskprocess;
//填充
        curLightCnt = res.todaycnt;
        UpdatePintuInfo();
    }

    private void RequestGetReward(int taskid)
    {
        BELROREN.CS_PacketPicTaskGetReq req = new BELROREN.CS_PacketPicTaskGetReq();
        req.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        req.id2 = BELROREN.PacketID2.QUEST_PIC_GET;
        req.taskid = taskid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketPicTaskGetReq>(req);
    }

    private void OnGetPintuRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketPicTaskGetRes res = Serializer.Deserialize<BELROREN.CS_PacketPicTaskGetRes>(ms);
        // If the result code reports an error, no reward is shown and no refresh is requested.
        if (Helper.CheckServerErrorCode(res.res))
        {
            Helper.ShowReard(res.unzippedinfo);
            // The board again, so the piece lit and today's count show.
            RequestPintuInfo();
        }
    }

    private void OnRefreshPinTuTask(params object[] pars)
    {
        // The request is skipped when the window's Root is not present.
        if (Root != null)
        {
            RequestPintuInfo();
        }
    }
}
