/*
 * Shows a pending proposal with the names, the ring icon, its cost with a diamond or gold marker,
 * and the ring's text, and starts a background effect one frame after opening. With one argument
 * (the ring id) it shows the player's and partner's names. With three arguments it uses the two
 * given names and closes itself after 8 seconds. The marriage reply handler, registered in OnInit
 * and removed in OnDestroy, swaps the board for a Fail panel on a refusal and closes the window on
 * the accept error code.
 */
using Common;
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CoupleProposeWaitingWindow : UIWindow
{
    private UILabel name1Lab;
    private UILabel name2Lab;
    private UITexture itemTex;
    private UILabel countLab;
    private UILabel blessLab;
    private UILabel name1FailLab;
    private UILabel name2FailLab;
    private GameObject failGO;
    private GameObject boardGO;
    private GameObject bgGO;
    private GameObject diamondGO;
    private GameObject goldGO;
    private int _ringId;

    protected override void OnInit()
    {
        base.OnInit();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, onCoupleMarriageReplyRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, onCoupleMarriageReplyRes);

        base.OnDestroy();
    }
    
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // pars[0] must be a boxed int ring id in every call form, or the cast throws.
        _ringId = (int)pars[0];
        failGO = GetChild("Mask/Fail");
        boardGO = GetChild("Mask/Board");
        bgGO = GetChild("Mask/Background");
        diamondGO = GetChild("Mask/Board/Item/spr_diamond");
        goldGO = GetChild("Mask/Board/Item/spr_gold");
        name1Lab = GetChildComponent<UILabel>("Mask/Board/lab_name1");
        name2Lab = GetChildComponent<UILabel>("Mask/Board/lab_name2");
        countLab = GetChildComponent<UILabel>("Mask/Board/Item/lab_count");
        blessLab = GetChildComponent<UILabel>("Mask/Board/lab_bless");
        itemTex = GetChildComponent<UITexture>("Mask/Board/Item/tex_icon");
        name1FailLab = GetChildComponent<UILabel>("Mask/Fail/lab_name1_fail");
        name2FailLab = GetChildComponent<UILabel>("Mask/Fail/lab_name2_fail");

        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, new EventDelegate.Callback(onCloseClick));
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Fail/ButtonClose2").onClick, new EventDelegate.Callback(onCloseClick));
        // Any other argument count sets neither name label, and the fail labels then copy whatever
        // text the name labels already held.
        if (pars.Length == 1)
        {
            name1Lab.text = RoleManager.Instance.SelfData.Name;
            name2Lab.text = Singleton<LoversTreeMgr>.Instance.couplename;
        }
        else if (pars.Length == 3)
        {
            // "as" leaves a name null if that argument is not a string.
            string name1 = pars[1] as string;
            string name2 = pars[2] as string;
            name1Lab.text = name1;
            name2Lab.text = name2;
            // Only the three-argument form gets the auto-close timer.
            Singleton<TimerManager>.Instance.AddTimer(8.0f, cbClose);
        }

        // The Fail panel repeats the same two names, copied after either branch has set them.
        name1FailLab.text = name1Lab.text;
        name2FailLab.text = name2Lab.text;

        Item item = ItemDataManager.Instance.GetItem(_ringId);
        itemTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        itemTex.MakePixelPerfect();

        UITextureAlpha texAlpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
        if (texAlpha == null)
        {
            texAlpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
        }
        // The alpha mask comes from ShopPreviewAlpha under the same Avatar name as the icon, and
        // the existing component is reused if present.
        texAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

        List<ShopItem> shopItemList = ShopDataManager.Instance.GetItemShops(_ringId);
        if (shopItemList.Count > 0)
        {
            countLab.text = shopItemList[0].Cost.ToString();
            // Any cost type other than Diamond shows the gold marker, and only one of the two
            // markers is ever active.
            if (shopItemList[0].CostType == CostType.Diamond)
            {
                goldGO.SetActive(false);
                diamondGO.SetActive(true);
            }
            else
            {
                diamondGO.SetActive(false);
                goldGO.SetActive(true);
            }
        }
        blessLab.text = string.Format(Helper.GetLanguage(3072), item.Value);

        // cbShowEff runs one frame later and triggers the effect on Mask/Background/Tex1.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbShowEff);
    }

    private void cbShowEff(object[] pars)
    {
        EffectTarget effect = GetChildComponent<EffectTarget>("Mask/Background/Tex1");
        effect.ShowEffect();
    }

    private void cbClose(object[] pars)
    {
        UIManager.CloseWindow("CoupleProposeWaitingWindow");
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow("CoupleProposeWaitingWindow");
    }

    private void onCoupleMarriageReplyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleMarriageReplyRes res = Serializer.Deserialize<CS_PacketCoupleMarriageReplyRes>(ms);

        // On ERROR_NONE, accept true changes nothing here. Accept false hides the background and
        // board, shows the Fail panel and plays its effect, leaving ButtonClose2 as the way to
        // close. ERROR_COUPLE_MARRIAGEREPLY_ACCEPT closes the window, and other codes are ignored
        // without a message.
        if (res.res == ret_error_code.ERROR_NONE)
        {
            if (!res.accept)
            {
                bgGO.SetActive(false);
                boardGO.SetActive(false);
                failGO.SetActive(true);
                EffectTarget effect = GetChildComponent<EffectTarget>("Mask/Fail/Tex2");
                effect.ShowEffect();
            }
        }
        else if (res.res == ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_ACCEPT)
        {
            UIManager.CloseWindow(ConfigData.winName);
        }
    }
}
