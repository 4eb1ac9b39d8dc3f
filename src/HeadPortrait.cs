/*
 * Shows the local player's name, level, experience and VIP badge. Clicking the head opens the
 * personal window, and clicking the VIP button opens the recharge window. Awake wires both buttons
 * and registers for role-info refresh messages, which OnDestroy unregisters. OnEnable repaints
 * every field and reloads the head icon each time the panel is shown, while a refresh message only
 * updates the VIP badge.
 */
using UnityEngine;


/// <summary>
/// 玩家头象
/// 包括名字，等级，经验，VIP等
/// </summary>
public class HeadPortrait : LuaBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel popularityLabel;
    public UILabel charmLabel;
    public UILabel expLabel;
    public UIProgressBar expBar;
    public UIButton vipBtn;
    public UIButton headButton;
    public UITexture headTexture;


    void Awake()
    {
        EventDelegate.Add(headButton.onClick, OnClickHeadPortrait);
        EventDelegate.Add(vipBtn.onClick, onBtnVipClicked);
        // Registered in Awake and removed in OnDestroy, so refreshes arrive even while the panel
        // is disabled.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
    }
    private void OnEnable()
    {
        CheckInformation();
        if (RoleManager.Instance.SelfData != null)
            RoleData.GetHeadIcon(RoleManager.Instance.SelfData.ID, headTexture, RoleManager.Instance.SelfData.HeadIcon, RoleManager.Instance.SelfData.HeadIconUrl, RoleManager.Instance.SelfData.HeadIconMd5);
    }
    private void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
    }

    /// <summary>
    /// 刷新信息
    /// </summary>
    void CheckInformation()
    {
        RoleData data = RoleManager.Instance.SelfData;
        if (data != null)
        {
            nameLabel.text = data.Name;
            levelLabel.text = "Lv." + data.Level;
            // The level table is zero-based, so level 1 reads entry 0; that entry's exp is the
            // denominator shown beside the current exp.
            BELROREN.PlayerLevelInfo playerLevelInfo = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(data.Level-1);
            expLabel.text =string.Format("{0}/{1}", data.Exp,playerLevelInfo.exp);
            // The float cast avoids integer division; for example, 150 of 600 exp gives a bar
            // value of 0.25.
            expBar.value = data.Exp / (float)playerLevelInfo.exp;
            // The sprite name is built from the VIP level, such as "VIP3", and is used for the
            // normal, hover and pressed states alike.
            string name = "VIP" + data.VIPLevel;
            vipBtn.normalSprite = name;
            vipBtn.hoverSprite = name;
            vipBtn.pressedSprite = name;
            this.vipBtn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 点击头象界面
    /// </summary>
    void OnClickHeadPortrait()
    {
        BELROREN.UIManager.OpenWindow("PersonalWindow", new object[] { RoleManager.Instance.SelfData });
    }
    /// <summary>
    /// 点击VIP界面
    /// </summary>
    void onBtnVipClicked()
    {
        BELROREN.UIManager.OpenWindow("RechargeWindow", 2);
    }
    void OnRefresh(params object[] pars)
    {
        RoleData data = RoleManager.Instance.SelfData;
        if (data != null)
        {
            string name = "VIP" + data.VIPLevel;
            vipBtn.normalSprite = name;
            vipBtn.hoverSprite = name;
            vipBtn.pressedSprite = name;
            this.vipBtn.gameObject.SetActive(true);
        }
    }
}
