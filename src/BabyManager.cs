/*
 * Keeps the client's copy of a player's babies, recallable babies, baby outfits, baby tasks and
 * baby item counts, and keeps it in step with server packets. The constructor registers one
 * handler per baby packet of the social protocol, so the first read of Instance wires them up;
 * Init then resets the lists, and GetBabyInfo and SendBabyTaskInfoReq fetch the full state. Result
 * handlers either patch a field in place or send the matching request again, so that a later full
 * response replaces the data. Most handlers end in CheckBabyReady, which recomputes the task flags
 * and dispatches a red dot message. A per-baby list of outfit shop picks is kept apart from the
 * server data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using System.IO;
using ProtoBuf;
using XLua;

[Hotfix]
public class BabyManager
{
    #region private

    /// <summary>
    /// Current babies; null until Init or the first baby info response, and replaced wholesale by
    /// each such response.
    /// </summary>
    private List<BabyInfo> myBabysInfo;
    /// <summary>
    /// Babies that can be recalled; a successful recall moves an entry from this list into
    /// myBabysInfo.
    /// </summary>
    private List<BabyInfo> oldBabysInfo;
    public List<BabyAvatar> babyAvatars;
    /// <summary>
    /// Per baby id, item codes picked in the outfit shop; only Init and ClearSavedItems empty it,
    /// so picks survive info refreshes.
    /// </summary>
    private Dictionary<int, List<int>> shopSavedItem=new Dictionary<int,List<int>>();

    public int m_TaskRefreshTime;
    /// <summary>
    /// Filled from the baby info response's taskcomplete_price.
    /// </summary>
    public int m_TaskFastCompletePrice;
    public List<BabyTaskObj> m_TaskList = new List<BabyTaskObj>();
    /// <summary>
    /// k:ItemID,v:ItemNum
    /// </summary>
    public Dictionary<int, BagData> _BagItems = new Dictionary<int, BagData>();

    /// <summary>
    /// These three flags are recomputed by CheckBabyReady after each state change that goes through
    /// it.
    /// </summary>
    public bool m_BabyTaskReady;
    public bool m_BabyEvolutionReady;
    public bool m_BabyTaskRewardReady;
    #endregion

    #region 

    /// <summary>
    /// Every handler is registered at construction, so handlers exist from the first read of
    /// Instance, even before Init.
    /// </summary>
    public BabyManager()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, new HandleMsgCallback(OnBabyInfoRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_UPDATE, new HandleMsgCallback(OnBabyUpdateRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, new HandleMsgCallback(OnBabyAdoptRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, new HandleMsgCallback(OnBabyCallBackRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_FEED, new HandleMsgCallback(OnBabyFeedRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_PLAY, new HandleMsgCallback(OnBabyPlayRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_OUT, new HandleMsgCallback(OnBabyOutRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASKINFO, new HandleMsgCallback(OnBabyTaskInfoRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_UPDATE, new HandleMsgCallback(OnBabyTaskUpdateRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH, new HandleMsgCallback(OnBabyTaskRefreshRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, new HandleMsgCallback(OnBabyTakeTaskRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE, new HandleMsgCallback(OnBabyCompleteTaskRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_GET, new HandleMsgCallback(OnBabyTaskGetRewardRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, new HandleMsgCallback(OnBabyEvolUpRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new HandleMsgCallback(OnBabyRenameRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, new HandleMsgCallback(OnBabyEquipRes));
    }

    public List<BabyInfo> MyBabyInfo
    {
        get { return myBabysInfo; }
    }
    public List<BabyInfo> OldBabyInfo
    {
        get { return oldBabysInfo; }
    }
    #endregion

    #region static members

    /// <summary>
    /// Created lazily on first read, with no locking.
    /// </summary>
    public static BabyManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BabyManager();
            }
            return mInstance;
        }
    }

    private static BabyManager mInstance = null;

    #endregion
    #region 
    public void Init()
    {
        // Called once the server configs are loaded at each login: nothing of the last account's
        // babies, tasks or bag stays.
        myBabysInfo = new List<BabyInfo>();
        oldBabysInfo = new List<BabyInfo>();
        babyAvatars = new List<BabyAvatar>();
        m_TaskList = new List<BabyTaskObj>();
        _BagItems.Clear();
        shopSavedItem.Clear();
        // Running the check on the empty lists clears both task flags and still sends the red dot
        // message.
        CheckBabyReady();
    }

    #region 
    /// <summary>
    /// 获取一个Baby
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BabyInfo GetBaby(int id)
    {
        // Returns the first baby with a matching id, or null when none matches.
        for (int i = 0; i < myBabysInfo.Count; i++)
        {
            if (id == myBabysInfo[i].id)
            {
                return myBabysInfo[i];
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the first baby of that gender, or null.
    /// </summary>
    public BabyInfo GetBabyByGender(GENDER gender)
    {
        for (int i = 0; i < myBabysInfo.Count; i++)
        {
            if (gender == myBabysInfo[i].gender)
            {
                return myBabysInfo[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 获取一个babyAvatar
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BabyAvatar GetBabyAvatar(int id)
    {
        // Matches on itemcode, so the id here is an item code, not a baby id.
        foreach (BabyAvatar avatar in babyAvatars)
        {
            if (avatar.itemcode == id) return avatar;
        }
        return null;
    }
    #endregion
    #region 道具管理
    /// <summary>
    /// A missing id yields a new BagData(0, 0) instead of null, so callers can read Number
    /// unchecked; the new value is not stored.
    /// </summary>
    public BagData GetItem(int id)
    {
        if (_BagItems.ContainsKey(id))
        {
            return _BagItems[id];
        }
        else
        {
            return new BagData(0, 0);
        }
    }
    /// <summary>
    /// 获取某个道具的个数
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public int GetItemCount(int id)
    {
        if (_BagItems.ContainsKey(id))
        {
            return (int)_BagItems[id].Number;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// Merges by ID: an existing entry's Number is raised and written back, so repeated codes add
    /// up.
    /// </summary>
    private void AddItem(BagData data)
    {
        if (_BagItems.ContainsKey(data.ID))
        {
            BagData temp = _BagItems[data.ID];
            temp.Number += data.Number;
            _BagItems[data.ID] = temp;
        }
        else
        {
            _BagItems.Add(data.ID, data);
        }
    }
    /// <summary>
    /// Only ids already present are lowered; the entry stays in the dictionary whatever Number
    /// becomes.
    /// </summary>
    private void DelItem(BagData data)
    {
        if (_BagItems.ContainsKey(data.ID))
        {
            BagData temp = _BagItems[data.ID];
            temp.Number -= data.Number;
            _BagItems[data.ID] = temp;
        }
    }
    #endregion

    //宝宝信息
    public static void GetBabyInfo()
    {
        // The request carries only the two packet ids; the answer arrives in OnBabyInfoRes.
        CS_PacketBabyInfoReq req = new CS_PacketBabyInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_INFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }
    private void OnBabyInfoRes(MemoryStream ms)
    {
        CS_PacketBabyInfoRes res = Serializer.Deserialize<CS_PacketBabyInfoRes>(ms);
        // Lists are taken straight from the response, replacing any local edits made by earlier
        // handlers.
        myBabysInfo = res.babyinfo;
        oldBabysInfo = res.babyinfo_callback;
        babyAvatars = res.babyavatar;
        m_TaskFastCompletePrice = res.taskcomplete_price;

        // The bag is rebuilt from scratch on every info response.
        _BagItems.Clear();
        if (res.itemcode.Count > 0 && res.itemcnt.Count > 0)
        {
            // Codes and counts are paired by index and the loop stops at the shorter list; e.g.
            // codes [5, 5, 7] with counts [2, 3] give {5: 5} and drop code 7.
            for (int i = 0; i < res.itemcode.Count && i < res.itemcnt.Count; i++)
            {
                //道具数据
                BagData itemData = new BagData(res.itemcode[i], res.itemcnt[i]);
                //存入道具的数据结构
                AddItem(itemData);
            }
        }
        CheckBabyReady();
    }
    //宝宝信息刷新
    private void OnBabyUpdateRes(MemoryStream ms)
    {
        // The notice's payload is ignored; a full info request is sent instead.
        GetBabyInfo();
    }
    //宝宝领养
    private void OnBabyAdoptRes(MemoryStream ms)
    {
        CS_PacketBabyAdoptRes res = Serializer.Deserialize<CS_PacketBabyAdoptRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // The new baby is appended without checking for an existing id.
            myBabysInfo.Add(res.babyinfo);
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    //宝宝召回
    private void OnBabyCallBackRes(MemoryStream ms)
    {
        CS_PacketBabyCallbackRes res = Serializer.Deserialize<CS_PacketBabyCallbackRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // Only the first baby with the recalled id is moved; if none matches, both lists stay
            // as they were.
            for (int i = 0; i < oldBabysInfo.Count; i++)
            {
                if (oldBabysInfo[i].id == res.babyid)
                {
                    myBabysInfo.Add(oldBabysInfo[i]);
                    oldBabysInfo.RemoveAt(i);
                    break;
                }
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    //喂养
    private void OnBabyFeedRes(MemoryStream ms)
    {
        CS_PacketBabyFeedRes res = Serializer.Deserialize<CS_PacketBabyFeedRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            for (int i = 0; i < myBabysInfo.Count; i++)
            {
                // Every baby with the matching id gets the new feed value.
                if (res.babyid == myBabysInfo[i].id)
                {
                    myBabysInfo[i].feed = res.feed;
                }
            }
            //扣除道具
            if (res.usersn == RoleManager.Instance.UID)
            {
                BagDataManager.Instance.UseItem(res.itemcode, (uint)res.itemcnt);
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    private void OnBabyPlayRes(MemoryStream ms)
    {
        CS_PacketBabyPlayRes res = Serializer.Deserialize<CS_PacketBabyPlayRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            for (int i = 0; i < myBabysInfo.Count; i++)
            {
                if (res.babyid == myBabysInfo[i].id)
                {
                    myBabysInfo[i].happy = res.happy;
                }
            }
            // As with feeding, only the local player's own play spends the item.
            if (res.usersn == RoleManager.Instance.UID)
            {
                BagDataManager.Instance.UseItem(res.itemcode, (uint)res.itemcnt);
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    //放出与收回
    private void OnBabyOutRes(MemoryStream ms)
    {
        CS_PacketBabyOutRes res = Serializer.Deserialize<CS_PacketBabyOutRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            for (int i = 0; i < myBabysInfo.Count; i++)
            {
                // When a baby is sent out, any other baby shown as out for the same user is
                // cleared, so each user has at most one baby out; e.g. baby 2 out for user 9 while
                // baby 1 was out for 9 leaves baby 1 at 0 and baby 2 at 9.
                if ((res.@out) && (res.babyid != myBabysInfo[i].id) && MyBabyInfo[i].usersn == res.usersn)
                {
                    myBabysInfo[i].usersn = 0;
                }
                if (res.babyid == myBabysInfo[i].id)
                {
                    // A recall (out false) sets the baby's usersn to 0.
                    myBabysInfo[i].usersn = res.@out ? res.usersn : 0;
                }
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }



    //宝宝任务信息
    public static void SendBabyTaskInfoReq()
    {
        // Answered in OnBabyTaskInfoRes, which replaces the task list and refresh time.
        CS_PacketBabyTaskInfoReq req = new CS_PacketBabyTaskInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASKINFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }
    private void OnBabyTaskInfoRes(MemoryStream ms)
    {
        CS_PacketBabyTaskInfoRes res = Serializer.Deserialize<CS_PacketBabyTaskInfoRes>(ms);
        m_TaskRefreshTime = res.sec;
        m_TaskList = res.taskinfo;
        CheckBabyReady();
    }
    private void OnBabyTaskUpdateRes(MemoryStream ms)
    {
        // The payload is ignored; CheckBabyReady still runs on the old task list until the new one
        // arrives.
        SendBabyTaskInfoReq();
        CheckBabyReady();
    }
    private void OnBabyTaskRefreshRes(MemoryStream ms)
    {
        CS_PacketBabyTaskRefreshRes res = Serializer.Deserialize<CS_PacketBabyTaskRefreshRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // On a failed refresh the task list is kept and only the error is reported.
            m_TaskList = res.taskinfo;
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    private void OnBabyTakeTaskRes(MemoryStream ms)
    {
        CS_PacketBabyTaskTakeRes res = Serializer.Deserialize<CS_PacketBabyTaskTakeRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        // Both requests go out whatever the result, so the task list and babies are reloaded from
        // the server either way.
        SendBabyTaskInfoReq();
        GetBabyInfo();
        CheckBabyReady();
    }
    private void OnBabyCompleteTaskRes(MemoryStream ms)
    {
        CS_PacketBabyTaskCompleteRes res = Serializer.Deserialize<CS_PacketBabyTaskCompleteRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        // Only the task list is asked for again here, not the baby info.
        SendBabyTaskInfoReq();
        CheckBabyReady();
    }
    private void OnBabyTaskGetRewardRes(MemoryStream ms)
    {
        CS_PacketBabyTaskGetRes res = Serializer.Deserialize<CS_PacketBabyTaskGetRes>(ms);
        if (res.res != ret_error_code.ERROR_NONE)
        {
            Helper.CheckServerErrorCode(res.res);
        }
        // The reward raises the baby's exp and frees the task, so both are asked for again.
        SendBabyTaskInfoReq();
        GetBabyInfo();
        CheckBabyReady();
    }
    //宝宝进化
    private void OnBabyEvolUpRes(MemoryStream ms)
    {
        CS_PacketBabyEvolRes res = Serializer.Deserialize<CS_PacketBabyEvolRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // Only a successful evolution asks for the baby info again.
            GetBabyInfo();
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    //宝宝重命名
    private void OnBabyRenameRes(MemoryStream ms)
    {
        CS_PacketBabyRenameRes res = Serializer.Deserialize<CS_PacketBabyRenameRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // A missing baby is skipped; otherwise its name is set and firstname cleared.
            BabyInfo baby = GetBaby(res.babyid);
            if (baby != null)
            {
                baby.name = res.name;
                baby.firstname = false;
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
        CheckBabyReady();
    }
    //换装
    private void OnBabyEquipRes(MemoryStream ms)
    {
        CS_PacketBabyAvatarRes res = Serializer.Deserialize<CS_PacketBabyAvatarRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            // Outfits are replaced, the baby's avatarid list is rebuilt from the response's item
            // codes, then the full info is requested again; this handler does not call
            // CheckBabyReady.
            babyAvatars = res.babyavatar;
            BabyInfo baby = GetBaby(res.babyid);
            if (baby != null)
            {
                baby.avatarid.Clear();
                foreach (int itemcode in res.itemcode)
                {
                    baby.avatarid.Add(itemcode);
                }
            }
            GetBabyInfo();
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    #endregion

    #region 相应功能数据处理
    /// <summary>
    /// The baby's feed, happy and activity values, each against the most its level allows (its
    /// row of the baby level table), as the baby windows show them; a level with no row shows
    /// nothing.
    /// </summary>
    public static void ShowValues(BabyInfo baby, UIProgressBar feedBar, UILabel feedLabel, UIProgressBar happyBar, UILabel happyLabel, UIProgressBar activityBar, UILabel activityLabel)
    {
        // A null row for the baby's level returns before any bar or label is touched.
        BabylevelInfo info = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(baby.level, true);
        if (info == null) return;
        ShowValue(feedBar, feedLabel, baby.feed, info.feed);
        ShowValue(happyBar, happyLabel, baby.happy, info.happy);
        ShowValue(activityBar, activityLabel, baby.activity, info.activity);
    }
    private static void ShowValue(UIProgressBar bar, UILabel label, int value, int max)
    {
        // A zero max shows an empty bar instead of dividing by zero; e.g. value 30 of max 120
        // gives 0.25 and the text "30/120".
        bar.value = max == 0 ? 0f : (float)value / max;
        label.text = value + "/" + max;
    }
    private void CheckBabyReady()
    {
        // Both flags start false, so an empty task list leaves neither set.
        m_BabyTaskReady = false;
        m_BabyTaskRewardReady = false;
        for (int i = 0; i < m_TaskList.Count; i++)
        {
            // babyid 0 is a task no baby has taken; it can be started while a baby has no task.
            if (m_TaskList[i].babyid == 0)
            {
                // True when some baby is not the babyid of any task; e.g. babies 1 and 2 with
                // tasks held by 1 and 0 leave baby 2 free, so the flag is set.
                if (myBabysInfo != null && myBabysInfo.Exists(b => !m_TaskList.Exists(t => t.babyid == b.id)))
                {
                    m_BabyTaskReady = true;
                }
            }
            // A taken task whose end time has passed waits for its reward (as BabyTaskItemInfo shows it).
            else if ((uint)m_TaskList[i].sec <= Singleton<Client>.Instance.ServerTime)
            {
                m_BabyTaskRewardReady = true;
            }
        }
        // Sent on every call, whether or not a flag changed.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RedDot);
    }
    #endregion

    
    #region 缓存数据处理
    #region 外饰购物节省点击次数
    /// <summary>
    /// A missing baby id gets an empty list added; the live list is returned, so changes to it
    /// change the cache.
    /// </summary>
    public List<int> GetSavedItems(int babyid)
    {
        if (!shopSavedItem.ContainsKey(babyid))
        {
            shopSavedItem.Add(babyid, new List<int>());
        }
        return shopSavedItem[babyid];
    }
    /// <summary>
    /// Keeps at most one pick per item SubType for each baby; e.g. picking a new hat drops the
    /// earlier hat pick, then adds the new one only if the baby does not already wear it.
    /// </summary>
    public void AddSavedItem(int babyid, int itemid)
    {
        Item i = ItemDataManager.Instance.GetItem(itemid);
        int bodyStatus = (int)BabyData.GetBabyPart(i.SubType);
        if (!shopSavedItem.ContainsKey(babyid))
        {
            shopSavedItem.Add(babyid, new List<int>());
        }
        //先移除已经配置过的相关配置
        foreach (int savedItemCode in shopSavedItem[babyid])
        {
            Item item = ItemDataManager.Instance.GetItem(savedItemCode);
            if (item.SubType == i.SubType)
            {
                // The loop breaks right after the removal, so the list is not enumerated again
                // after it has changed.
                shopSavedItem[babyid].Remove(savedItemCode);
                break;
            }
        }
        if (!GetBaby(babyid).avatarid.Contains(itemid))
        {
            shopSavedItem[babyid].Add(itemid);
        }
    }
    public void RemoveSavedItem(int babyid, int itemid)
    {
        // A missing key gets an empty list first; removing an id that is not there changes
        // nothing.
        Item i = ItemDataManager.Instance.GetItem(itemid);
        if (!shopSavedItem.ContainsKey(babyid))
        {
            shopSavedItem.Add(babyid, new List<int>());
        }
        shopSavedItem[babyid].Remove(itemid);
    }
    /// <summary>
    /// Baby id 0 clears every baby's list; keys stay with empty lists.
    /// </summary>
    public void ClearSavedItems(int babyid = 0)
    {
        if (babyid == 0)
        {
            foreach (List<int> items in shopSavedItem.Values)
            {
                items.Clear();
            }
        }
        else
        {
            if (shopSavedItem.ContainsKey(babyid))
            {
                shopSavedItem[babyid].Clear();
            }
        }
    }
    /// <summary>
    /// Unlike GetSavedItems, a missing baby id returns 0 without adding an entry.
    /// </summary>
    public int GetSavedItemCount(int babyid)
    {
        if (!shopSavedItem.ContainsKey(babyid))
        {
            return 0;
        }
        return shopSavedItem[babyid].Count;
    }

    #endregion

    #endregion
}
