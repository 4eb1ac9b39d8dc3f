using UnityEngine;
using XLua;

public class ChatInviteUserInfo : UserInfo
{

    /// <summary> 角色名称标签</summary>
    public UILabel nameLabel;

    /// <summary> 角色等级标签 </summary>
    public UILabel levelLabel;

    /// <summary> 分隔线</summary>
    public UISprite separator;

    /// <summary>角色头像贴图</summary>
    public UITexture headTexture;

    /// <summary>信息点击时的回调</summary>
    public event OnUintChange onClick;

    /// <summary>
    /// 数据的实际设置回调
    /// </summary>
    /// <param name="data">数据</param>
    public override void SetData(RoleData data)
    {
        // The base call must come first, since the labels below read mData, which only the base
        // sets.
        base.SetData(data);
        nameLabel.text = mData.Name;
        levelLabel.text = mData.Level.ToString();
        // The icon is looked up by role ID and loaded into headTexture.
        RoleData.GetHeadIcon(data.ID, headTexture);
    }

    /// <summary>
    /// 分隔线显示设置
    /// </summary>
    /// <param name="visible">显示or隐藏</param>
    public void SetSeparatorState(bool visible)
    {
        separator.gameObject.SetActive(visible);
    }

    /// <summary>
    /// 点击的逻辑回调
    /// </summary>
    public override void OnClick()
    {
        // With no subscriber a click does nothing; the ID is cast from the role ID to uint for the
        // handler.
        if (onClick != null)
            onClick((uint)mData.ID);
    }
}
