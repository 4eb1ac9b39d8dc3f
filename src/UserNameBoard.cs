/*
 * A name plate that floats on a role and shows its name, VIP sprite, badges and guild, plus short
 * pop-ups for combos, expressions and added exp. SetData must run before the other updates, since
 * they read mData; it also caches the role and camera transforms. UpdatePosition later uses those
 * transforms, through UpdateDepth, to order the panels by distance. Awake registers three message
 * handlers, and OnDestroy removes them and drops the role from the controller that mIsExtra
 * selects. Pop-ups run as string-named coroutines, so a repeated call restarts their hide timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Common;
using BELROREN;


/// <summary>
/// 玩家的名字镶嵌在身上，类似血条，永远面对摄像机
/// </summary>
public class UserNameBoard : LuaBehaviour
{
    public UILabel nameLabel;
    public GameObject lingwu;
    public UIGrid badgeGrid;
    public GameObject badgeGo;
    public GameObject guildGO;
    public UILabel guildNameLab;
    public UITexture guildIconTex;
    public EffectTarget guildIconEff;
    public UISprite m_VipSpr;
    public GameObject m_Perfect;
    public UILabel m_Combo;
    public UISprite m_Expression;

    private Role mData;
    private Transform roleTransform;
    private Transform camTransform;
    /// <summary>
    /// Badge objects reused across UpdateBadge calls; the pool only grows, and entries beyond the
    /// current badge count are deactivated rather than destroyed.
    /// </summary>
    private List<GameObject> mBadgeGoPool = new List<GameObject>();

    public UIPanel panel;

    /// <summary>
    /// Chooses which controller OnDestroy removes mData from; setShow overwrites it.
    /// </summary>
    public bool mIsExtra = false;

    // 血条加分
    public GameObject addExp;
    public UILabel labelAddExp;
    public UILabel labelAddCoupleExp;
    void Awake()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Dance, MsgAction.MA_LingWu, OnLingwu);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Badge, MsgAction.MA_Badge, OnBadge);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
        // The name starts invisible and becomes visible one frame after Start, through setAlpha.
        nameLabel.alpha = 0;
    }

    void OnDestroy()
    {
        if (mIsExtra)
        {
            NameBoradController2.Instance.Remove(mData);
        }
        else
        {
            NameBoardController.Instance.Remove(mData);
        }


        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Dance, MsgAction.MA_LingWu, OnLingwu);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Badge, MsgAction.MA_Badge, OnBadge);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
    }

    #region 初始化

    void Start()
    {
        StartCoroutine(setAlpha());
    }

    public void SetData(Role data)
    {
        // Role exposes transform and gameObject, so this test fails for null and also for a
        // destroyed object, leaving the earlier data in place.
        if (!data)
        {
            return;
        }

        mData = data;
        roleTransform = mData.transform;
        // A camera on the role's parents wins; the main camera is the fallback, and UpdateDepth
        // measures distance from whichever is cached.
        Camera cam = mData.gameObject.GetComponentInParent<Camera>();
        if (!cam)
        {
            cam = CameraControl.Instance.MainCamera;
        }
        camTransform = cam.transform;

        UpdateData();
        UpdateGuild();
    }

    public void UpdateData()
    {
        nameLabel.text = mData.Data.Name;
        m_VipSpr.spriteName = "VIP" + mData.Data.VIPLevel;
        m_VipSpr.gameObject.SetActive(mData.Data.VIPLevel > 0);
        // Puts the VIP sprite just left of the name: label center minus half the label width minus
        // half the sprite width, e.g. x 0, width 120, sprite 40 gives -80.
        m_VipSpr.transform.localPosition = new Vector3(nameLabel.transform.localPosition.x - nameLabel.width / 2 - m_VipSpr.width / 2, m_VipSpr.transform.localPosition.y, m_VipSpr.transform.localPosition.z);
        // Parked far away until the first UpdatePosition moves the board into place.
        transform.localPosition = new Vector3(-10000, -10000, -10000);

        UpdateBadge(mData.Data.BadgeIdLst);
    }

    #endregion

    #region 功参相关

    public void UpdatePosition(Vector3 position)
    {
        transform.position = position;
        UpdateDepth();
    }

    public void UpdateScale(Vector3 scale)
    {
        transform.localScale = scale;
    }

    void UpdateDepth()
    {
        if (roleTransform == null) { return; }
        if (camTransform == null) { return; }

        // Distance times 10000, truncated, keeps differences of 0.0001 units distinct; e.g. 3.5
        // units gives depth -35000 and 2 units gives -20000, so the nearer role gets the higher
        // depth.
        int depth = (int)((roleTransform.position - camTransform.position).magnitude * 10000);
        panel.depth = -1 * depth;
    }


    void OnLingwu(params object[] pars)
    {
    }

    void OnBadge(params object[] pars)
    {
        List<int> _badgeIds = (List<int>)pars[0];
        // pars[0] is the badge ID list and pars[1] the owner's ID; every board receives the
        // message, but only the matching role's board updates.
        if (mData.Data.ID == (int)pars[1])
        {
           UpdateBadge(_badgeIds);
        }
    }
    void onChangeNickRes(System.IO.MemoryStream ms)
    {
        CS_PacketChangeNickRes sPacketChangeNickRes = ProtoBuf.Serializer.Deserialize<CS_PacketChangeNickRes>(ms);
        if (!mData)
        {
            return;
        }
        // Only the local player's board takes the new nickname from the response.
        if (mData.Data.ID == RoleManager.Instance.SelfData.ID)
        {
            mData.Data.Name = sPacketChangeNickRes.newnick;
            UpdateData();
        }
    }


    /// <summary>
    /// 更新英雄榜徽章系统
    /// </summary>
    /// <param name="badgeIds">已有的徽章列表</param>
    void UpdateBadge(List<int> badgeIds)
    {
        if (badgeIds == null) { return; }
        // Sorts the caller's list in place, including the role's own BadgeIdLst, so badges appear
        // in ID order.
        badgeIds.Sort();
        int barNum = 0;
        // barNum ends equal to the badge count and is reused below; e.g. a pool of 5 with 3 badges
        // hides entries 3 and 4.
        for (; barNum < badgeIds.Count; ++barNum)
        {
            GameObject tmp = null;
            if (barNum >= mBadgeGoPool.Count)
            {
                tmp = PrefabManager.Instantiate(badgeGo, badgeGrid.transform);
                mBadgeGoPool.Add(tmp);
            }
            else
            {
                tmp = mBadgeGoPool[barNum];
            }
            tmp.SetActive(true);
            BadgeInfo Info = BadgeMgr.Ins.GetBadgeInfoById(badgeIds[barNum]);
            UITexture tmpTexture = tmp.GetComponent<UITexture>();
            tmpTexture.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Badge/" + Info.pic + ".png"));
            // Set to 104 pixels and later scaled by 0.25, which gives about 26 units on screen.
            tmpTexture.width = tmpTexture.height = 104;

            UITextureAlpha alphaTexture = tmpTexture.gameObject.GetComponent<UITextureAlpha>();
            if (alphaTexture == null)
            {
                alphaTexture = tmpTexture.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaTexture.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("BadgeAlpha/" + Info.pic + ".png")));

            // Only the "{0}_" part is formatted here; the literal {0:D3} is left in the pattern
            // for ImageAnimation to fill with a three-digit frame number.
            ImageAnimation.rebuild(tmpTexture, "Badge/" + string.Format("{0}_", Info.pic) + "{0:D3}.png", "BadgeAlpha/" + string.Format("{0}_", Info.pic) + "{0:D3}.png", 0.1f);

			tmpTexture.transform.localScale = new Vector3(0.25f, 0.25f, 1);
        }
        for (int i = barNum; i < mBadgeGoPool.Count; ++i)
        {
            mBadgeGoPool[i].SetActive(false);
        }
        // Repositioning after the activation changes keeps hidden badges from leaving gaps in the
        // grid.
        badgeGrid.Reposition();

    }


    public void UpdateGuild()
    {
        // The ID becomes 0 when there is no guild info or the guild ID is 0, and any ID of 0 or
        // less hides the guild row.
        int guildIconId = mData.Data.GuildInfo == null || mData.Data.GuildInfo.guildid == 0 ? 0 : mData.Data.GuildInfo.icon;
        if (guildIconId <= 0)
        {
            guildGO.SetActive(false);
            return;
        }
        GuildBadge badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(guildIconId, true);
        guildNameLab.text = mData.Data.GuildInfo.guildname;
        guildIconTex.mainTexture = ResourceLoader.Load<Texture>("UI/LD/GuildIconPreview/" + badge.model + ".png");
        UITextureAlpha alphaTexture = guildIconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alphaTexture == null)
        {
            alphaTexture = guildIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alphaTexture.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + badge.model + ".png")));

        // Places the icon left of the centered guild name using integer widths; e.g. name width
        // 100 and icon width 64 give x = -(50 + 16) = -66.
        guildIconTex.transform.localPosition = new Vector3(-(guildNameLab.width / 2 + guildIconTex.width / 4), guildIconTex.transform.localPosition.y, guildIconTex.transform.localPosition.z);
        
        guildGO.SetActive(true);

        int effId = badge.effect;

        // A positive effect ID shows that effect; otherwise any effect from a previous guild is
        // hidden.
        if (effId > 0)
        {
            guildIconEff.setEffectId(effId);
            guildIconEff.ShowEffect(0f);
        }
        else
        {
            guildIconEff.HideEffect();
        }
        // A relative shift upward to make room for the guild row; it adds 30 again on each call
        // that reaches this line.
        panel.transform.localPosition = new Vector3(panel.transform.localPosition.x, panel.transform.localPosition.y + 30, panel.transform.localPosition.z);
    }


    IEnumerator setAlpha()
    {
        // Waits one frame before showing the name.
        yield return 0;
        nameLabel.alpha = 1;
    }

    public void setShow(bool show,bool isExtra)
    {
        mIsExtra = isExtra;

		gameObject.SetActive(show);
        // Sets the panel's render queue to start at 0.
        panel.renderQueue = UIPanel.RenderQueue.StartAt;
        panel.startingRenderQueue = 0;

        if (show && !gameObject.activeSelf)
        {
            nameLabel.alpha = 0;
            StartCoroutine(setAlpha());
        }
    }
    #endregion
    #region 连击
    public void OnCombo(int num, int type = 0)
    {
        string strAni = "ScoreBeat";
        // Type 0 plays ScoreBeat2 with the combo sprite, and other types play ScoreBeat with the
        // perfect sprite.
        if (type == 0)
        {
            strAni = "ScoreBeat2";
        }
        m_Perfect.gameObject.SetActive(true);
        // Stopping first lets a new hit restart an animation that is still playing.
        if (m_Perfect.GetComponent<Animation>().IsPlaying(strAni))
        {
            m_Perfect.GetComponent<Animation>().Stop();
        }
        m_Perfect.GetComponent<Animation>().Play(strAni);
        m_Combo.gameObject.SetActive(true);
        m_Combo.text = num.ToString();
        if (m_Combo.GetComponent<Animation>().IsPlaying(strAni))
        {
            m_Combo.GetComponent<Animation>().Stop();
        }
        m_Combo.GetComponent<Animation>().Play(strAni);
        if (type == 0)
        {
            m_Perfect.GetComponent<UISprite>().spriteName = "pic_notes_combo";
        }
        else
        {
            m_Perfect.GetComponent<UISprite>().spriteName = "pic_notes_perfect_ju";
        }
        m_Perfect.GetComponent<UISprite>().MakePixelPerfect();
        
        // Named coroutines can be stopped by name, so each combo resets the 3-second hide timer.
        StopCoroutine("HideCombo");
        StartCoroutine("HideCombo");
    }

    IEnumerator HideCombo()
    {
        yield return new WaitForSeconds(3f);
        m_Perfect.gameObject.SetActive(false);
        m_Combo.gameObject.SetActive(false);
    }
    #endregion

    #region 留言板上显示表情
    public void OnExpression(int expression)
    {
        m_Expression.gameObject.SetActive(true);
        // Values 1 to 4 pick a sprite; any other value hides it at once, yet the hide timer still
        // restarts.
        switch (expression)
        {
            case 1:
                m_Expression.spriteName = "biaoqing_002";
                break;
            case 2:
                m_Expression.spriteName = "biaoqing_001";
                break;
            case 3:
                m_Expression.spriteName = "biaoqing_003";
                break;
            case 4:
                m_Expression.spriteName = "biaoqing_004";
                break;
            default:
                m_Expression.gameObject.SetActive(false);
                break;
        }
        StopCoroutine("HideExpression");
        StartCoroutine("HideExpression");
    }

    IEnumerator HideExpression()
    {
        yield return new WaitForSeconds(3f);
        m_Expression.gameObject.SetActive(false);
    }
    #endregion

    #region 队伍变化
    public void ChangeTeam(TEAMIDX team)
    {
        if (team == BELROREN.TEAMIDX.TEAM_RED)
        {
            // Colors are written as 0–255 channel values divided by 255.
            nameLabel.effectColor = new Color(210 / 255.0f, 12 / 255.0f, 48 / 255.0f);
            nameLabel.color = new Color(1.0f, 200 / 255.0f, 202 / 255.0f);
        }
        else if (team == BELROREN.TEAMIDX.TEAM_BLUE)
        {
            nameLabel.effectColor = new Color(49 / 255.0f, 106 / 255.0f, 239 / 255.0f);
            nameLabel.color = new Color(122 / 255.0f, 254 / 255.0f, 1.0f);
        }
        else
        {
            nameLabel.effectColor = new Color(104 / 255.0f, 69 / 255.0f, 103 / 255.0f);
            nameLabel.color = Color.white;
        }
    }
    #endregion

    #region 血条加分
    public void AddExp(int exp, int coupleexp)
    {
        // Language entries 8055 and 8056 are format strings that receive the amounts as {0}.
        labelAddExp.text = string.Format(Helper.GetLanguage(8055),exp);
        labelAddCoupleExp.text = string.Format(Helper.GetLanguage(8056), coupleexp);
        if (coupleexp > 0)
        {
            labelAddCoupleExp.gameObject.SetActive(true);
        }
        else
        {
            labelAddCoupleExp.gameObject.SetActive(false);
        }
        StopCoroutine("UpdataAddExp");
        StartCoroutine("UpdataAddExp");
    }
    IEnumerator UpdataAddExp()
    {
        labelAddExp.alpha = 1;
        labelAddCoupleExp.alpha = 1;

        // Starts at (-100, -100, 0) and iTween moves it toward (-100, 0, 0); the texts stay opaque
        // for 2 seconds and then fade.
        addExp.transform.localPosition = new Vector3(-100, -100, 0);
        addExp.SetActive(true);
        iTween.moveTo(addExp, 2, 0, new Vector3(-100, -0, 0));
        yield return new WaitForSeconds(2f);
        // Alpha drops 0.1 every 0.05 seconds from 1 until it is about 0.1, roughly nine steps or
        // half a second, then the group is hidden.
        while (labelAddExp.alpha > 0.1)
        {
            labelAddExp.alpha -= 0.1f;
            labelAddCoupleExp.alpha -= 0.1f;
            yield return new WaitForSeconds(0.05f);
        }
        addExp.SetActive(false);
    }
    #endregion
}
