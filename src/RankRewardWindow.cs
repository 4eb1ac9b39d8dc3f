/*
 * Shows the rank reward list window. On open it finds its widgets, reads a single description
 * string from the first rank reward entry, and splits that string so the first part is the tip
 * label and each later part becomes its own row in a scrollable grid.
 */
using System;
using UnityEngine;
using System.Linq;
using BELROREN;

/// <summary>
/// 排行榜奖励一览窗口
/// </summary>
public class RankRewardWindow : UIWindow
{
    //参与排行榜的奖励栏描述
    private string rewardDesc;
    //关闭按钮
    private UIButton btnClose;
    //grid面板
    private UIGrid grid;
    //提示奖励栏
    private UILabel labTips;
    //奖励栏pfb
    private GameObject labItemPfba;

    /// <summary>
    /// 窗口打开初始化相关
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {

        labTips = Helper.GetElement<UILabel>(Root, "Mask/BottomRight/Board/labRewardTip");
        btnClose = Helper.GetElement<UIButton>(Root, "Mask/BottomRight/btnClose");
        grid = Helper.GetElement<UIGrid>(Root, "Mask/BottomRight/Board/DragablePanel/Grid");
        labItemPfba = Helper.GetGo(Root, "Mask/BottomRight/Board/DragablePanel/Grid/labItem");

        // Only the first entry returned by Values is used, and Linq's First throws if there are no
        // entries.
        rewardDesc=Singleton<DataManager>.Instance._rankRewardInfo.GetUnits().Values.First().desc;

        EventDelegate.Add(btnClose.onClick, OnClickClose);
        base.OnOpen(pars);

        UpdateRewardInfo();
    }


    /// <summary>
    /// 更新奖励信息面板
    /// </summary>
    private void UpdateRewardInfo()
    {
        // For example, "A|B|C" puts "A" in the tip label and makes two rows, "B" and "C".
        string[] rewardDescArr = rewardDesc .Split( '|');
        labTips .text = rewardDescArr[0];
        for (int i=1;i< rewardDescArr.Length;i++)
        {
            GameObject itemLab=  PrefabManager.Instantiate(labItemPfba, grid.transform);
            // The clone is activated so it shows even when the template row is hidden.
            itemLab.SetActive(true);
            itemLab.GetComponentInChildren<UILabel>().text = rewardDescArr[i]  ;
        }

        // The scroll view is reset before the grid lays out the new rows.
        grid.GetComponentInParent<UIScrollView>().ResetPosition();
        grid.Reposition();
    }


    /// <summary>
    /// 点击关闭窗口按钮
    /// </summary>
    private void OnClickClose()
    {
        UIManager.CloseWindow(UINames.RankRewardWindow.ToString(), true);
    }

}
