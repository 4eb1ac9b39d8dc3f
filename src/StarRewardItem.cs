/*
 * One star-reward cell. Init fills the labels and icon for a StarReward in a game mode and decides
 * whether it can be claimed now. A click then either sends a claim request or shows a tip. Init
 * must run before any click, because OnClickItem relies on the m_Data and m_CanGet it sets.
 * Claimability comes from the mode's total stars, the next threshold in the star reward table and
 * the list of claimed ids.
 */
using System;
using UnityEngine;
using BELROREN;
using Common;
using XLua;

public class StarRewardItem : ChildWindow
{
    private StarReward m_Data;

    private UILabel m_LabelStarNum;
    private UILabel m_LabelItemNum;
    private UITexture m_Icon;
    private GameObject m_HasGet;
    private GameObject m_CangetTag;
    private UISprite fragmentSpr;

    private GAMEMODE m_Mode;
    private bool m_CanGet;

    public StarRewardItem(GameObject go) : base(go)
    {
        m_LabelStarNum = GetChildComponent<UILabel>("LabelStarNum");
        m_LabelItemNum = GetChildComponent<UILabel>("LabelItemNum");
        m_Icon = GetChildComponent<UITexture>("Texture");
        m_HasGet = GetChild("HasGet");
        m_CangetTag = GetChild("Canget");
        fragmentSpr = GetChildComponent<UISprite>("spr_fragment");
        UIEventListener.Get(this.m_Root).onClick = this.OnClickItem;
    }

    public void Init(GAMEMODE mode, StarReward reward)
    {
        m_Mode = mode;
        m_Data = reward;

        m_LabelStarNum.text = m_Data.starnum.ToString();

        // The reward item depends on gender: maleid for boys, femaleid otherwise. OnClickItem
        // repeats the same choice.
        Item item = ItemDataManager.Instance.GetItem(RoleManager.Instance.SelfData.Gender == Gender.Boy ? m_Data.maleid : m_Data.femaleid);

        m_LabelItemNum.text = Helper.GetItemNumStr(item, m_Data.num);
        // Fragment-type items get no icon or alpha here. Every other type loads its preview and
        // matching alpha texture by Avatar name and hides the fragment sprite.
        if (item.Type == (int)P2P_PROP_TYPE.P2P_PROP_FRAGMENT)
        {
        }
        else
        {
            m_Icon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/"+item.Avatar)+".png");

            UITextureAlpha iconmask = m_Icon.gameObject.GetComponent<UITextureAlpha>();
            // An existing alpha component is reused, so repeated Init calls don't stack
            // components.
            if (iconmask == null)
            {
                iconmask = m_Icon.gameObject.AddComponent<UITextureAlpha>();
            }
            iconmask.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar+".png")));
            fragmentSpr.gameObject.SetActive(false);
        }

        m_Icon.MakePixelPerfect();
        m_Icon.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);

        int earnstar = 0;
        int mode_star = MusicManager.Instance.GetModeSongStars(mode);
        int next_star = DataManager.Instance._starRewardDatas.GetNextNeedStar(mode, mode_star, ref earnstar);

        bool isGotItem = MusicManager.Instance.mGotStarRewards.Contains(m_Data.id);
        // Claimable only when the mode's stars reach the next needed threshold, the id is not yet
        // claimed, and GetNextNeedStar reported this reward's id through earnstar. For example, 30
        // stars, a threshold of 25 and earnstar equal to m_Data.id show the tag.
        m_CanGet = next_star <= mode_star && !isGotItem && (earnstar == m_Data.id);
        m_HasGet.SetActive(isGotItem);
        m_CangetTag.SetActive(m_CanGet);
    }

    private void OnClickItem(GameObject go)
    {
        if (m_CanGet)
        {
            CS_PacketRoomStarGetReq req = new CS_PacketRoomStarGetReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_STAR_GET;
            req.id = m_Data.id;
            Client.Instance._tcpClient.Channel.Send(req);

            // The tag is hidden as soon as the request is sent, without waiting for a reply.
            // m_CanGet keeps its value until Init runs again.
            m_CangetTag.SetActive(false);

            //获取道具
            AliCollection.Instance.Push("ROOM_STAR_GET", () =>
            {
                // Reports the gained item with the same gender-based id and count that Init
                // displayed.
                AliCollection.gainItems(Helper.GetLanguage(9174), RoleManager.Instance.SelfData.Gender == Gender.Boy ? m_Data.maleid : m_Data.femaleid, m_Data.num);
            });
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(414), 0.5f, null);
        }
    }
}
