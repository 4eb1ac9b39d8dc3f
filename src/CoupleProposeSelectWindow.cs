/*
 * Lets the player answer a marriage proposal. OnOpen takes the ring item id as its first argument
 * and fills in both names and the ring's icon, cost and text. The yes and no buttons send a
 * marriage reply request carrying accept true or false. The reply handler, registered in OnInit
 * and removed in OnDestroy, closes the window on success, ignores the accept error code, and
 * passes any other code to the shared error check.
 */
using Common;
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CoupleProposeSelectWindow : UIWindow
{
    private UILabel name1Lab;
    private UILabel name2Lab;
    private UITexture itemTex;
    private UILabel countLab;
    private UILabel blessLab;
    private int _ringId;

    protected override void OnInit()
    {
        base.OnInit();

        // Paired with the Unregister in OnDestroy, which must name the same protocol pair and
        // method.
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

        // pars[0] must be a boxed int ring id, or the cast throws.
        _ringId = (int)pars[0];
        name1Lab = GetChildComponent<UILabel>("Mask/Board/lab_name1");
        name2Lab = GetChildComponent<UILabel>("Mask/Board/lab_name2");
        countLab = GetChildComponent<UILabel>("Mask/Board/Item/lab_count");
        blessLab = GetChildComponent<UILabel>("Mask/Board/lab_bless");
        itemTex = GetChildComponent<UITexture>("Mask/Board/Item/tex_icon");

        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, new EventDelegate.Callback(onCloseClick));
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Board/btn_ok").onClick, new EventDelegate.Callback(onYesClick));
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Board/btn_no").onClick, new EventDelegate.Callback(onNoClick));

        name1Lab.text = RoleManager.Instance.SelfData.Name;
        name2Lab.text = Singleton<LoversTreeMgr>.Instance.couplename;

        Item item = ItemDataManager.Instance.GetItem(_ringId);
        // The icon and its separate alpha mask are both looked up by the item's Avatar name, in
        // the ShopPreview and ShopPreviewAlpha folders.
        itemTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        itemTex.MakePixelPerfect();

        // Reuses the alpha component if an earlier open already added it, so repeated opens do not
        // stack components.
        UITextureAlpha texAlpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
        if (texAlpha == null )
        {
            texAlpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
        }
        texAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        // Applied after MakePixelPerfect, so the icon shows at 80% of its texture's pixel size.
        itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

        // Only the first shop entry's cost is shown. With no shop entry, the count label keeps
        // whatever text it had.
        List<ShopItem> shopItemList = ShopDataManager.Instance.GetItemShops(_ringId);
        if (shopItemList.Count > 0)
        {
            countLab.text = shopItemList[0].Cost.ToString();
        }
        // The item's Value fills the placeholder in language text 3072.
        blessLab.text = string.Format(Helper.GetLanguage(3072), item.Value);
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    /// <summary>
    /// The window stays open after sending and closes only when the reply handler sees ERROR_NONE
    /// or the close button is pressed.
    /// </summary>
    private void onYesClick()
    {
        CS_PacketCoupleMarriageReplyReq req = new CS_PacketCoupleMarriageReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY;
        req.accept = true;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void onNoClick()
    {
        CS_PacketCoupleMarriageReplyReq req = new CS_PacketCoupleMarriageReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY;
        req.accept = false;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void onCoupleMarriageReplyRes(MemoryStream ms)
    {
        // Rewinds the stream before deserializing, since the handler cannot rely on where the read
        // position was left.
        ms.Position = 0;
        CS_PacketCoupleMarriageReplyRes res = Serializer.Deserialize<CS_PacketCoupleMarriageReplyRes>(ms);

        // ERROR_COUPLE_MARRIAGEREPLY_ACCEPT leaves the window open with no message, and every
        // other code goes to Helper.CheckServerErrorCode.
        if (res.res == ret_error_code.ERROR_NONE)
        {
            UIManager.CloseWindow(ConfigData.winName);
        }
        else if(res.res == ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_ACCEPT)
        {

        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }
}
