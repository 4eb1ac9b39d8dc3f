/*
 * Fills the recharge window with either first-pay or normal pay tiers, chosen by whether the
 * player's data has HasFirstPay set. Each tier i goes into the slot named payItem(i+1) with its
 * diamond label and price. Every slot button shares OnClickPayLevel, which turns the slot name
 * back into a list index and asks PayManager to pay for that tier's Id. Opening also shows the
 * riches top bar and hides its scrolling lamp.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 充值管理
/// </summary>
public class Pay : UIWindow
{
    private GameObject m_PayGo;

    private List<FirstPayLevel> m_FirstPayLevelList;

    private List<NormalPayLevel> m_NormalPayLevelList;

    private GameObject m_BtnClose;

    private UISprite m_sprTitle;//标题

    /// <summary>
    /// 走马灯
    /// </summary>
    private TrottingHorseLamp trottingHorseLamp;

    protected override void OnOpen(params object[] pars)
    {
        this.m_PayGo = this._root;
        this.m_BtnClose = Helper.GetGo(this.m_PayGo, "Mask/TopLeft/btnClose"); //返回按钮
        UIEventListener.Get(this.m_BtnClose).onClick = OnClickClosePay;
        this.m_sprTitle = Helper.GetElement<UISprite>(this.m_PayGo, "Mask/TopLeft/Title/Sprite");

        if (!RoleManager.Instance.SelfData.HasFirstPay)
        {
            //显示首充界面
            FillFirstPayData();
        }
        else
        {
            //显示充值界面
            FillNormalPayData();

        }

        TopUI.Instance.Show(TopName.Riches);
        trottingHorseLamp = TopUI.Instance.transform.Find("TrottingHorseLamp").GetComponent<TrottingHorseLamp>();
        trottingHorseLamp.SetVisible(false);

    }


    private void FillNormalPayData()
    {
        m_NormalPayLevelList = PayManager.Ins.NormalPayLevelList;
        m_sprTitle.spriteName = "word_chongzhi";
        string path = "Mask/background/Board/payItem";
        // Tier 0 fills payItem1, tier 1 fills payItem2 and so on, so the board needs one slot per
        // tier in the list.
        for (int i = 0; i < m_NormalPayLevelList.Count; i++)
        {
            GameObject go = Helper.GetGo(this.m_PayGo, path + (i + 1));
            UILabel lab = Helper.GetElement<UILabel>(go, "Label");
            lab.text = m_NormalPayLevelList[i].DiamondsNum.ToString();
            GameObject go_btn = Helper.GetGo(go, "btn");
            UIEventListener.Get(go_btn).onClick = OnClickPayLevel;
            lab = Helper.GetElement<UILabel>(go_btn, "costLab");
            lab.text = "￥" + m_NormalPayLevelList[i].Rmb;
        }
    }

    private void FillFirstPayData()
    {
        m_FirstPayLevelList = PayManager.Ins.FirstPayLevelList;
        m_sprTitle.spriteName = "word_shouchong";
        string path = "Mask/background/Board/payItem";
        for (int i = 0; i < m_FirstPayLevelList.Count; i++)
        {
            GameObject go = Helper.GetGo(this.m_PayGo, path + (i + 1));
            UILabel lab = Helper.GetElement<UILabel>(go, "Label");
            // First-pay tiers show diamonds and multiplier, e.g. DiamondsNum 60 and Times 2 give
            // "60X2".
            lab.text = m_FirstPayLevelList[i].DiamondsNum + "X" + m_FirstPayLevelList[i].Times;

            GameObject go_btn = Helper.GetGo(go, "btn");
            UIEventListener.Get(go_btn).onClick = OnClickPayLevel;
            lab = Helper.GetElement<UILabel>(go_btn, "costLab");
            lab.text = "￥" + m_FirstPayLevelList[i].Rmb;
        }
    }

    private void OnClickClosePay(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }

    private void OnClickPayLevel(GameObject go) 
    {
        // Only the last character of the parent's name is read: payItem3 gives 3, which selects
        // list entry 2.
        int index = int.Parse(go.transform.parent.name.Substring(go.transform.parent.name.Length - 1, 1));

        uint firstPayLevel ;
        // The list is chosen by the same HasFirstPay test as in OnOpen, and the second RequestPay
        // argument is 1 for first-pay tiers and 0 for normal ones.
        if (!RoleManager.Instance.SelfData.HasFirstPay)
        {
            firstPayLevel = m_FirstPayLevelList[index - 1].Id;

            PayManager.Ins.RequestPay(firstPayLevel,1);
        }
        else
        {
            firstPayLevel = m_NormalPayLevelList[index - 1].Id;
            PayManager.Ins.RequestPay(firstPayLevel,0);
        }
        Debugger.Log("firstPayLevel =="+firstPayLevel);
    }
}
