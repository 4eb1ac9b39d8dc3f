/*
 * Drives one row of a social list, built around an existing GameObject whose child widgets are
 * found by name in the constructor. SetData binds a RoleData and a FriendInfo, fills name, level,
 * VIP sprite and head icon, and refreshes the status and distance labels. Selection is shown by
 * fading the second background in or out and by swapping the text colors. Clicking the row passes
 * this item to the select callback unless it is already selected. Clicking the icon selects the
 * row directly. Distance is measured from the position held by SocialSystemMgr.
 */
using System;
using UnityEngine;

class SocialItem
{
    GameObject m_Root;
    UITexture m_Icon;
    UILabel m_LabelName;
    UILabel m_LabelLevel;
    UIToggle m_bgToggle;
    UILabel m_stateLabel;
    UILabel m_distanceLabel;
    UILabel m_lightLabel;
    GameObject m_bg1Sprite;
    GameObject m_bg2Sprite;
    UISprite m_vipSprite;
    RoleData mData;
    BELROREN.FriendInfo mFriendInfo;
    bool m_select = false;
    /// <summary>
    /// Both colors are read once in the constructor: normalColor from the name label and lightColor
    /// from the light label. Selection then switches the three text labels between them.
    /// </summary>
    Color normalColor;
    Color lightColor;
    int curType;
    MethodCallback2 m_OnSelectItem;
    public SocialItem(GameObject go)
    {
        m_Root = go;
        m_Icon = Helper.GetGo(m_Root, "IconHead").GetComponent<UITexture>();
        m_LabelName = Helper.GetGo(m_Root, "LabelName").GetComponent<UILabel>();
        m_LabelLevel = Helper.GetGo(m_Root, "Label_dengji").GetComponent<UILabel>();
        m_bgToggle = Helper.GetGo(m_Root, "Toggle").GetComponent<UIToggle>();
        m_stateLabel = Helper.GetGo(m_Root, "LabelState").GetComponent<UILabel>();
        m_distanceLabel = Helper.GetGo(m_Root, "LabelDistance").GetComponent<UILabel>();
        m_lightLabel = Helper.GetGo(m_Root, "LabelLight").GetComponent<UILabel>();
        m_bg1Sprite = Helper.GetGo(m_Root, "SpriteBg1");
        m_bg2Sprite = Helper.GetGo(m_Root, "SpriteBg2");
        m_vipSprite = Helper.GetGo(m_Root, "SpriteVip").GetComponent<UISprite>();
        normalColor = m_LabelName.color;
        lightColor = m_lightLabel.color;

        UIEventListener.Get(m_Icon.gameObject).onClick = OnButtonIcon;
        UIEventListener.Get(m_Root).onClick = OnClickItem;
        // The second background always stays active; selection only changes its alpha.
        m_bg2Sprite.SetActive(true);
        // m_select starts false, so a new row gets the unselected look: a transparent background
        // and lightColor text.
        this.SetSelect(this.m_select);
    }

    public RoleData Data
    {
        get
        {
            return this.mData;
        }
        private set
        {
        }
    }

    public BELROREN.FriendInfo Info
    {
        get
        {
            return this.mFriendInfo;
        }
        private set
        {
        }
    }

    public void Show(bool b)
    {
        m_Root.SetActive(b);
    }

    /// <summary>
    /// Selected gives an opaque white background and normalColor text. Unselected gives alpha 0 and
    /// lightColor text.
    /// </summary>
    public void SetSelect(bool _sel)
    {
        m_select = _sel;
        if (m_select)
        {
            m_bg2Sprite.GetComponent<UISprite>().color = Color.white;
        }
        else
        {
            m_bg2Sprite.GetComponent<UISprite>().color = new Color(1, 1, 1, 0);
        }
        if (!m_select)
        {
            m_LabelName.color = lightColor;
            m_stateLabel.color = lightColor;
            m_distanceLabel.color = lightColor;
        }
        else
        {
            m_LabelName.color = normalColor;
            m_stateLabel.color = normalColor;
            m_distanceLabel.color = normalColor;
        }
    }
    /// <summary>
    /// Applies the same text-color rule as SetSelect but leaves m_select and the background
    /// unchanged.
    /// </summary>
    public void SetColor(bool _sel)
    {
        if (!_sel)
        {
            m_LabelName.color = lightColor;
            m_stateLabel.color = lightColor;
            m_distanceLabel.color = lightColor;
        }
        else
        {
            m_LabelName.color = normalColor;
            m_stateLabel.color = normalColor;
            m_distanceLabel.color = normalColor;
        }
    }
    /// <summary>
    /// _info must not be null, because its name is read directly. curType is stored before
    /// UpdateStatus runs because that method reads it. Every bind resets the row to unselected.
    /// </summary>
    public void SetData(RoleData data, int type, MethodCallback2 callBack, BELROREN.FriendInfo _info)
    {
        curType = type;
        mData = data;
        mFriendInfo = _info;
        m_OnSelectItem = callBack;
        m_LabelName.text = mFriendInfo.name;
        m_LabelLevel.text = "Lv." + mFriendInfo.level;

        UpdateStatus();
        UpdatePos();
        SetSelect(false);
        // VIP levels 1 to 8 map to sprites "VIP1" to "VIP8". Zero, negative values or 9 and above
        // clear the sprite.
        if (mFriendInfo.viplevel > 0 && mFriendInfo.viplevel < 9)
            m_vipSprite.spriteName = "VIP" + mFriendInfo.viplevel;
        else
            m_vipSprite.spriteName = null;
        RoleData.GetHeadIcon(mFriendInfo.usersn, m_Icon, mFriendInfo.headicon, mFriendInfo.headiconurl, mFriendInfo.md5);
    }
    void OnClickItem(GameObject go)
    {
        // An already-selected row ignores clicks, so the callback fires only for a row that is not
        // selected.
        if (m_select)
            return;
        if (m_OnSelectItem != null)
            m_OnSelectItem(this);
    }
    void OnButtonIcon(GameObject go)
    {
        SetSelect(true);
    }
    string GetDistance()
    {
        // Returns "---" when there is no info or when xpos is 0, which is treated as having no
        // position.
        if (mFriendInfo == null)
            return "---";
        if (mFriendInfo.xpos == 0)
            return "---";
        Vector2 info1Pos = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
        Vector2 info2Pos = new Vector2(mFriendInfo.xpos, mFriendInfo.ypos);
        double dis = SocialSystemMgr.Ins.CalcDistanceByPos(info1Pos, info2Pos);
        // Example: 742.6 gives "742m". 12345.6 truncates to 12345, and 12.345 formats as "12.3km".
        // 250000 gives "250km". Anything above int.MaxValue gives "--"; that test comes before the
        // int cast in the last branch.
        if (dis < 1000)
            return string.Empty + ((int)dis) + "m";
        else if (dis < 100000)
            return string.Format("{0:0.0}km", ((int)dis / 1000f));
        else if (dis > Math.Pow(2.0, 31.0) - 1.0)
        {
            return "--";
        }
        else
            return string.Format("{0}km", ((int)dis / 1000));
    }
    public void UpdatePos()
    {
        m_distanceLabel.text = GetDistance();
    }
    public void UpdateStatus()
    {
        // Around-friend and stranger lists show no status text. Every other type looks up a
        // description from the friend's status.
        if (curType == (int)SocialFirstLabelType.AROUND_FRIEND || curType == (int)SocialFirstLabelType.STRANGER)
        {
            m_stateLabel.text = string.Empty;
        }
        else
        {
            m_stateLabel.text = SocialSystemMgr.Ins.getStateDscByType(mFriendInfo.status);
        }
    }
}
