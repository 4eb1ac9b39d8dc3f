/*
 * Lists the star rewards for one game mode in a grid and reuses the item objects across refreshes.
 * Between OnInit and OnDestroy, every ROOM_STAR_GET packet refreshes the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using Common;

public class StarRewardWindow : UIWindow
{
    UIGrid m_Grid;
    GameObject m_ItemPfb;

    BELROREN.GAMEMODE m_CurMode;
    private List<StarRewardItem> m_RewardItems;

    public StarRewardWindow()
    {
        m_RewardItems = new List<StarRewardItem>();
    }

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
            PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
            PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be the GAMEMODE, since the first parameter is cast without any checks.
        m_CurMode = (BELROREN.GAMEMODE)pars[0];

        m_Grid      = GetChildComponent<UIGrid>("Scroll View/Grid");
        m_ItemPfb   = GetChild("Scroll View/Grid/StarRewardItem");
        // The hidden grid child serves only as the template for cloned items.
        m_ItemPfb.SetActive(false);

        UIEventListener.Get(GetChild("Mask")).onClick = OnClickClose;

        UpdateUI();
    }

    private void UpdateUI()
    {
        SortedList<int, StarReward> starRewardList = Singleton<DataManager>.Instance._starRewardDatas.GetStarRewards(m_CurMode);
        int index = 0;
        // New items are created only when there are fewer items than rewards. For example, with
        // five existing items and three rewards, items 0 to 2 are re-initialized and opened, and
        // items 3 and 4 are closed.
        for (; index < starRewardList.Count; index++)
        {
            StarReward reward  = starRewardList.Values[index];
            if (m_RewardItems.Count <= index)
            {
                GameObject obj = PrefabManager.Instantiate(m_ItemPfb, m_Grid.transform);
                obj.name = index.ToString();
                StarRewardItem item = new StarRewardItem(obj);
                m_RewardItems.Add(item);
            }

            m_RewardItems[index].Init(m_CurMode, reward);
            m_RewardItems[index].Open();
        }
        for(; index< m_RewardItems.Count; index++)
        {
            m_RewardItems[index].Close();
        }
        m_Grid.Reposition();
    }

    private void OnRoomStarGetRes(MemoryStream ms)
    {
        // The packet body is not read; the response only triggers a reload from DataManager.
        UpdateUI();
    }

    private void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
