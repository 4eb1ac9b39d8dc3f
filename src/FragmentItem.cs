/*
 * Drives one fragment entry in a list. Awake binds the labels, the icon and two buttons, and
 * SetData must then be called to fill the entry from a BagData. SetData looks up the fragment's
 * config and the item that the fragment combines into. Clicking the entry puts that item on or
 * takes it off RoleManager's Extra role, through OnUse or OnTakeOff, and then reports the entry
 * through the select callback. The combine button only sends a request; afterSynthesis is what
 * later lowers the cached count and redraws the entry with the same rule SetData uses.
 */
using System;
using UnityEngine;
using BELROREN;

public class FragmentItem : LuaBehaviour
{
    UILabel nameLab, countLab;
    UIButton getBtn, synthesisBtn;
    public UITexture iconTex;
    /// <summary>
    /// Shared by the combine request, getItemId and afterSynthesis, and afterSynthesis writes its
    /// Number back, so all three see the same count.
    /// </summary>
    BagData _bagData;
    Item item;
    /// <summary>
    /// Set by SetData. OnClick invokes it with this entry after a clothing or pet change.
    /// </summary>
    MethodCallback2 _OnSelect;
    /// <summary>
    /// Fragment config: number is the count one synthesis costs, and targetid is the item it makes.
    /// </summary>
    BELROREN.FragInfo fragInfo;

    void Awake()
    {
        nameLab = Helper.GetGo(this.gameObject, "lab_name").GetComponent<UILabel>();
        countLab = Helper.GetGo(this.gameObject, "lab_count").GetComponent<UILabel>();
        getBtn = Helper.GetGo(this.gameObject, "btn_get").GetComponent<UIButton>();
        // Handlers are attached in Awake, which runs once, so calling SetData again to reuse the
        // entry does not stack click handlers.
        EventDelegate.Add(getBtn.onClick, onBtnGetClicked);
        synthesisBtn = Helper.GetGo(this.gameObject, "btn_synthesis").GetComponent<UIButton>();
        EventDelegate.Add(synthesisBtn.onClick, onBtnSynthesisClicked);
        iconTex = Helper.GetGo(this.gameObject, "tex_icon").GetComponent<UITexture>();
    }

    public void SetData(BagData bagData, MethodCallback2 onSelect)
    {
        _bagData = bagData;
        _OnSelect = onSelect;
        // Both lookups are used unguarded below and in OnClick, so the bag ID needs a fragment
        // entry and its targetid needs an item.
        fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(bagData.ID);
        item = ItemDataManager.Instance.GetItem(fragInfo.targetid);
        nameLab.text = fragInfo.name;
        // The icon path is built from the target item's Avatar, so the entry shows the item it
        // makes rather than the fragment itself.
        iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        iconTex.MakePixelPerfect();
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only when it is absent, so repeated SetData calls keep
        // reusing the one component.
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        // The 0.9 scale is set after MakePixelPerfect so that the shrink is the last change made
        // to the icon.
        iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 1);
        // Exactly one button ends up active. For example, owning 3 with number 5 shows 3/5 under
        // the first color tag and the get button, while owning 5 or more shows the combine button.
        if (bagData.Number < fragInfo.number)
        {
            countLab.text = string.Format("[FF0000]{0}[-][3CFF00]/{1}[-]", bagData.Number, fragInfo.number);
            synthesisBtn.gameObject.SetActive(false);
            getBtn.gameObject.SetActive(true);
        }
        else
        {
            countLab.text = string.Format("[3CFF00]{0}/{1}[-]", bagData.Number, fragInfo.number);
            getBtn.gameObject.SetActive(false);
            synthesisBtn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Reacts only to Clothing and Pet targets; any other type does nothing and does not call the
    /// select callback. Clothing is compared against TempAvatar at the item's Site, so clicking an
    /// item that is already worn takes it off.
    /// </summary>
    void OnClick()
    {
        if (item.Type == ItemType.Clothing)
        {
            if (RoleManager.Instance.SelfData.TempAvatar[item.Site] == item.ID)
            {
                OnTakeOff();
            }
            else if (RoleManager.Instance.SelfData.TempAvatar[item.Site] != item.ID)
            {
                OnUse();
            }
            _OnSelect(this);
        }
        else if (item.Type == ItemType.Pet)
        {
            if (RoleManager.Instance.SelfData.PetID == item.ID)
            {
                OnTakeOff();
            }
            else
            {
                OnUse();
            }
            _OnSelect(this);
        }
    }

    /// <summary>
    /// Undoes the target item. A pet is cleared to ID 0. A clothing site below 7 gets its default
    /// part back when one exists, and any higher site is set to part 0.
    /// </summary>
    void OnTakeOff()
    {
        if (item.Type == ItemType.Pet)
        {
            RoleManager.Instance.Extra.ChangePet(0);
            RoleManager.Instance.SelfData.PetID = 0;
        }
        else
        {
            int def = 0;
            // inde is the current wing part. A nonzero value suppresses the part-specific
            // animations below.
            int inde = RoleManager.Instance.Extra.Data.GetAvatar(IndependentPart.Wing);
            if (item.Site < 7)
            {
                def = RoleManager.Instance.SelfData.DefaultAvatar[item.Site];
                // A default of 0 means there is none, so ChangePart is skipped and the part shown
                // stays as it is.
                if (def != 0)
                {
                    RoleManager.Instance.Extra.ChangePart(item.Site, def);
                }
                if ((RolePart)item.Site == RolePart.Coat)
                {
                    if (inde == 0)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true);
                    }
                    RoleManager.Instance.SelfData.Avatar[0] = 0;
                }
                else if ((RolePart)item.Site == RolePart.Pant)
                {
                    if (inde == 0)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true);
                    }
                    RoleManager.Instance.SelfData.Avatar[0] = 0;
                }
                else if ((RolePart)item.Site == RolePart.Shoes)
                {
                    if (inde == 0)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true);
                    }
                }
                else if ((RolePart)item.Site == RolePart.One)
                {
                    if (inde == 0)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true);
                    }
                    // Mirrors OnUse, which zeroes Avatar[2] and Avatar[3] when a One item goes on.
                    // Here both defaults are applied and stored again.
                    int defc = RoleManager.Instance.SelfData.DefaultAvatar[2];
                    int defp = RoleManager.Instance.SelfData.DefaultAvatar[3];
                    RoleManager.Instance.Extra.ChangePart(2, defc);
                    RoleManager.Instance.Extra.ChangePart(3, defp);
                    RoleManager.Instance.SelfData.Avatar[2] = defc;
                    RoleManager.Instance.SelfData.Avatar[3] = defp;
                }
                else if ((RolePart)item.Site == RolePart.Hair || (RolePart)item.Site == RolePart.Face)
                {
                    if (inde == 0)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("head", true);
                    }
                }
            }
            else
            {
                if (inde == 0)
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji010", true);
                }
                else
                {
                    // Only reached when wings are on. Both Extra and the role found by UID then
                    // get the same idle animation.
                    if (item.Site == (int)IndependentPart.Wing)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji001", true);
                        if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                        {
                            RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true);
                        }
                    }
                }

                RoleManager.Instance.Extra.ChangePart(item.Site, 0);
            }

            // def is still 0 for sites 7 and up, and for sites with no default, so TempAvatar then
            // reads as empty.
            RoleManager.Instance.SelfData.TempAvatar[item.Site] = def;
            
            // The closing idle animation is chosen in priority order: mount, then Baozuo, then
            // flying, then standing. On a mount, both the rider and the mount play their
            // configured idles.
            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations animInfo = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                RoleManager.Instance.Extra.PlayAnimation(animInfo.AnimationIdle, true);
                RoleManager.Instance.Extra.Mount.PlayAnimation(animInfo.MountAnimationIdle, true);
                if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                {
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation(animInfo.AnimationIdle, true);
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).Mount.PlayAnimation(animInfo.MountAnimationIdle, true);
                }
            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                MountAnimations animInfo = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                RoleManager.Instance.Extra.PlayAnimation(animInfo.AnimationIdle, true);
            }
            else if (RoleManager.Instance.Extra.Data.CanFly())
            {
                RoleManager.Instance.Extra.PlayAnimation("fly", true);
                if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                {
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("fly", true);
                }
            }
            else
            {
                RoleManager.Instance.Extra.PlayAnimation("daiji001", true);
                if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                {
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true);
                }
            }
        }
    }

    /// <summary>
    /// Equips the target item. Clothing is recorded in TempAvatar and applied with ChangePart, and
    /// a pet sets PetID. isfly is read before the change so the end of the method can tell whether
    /// the item switched flying on or off.
    /// </summary>
    void OnUse()
    {
        if (item.Type == ItemType.Clothing)
        {
            bool isfly = RoleManager.Instance.Extra.Data.CanFly();
            RoleManager.Instance.SelfData.TempAvatar[item.Site] = item.ID;
            // The part-specific animations play only when neither the role nor the new item can
            // fly.
            if (!isfly && !item.CanFly)
            {
                if (item.Site < 7)
                {
                    if ((RolePart)item.Site == RolePart.Coat)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true);
                        RoleManager.Instance.SelfData.Avatar[0] = 0;
                        // When a coat goes on and slot 3 is empty, that slot gets its default.
                        // Pant below does the same for slot 2.
                        if (RoleManager.Instance.SelfData.Avatar[3] == 0)
                        {
                            int defp = RoleManager.Instance.SelfData.DefaultAvatar[3];
                            RoleManager.Instance.SelfData.Avatar[3] = defp;
                        }
                    }
                    else if ((RolePart)item.Site == RolePart.Pant)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true);
                        RoleManager.Instance.SelfData.Avatar[0] = 0;
                        if (RoleManager.Instance.SelfData.Avatar[2] == 0)
                        {
                            int defc = RoleManager.Instance.SelfData.DefaultAvatar[2];
                            RoleManager.Instance.SelfData.Avatar[2] = defc;
                        }
                    }
                    else if ((RolePart)item.Site == RolePart.Shoes)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true);
                    }
                    else if ((RolePart)item.Site == RolePart.One)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true);
                        RoleManager.Instance.SelfData.Avatar[2] = 0;
                        RoleManager.Instance.SelfData.Avatar[3] = 0;
                    }
                    else if ((RolePart)item.Site == RolePart.Hair || (RolePart)item.Site == RolePart.Face)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("head", true);
                    }
                }
                else
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji010", true);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji010", true);
                    }
                }
            }

            RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);

            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations animInfo = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                RoleManager.Instance.Extra.PlayAnimation(animInfo.AnimationIdle, true);
                RoleManager.Instance.Extra.Mount.PlayAnimation(animInfo.MountAnimationIdle, true);
            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                MountAnimations animInfo = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                RoleManager.Instance.Extra.PlayAnimation(animInfo.AnimationIdle, true);
            }
            else
            {
                // Only a change in flying status replays an animation. For example, not flying
                // before and able to fly after plays fly; the reverse plays daiji001. No change
                // keeps whatever played above.
                if (!isfly && RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("fly", true);
                }
                else if (isfly && !RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji001", true);
                }
            }
        }
        else if (item.Type == ItemType.Pet)
        {
            RoleManager.Instance.Extra.ChangePet(item.ID);
            RoleManager.Instance.SelfData.PetID = item.ID;
        }
    }

    /// <summary>
    /// The local count is not touched here; afterSynthesis is the method that deducts the cost.
    /// </summary>
    void onBtnSynthesisClicked()
    {
        BELROREN.CS_PacketFragExchangeReq req = new BELROREN.CS_PacketFragExchangeReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_FRAG_EXCHANGE;
        req.itemcode = _bagData.ID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onBtnGetClicked()
    {
        // The BagData is the only window parameter passed.
        UIManager.OpenWindow("FragmentItemTipWindow", new object[] { _bagData });
    }

    public int getItemId()
    {
        return _bagData.ID;
    }

    /// <summary>
    /// Deducts one synthesis cost from the cached count and reapplies SetData's display rule. For
    /// example, with 12 owned and number 5, the count becomes 7 and the combine button stays;
    /// another call gives 2 and swaps to the get button.
    /// </summary>
    public void afterSynthesis()
    {
        long counts = _bagData.Number - fragInfo.number;
        _bagData.Number = counts;
        if (counts < fragInfo.number)
        {
            countLab.text = string.Format("[FF0000]{0}[-][3CFF00]/{1}[-]", counts, fragInfo.number);
            synthesisBtn.gameObject.SetActive(false);
            getBtn.gameObject.SetActive(true);
        }
        else
        {
            countLab.text = string.Format("[3CFF00]{0}/{1}[-]", counts, fragInfo.number);
            getBtn.gameObject.SetActive(false);
            synthesisBtn.gameObject.SetActive(true);
        }
    }
}
