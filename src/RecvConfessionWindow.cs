/*
 * A popup for one received confession, opened with the sender's usersn, nick, content and type,
 * offering to view the sender's profile, refuse or agree. Refuse and agree each send a reply
 * request and close the window at once, without waiting for the server's answer. The type chooses
 * the info-button sprite and which of the two textures is shown, by the same rule as the letter
 * list preview.
 */
using UnityEngine;
using BELROREN;
using Common;
using ProtoBuf;
using System.IO;

public class RecvConfessionWindow : UIWindow
{

    UILabel _titleLabel;
    UILabel _contentLabel;

    /// <summary>
    /// Sender id, used both to open the profile and as sourcesn in the reply requests.
    /// </summary>
    int _usersn;
    string _nick;
    string _content;
    int _type;
    UITexture tex1;
    UITexture tex2;
    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {

    }

    /// <summary>
    /// pars must hold an int, two strings and an int in that order; a missing item or a different
    /// type throws on the index or cast.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _usersn = (int)pars[0];
        _nick = (string)pars[1];
        _content = (string)pars[2];
        _type= (int)pars[3];

        _contentLabel = GetChildComponent<UILabel>("Mask/LabelContent");

        tex1 = GetChildComponent<UITexture>("Mask/other/Tex1");
        tex2 = GetChildComponent<UITexture>("Mask/other/Tex2");
        _titleLabel = GetChildComponent<UILabel>("Mask/LabelTitle");
        _titleLabel.text = _nick;
        _contentLabel.text = _content;


        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick1);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonInfo").onClick, OnInfoClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonRefuse").onClick, OnRefuseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonAgree").onClick, OnAgreeClick);

        // Type 0 shows the first sprite with Tex1; any other value shows the second sprite with
        // Tex2.
        if (_type == 0)
        {
            GetChildComponent<UISprite>("Mask/ButtonInfo").spriteName = "pic_gaobai_tadeziliao_jingbi";
            tex1.gameObject.SetActive(true);
            tex2.gameObject.SetActive(false);
        }
        else
        {
            GetChildComponent<UISprite>("Mask/ButtonInfo").spriteName = "pic_gaobai_tadeziliao_zuanshi";
            tex2.gameObject.SetActive(true);
            tex1.gameObject.SetActive(false);
        }
    }


    protected override void OnClose()
    {
        base.OnClose();
    }

    void OnCloseClick1()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void OnInfoClick()
    {
        SocialSystemMgr.Ins.GoLookPlayer(_usersn);
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// The refusal carries LoversTreeMgr's refusal mail title and content.
    /// </summary>
    void OnRefuseClick()
    {
        CS_PacketCoupleReplyReq req = new CS_PacketCoupleReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
        req.sourcesn = _usersn;
        req.accept = false;
        req.title = Singleton<LoversTreeMgr>.Instance.refusedMailTitle;
        req.content = Singleton<LoversTreeMgr>.Instance.refusedMailContent;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleReplyReq>(req);

        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// The acceptance carries a couple name from GetRandCoupleName.
    /// </summary>
    void OnAgreeClick()
    {
        CS_PacketCoupleReplyReq req = new CS_PacketCoupleReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
        req.sourcesn = _usersn;
        req.accept = true;
        req.couplename = Singleton<LoversTreeMgr>.Instance.GetRandCoupleName();
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleReplyReq>(req);

        UIManager.CloseWindow(_configData.winName);
    }

    void onReplyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleReplynRes res = Serializer.Deserialize<CS_PacketCoupleReplynRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            if (res.accept)
            {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9099)), 0.5f, null);
                UIManager.CloseWindow(_configData.winName);
                Singleton<LoversTreeMgr>.Instance.OpenLoveTreeWithCoupleChange();
            }
            else
            {
                UIManager.CloseWindow(_configData.winName);
            }
        }
        else if (res.res != ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE)
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }
}
