/*
 * Drives one bag slot for baby items. On click, an avatar item is checked against the current baby
 * (m_babyid) and, if allowed, passed to the select callback; any other item opens the item tip. A
 * successful equip broadcasts MA_BagItemEquip. Every slot listens for that broadcast, so each one
 * runs RefreshSelect and updates its worn marker.
 */
using BELROREN;
using System;
using UnityEngine;

public class BabyBagItem : LuaBehaviour
{
    public UITexture icon;
    public UILabel name;
    public UILabel leftTime;
    public GameObject hasEquip;            //穿戴中图标
    public UILabel EquipedLabel;
    public GameObject select;
    public GameObject male;
    public GameObject femal;
    public GameObject star;
    public UILabel starlabel;
    MethodCallback2 _OnSelect;
    BagData _BagData;
    BabyAvatar _BabyAvatarData;
    Item _ItemData;
    bool _ShowBtn;

    UISprite qualitySpr;
    SoundEffect soundEffect;
    int m_babyid;
    private void Awake()
    {
        qualitySpr = Helper.GetElement<UISprite>(gameObject, "qualitySpr");
        soundEffect = gameObject.GetComponent<SoundEffect>();
        // Each slot registers, so one dispatch refreshes the markers of all live slots; OnDestroy
        // removes the registration.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BagItemEquip, RefreshSelect);

    }

    private void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BagItemEquip, RefreshSelect);
    }

    public void SetData(BagData data, MethodCallback2 onSelect, int babyid)
    {
    }

    void OnClick()
    {
        // Avatar items with a baby chosen (non-zero id) go through the equip checks; anything else
        // opens the tip window.
        if (_ItemData.Type == ItemType.BABY_AVATAR && m_babyid!=0)
        {
            foreach (var ba in BabyManager.Instance.babyAvatars)
            {
                if (ba.itemcode == _ItemData.ID)
                {
                    BabyInfo currentBaby = BabyManager.Instance.GetBaby(m_babyid);
                    // The checks run in order: worn by another baby, then gender (Both matches
                    // any), then the baby's evol must reach the item's Value.
                    if (ba.babyid!=0 && ba.babyid!=m_babyid)
                    {
                        TopUI.Instance.ShowTip(8421);
                    }
                    else if (_ItemData.Gender != Gender.Both && _ItemData.Gender != (Gender)currentBaby.gender)
                    {
                        TopUI.Instance.ShowTip(8420);
                    }
                    else if (_ItemData.Value > currentBaby.evol)
                    {
                        TopUI.Instance.ShowTip(8419);
                    }
                    else
                    {
                        // The callback and broadcast run once for each avatar record whose
                        // itemcode matches.
                        _OnSelect(_ItemData);
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BagItemEquip);
                    }
                }
            }
            return;
        }
        UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
    }

    /// <summary>
    /// Splits seconds into days, hours and minutes. For example, 93784 s gives 1 day 2 hours and
    /// 3700 s gives 1 hour 1 minute. 59 s has minute 0, shown as 1, so under a minute never reads
    /// zero.
    /// </summary>
    string GetTimeText(uint seconds)
    {
        uint day = seconds / 60 / 60 / 24;
        uint hour = seconds / 60 / 60 % 24;

        uint minute = seconds / 60 % 60;
        if (day != 0)
            return string.Format(Helper.GetLanguage(167), day, hour);
        else if (hour != 0)
            return string.Format(Helper.GetLanguage(168), hour, minute);
        else
            return string.Format(Helper.GetLanguage(169), minute + 1);
    }

    void RefreshSelect(object[] _ob)
    {
        if (_ItemData.Type == ItemType.BABY_AVATAR)
        {
            // A one-element array starting at false is passed so a handler can write the equipped
            // flag back into element 0.
            object[] isEquip = new object[1] { false };
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyAvatarSelect, _ItemData.ID,isEquip);
            hasEquip.SetActive((bool)isEquip[0]);
            hasEquip.GetComponent<UISprite>().color = Color.white;
            // When the current baby does not wear it but another baby does, the marker is still
            // shown, in black.
            if (!(bool)isEquip[0])
            {
                foreach (var ba in BabyManager.Instance.babyAvatars)
                {
                    if (ba.itemcode == _ItemData.ID)
                    {
                        
                        if (ba.babyid!=0 && ba.babyid!=m_babyid)
                        {
                            hasEquip.SetActive(true);
                            hasEquip.GetComponent<UISprite>().color = Color.black;
                        }
                    }
                }
                
            }
        }
    }


}
