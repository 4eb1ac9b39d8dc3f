/*
 * Displays a list of item presents fetched from the server. OnOpen binds the widgets and sends a
 * present-log request over the TCP channel. The reply reaches onItemPresentLogRes, which is
 * registered in OnInit and removed in OnDestroy. That handler stores the list in logs and calls
 * showLogs, which clears old rows, clones the template row once per entry and lays out the grid.
 * showLogs reads widget fields that OnOpen sets, so it depends on OnOpen having run first.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Common;
using UnityEngine.UI;
using BELROREN;
using ProtoBuf;
using XLua;


[Hotfix]
public class PresentLogWindow : UIWindow
{
    /// <summary>
    /// Template row inside the grid; showLogs clones it for each entry and skips it when clearing.
    /// </summary>
    GameObject itemGO;
    UIGrid itemGrid;
    UIScrollView itemView;
    UIButton okBtn;

    /// <summary>
    /// Set only by onItemPresentLogRes; showLogs sorts it in place.
    /// </summary>
    private List<ItemPresent> logs;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PRESENT_LOG, onItemPresentLogRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PRESENT_LOG, onItemPresentLogRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnCloseClicked);
        itemGO = GetChild("Mask/Board/log_list/Grid/log");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/log_list/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/log_list");
        // The request carries only the two packet IDs; the reply arrives later through the handler
        // registered in OnInit.
        CS_PacketItemPresentLogReq msg = new CS_PacketItemPresentLogReq();
        msg.id1 = PacketID.ITEM_PROTOCOL;
        msg.id2 = PacketID2.ITEM_PRESENT_LOG;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemPresentLogReq>(msg);
    }

    void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void showLogs()
    {
        // Ascending by sendsec, which is treated below as a count of elapsed seconds.
        logs.Sort(((a, b) =>
        {
            return a.sendsec.CompareTo(b.sendsec);
        }));
        int logIndex = 1;
        // Walks backward because each child is detached inside the loop, which would shift the
        // indices of a forward walk. Deactivating and detaching first takes the row out of the
        // grid at once, since Destroy only takes effect later in the frame.
        for (int i = itemGrid.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = itemGrid.transform.GetChild(i);
            if (child.gameObject != itemGO)
            {
                child.gameObject.SetActive(false);
                child.SetParent(null);
                GameObject.Destroy(child.gameObject);
            }
        }
        foreach (ItemPresent log in logs)
        {
            int timeNum = 0;
            string timeStr = string.Empty;
            // Picks the largest whole unit: 90000 seconds gives 1 day-sized unit, 7200 gives 2
            // hours, and 59 gives 0 minutes, which is raised to 1.
            if (log.sendsec / 86400 >= 1)
            {
                timeNum = log.sendsec / 86400;
                timeStr = Helper.GetLanguage(4113);
            }
            else if (log.sendsec / 3600 >= 1)
            {
                timeNum = log.sendsec / 3600;
                timeStr = Helper.GetLanguage(9130);
            }
            else
            {
                timeNum = log.sendsec / 60;
                if (timeNum == 0)
                {
                    timeNum = 1;
                }
                timeStr = Helper.GetLanguage(2046);
            }

            GameObject go = PrefabManager.Instantiate(itemGO, itemGrid.transform);
            go.name = "log_" + logIndex;
            go.SetActive(true);
            Item item = ItemDataManager.Instance.GetItem(log.itemcode);
            UILabel label = go.GetComponentInChildren<UILabel>();
            // Format arguments in order: player-name colour, sender nick, quality colour, count,
            // item name, total value (Value times count), then the elapsed number and its unit
            // string.
            label.text = string.Format(Helper.GetLanguage(9131),
                ItemDataManager.GetPlayerNameColorStr(), log.nick,
                ItemDataManager.GetQualityColorStr(item.Quality), log.itemcnt,
                item.Name, item.Value * log.itemcnt,
                timeNum, timeStr);
            logIndex++;
        }
        // Reposition lays out the new rows; ResetPosition scrolls the view back to its start.
        itemGrid.Reposition();
        itemView.ResetPosition();
    }

    void onItemPresentLogRes(MemoryStream ms)
    {
        // Rewinds so the deserializer reads the message from its first byte.
        ms.Position = 0;
        CS_PacketItemPresentLogRes msg = Serializer.Deserialize<CS_PacketItemPresentLogRes>(ms);
        // Replaces any earlier list, so each reply fully rebuilds the grid.
        logs = msg.presentlog;
        showLogs();
    }
}
