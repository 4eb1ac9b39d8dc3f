/*
 * A window that lists the player's received love letters in a scrolling table and opens a preview
 * panel for one letter, where the player can view the sender's profile, refuse or agree. The list
 * first comes from LoversTreeMgr's coufessInfo and is replaced whenever a confess-list response
 * arrives. A row click goes through the elementClick delegate passed to setData, reaches
 * OnConfessClick and stores the letter in _curConfessInfo, which the reply buttons then send. A
 * successful refusal removes that letter and rebuilds the table at the same scroll position, and a
 * successful acceptance closes the window.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using BELROREN;
using Common;
using ProtoBuf;

public class MyRecvLoveLetter : UIWindow, ChatInfo.ChatWindowUpdate
{
    /// <summary>
    /// Row click callback; each row calls it with the ConfessInfo it shows, and OnConfessClick is
    /// the only handler the window passes.
    /// </summary>
    public delegate void elementClick(ConfessInfo _info);

    /// <summary>
    /// Rows read from this list; it is set from LoversTreeMgr on open and replaced by each
    /// confess-list response.
    /// </summary>
    List<ConfessInfo> _ConfessInfo;

    /// <summary>
    /// One recycled table row bound to a slot; update reads extParam as the letter list first and
    /// the click delegate second, matching the extras passed to setData.
    /// </summary>
    class ElementLoveLetter : TableView.ElementBase
    {
        UILabel _levelLabel;
        UITexture _iconTexture;
        UILabel _tittleLabel;
        UILabel _contentLabel;
        UILabel _timeLabel;

        ConfessInfo _curConfessInfo;
        elementClick _elementClick;

        /// <summary>
        /// Child widgets are looked up by name once, when the row object is attached; the names
        /// must match the row prefab or Find returns null.
        /// </summary>
        public override void setObject(GameObject o)
        {
            base.setObject(o);

            EventDelegate.Add(root.GetComponent<UIButton>().onClick, OnBgClick);
            _levelLabel = root.transform.Find("LabelLevel").GetComponent<UILabel>();
            _iconTexture = root.transform.Find("TextureIcon").GetComponent<UITexture>();
            _tittleLabel = root.transform.Find("LabelTitle").GetComponent<UILabel>();
            _contentLabel = root.transform.Find("LabelContent").GetComponent<UILabel>();
            _timeLabel = root.transform.Find("LabelTime").GetComponent<UILabel>();

            reset();
        }

        /// <summary>
        /// Only the icon is cleared, so a recycled row does not keep the previous sender's head
        /// picture.
        /// </summary>
        public override void reset()
        {
            _iconTexture.mainTexture = null;
        }

        /// <summary>
        /// Slots at or past the end of the list, or a null list, leave the labels as they were.
        /// </summary>
        public override void update()
        {
            List<ConfessInfo> l = extParam[0] as List<ConfessInfo>;
            _elementClick = extParam[1] as elementClick;

            if (l != null && slot < l.Count)
            {
                _curConfessInfo = l[slot];

                _levelLabel.text = string.Format("Lv.{0}", _curConfessInfo.level);
                RoleData.GetHeadIcon(_curConfessInfo.usersn, _iconTexture, _curConfessInfo.icon, _curConfessInfo.url, _curConfessInfo.md5);
                _tittleLabel.text = string.Format(Helper.GetLanguage(9096), _curConfessInfo.nick);
                _contentLabel.text = _curConfessInfo.content;
                // The age in seconds picks a unit by threshold and rounds up by adding one to the
                // truncated quotient: sec 125 gives 125/60+1 = 3 minutes, sec 7200 gives 3 hours,
                // sec 90000 gives 90000/3600/24+1 = 2 days.
                if (_curConfessInfo.sec < 60 * 60)
                {
                    _timeLabel.text = string.Format(Helper.GetLanguage(2258), _curConfessInfo.sec / 60 + 1);//  分钟前
                }
                else if (_curConfessInfo.sec < 60 * 60 * 24)
                {
                    _timeLabel.text = string.Format(Helper.GetLanguage(2257), _curConfessInfo.sec / 3600 + 1);//小时前
                }
                else if (_curConfessInfo.sec < 60 * 60 * 24 * 365)
                {
                    _timeLabel.text = string.Format(Helper.GetLanguage(2256), _curConfessInfo.sec / 3600 / 24 + 1);//天前
                }
                else
                {
                    _timeLabel.text = string.Format(Helper.GetLanguage(9097), _curConfessInfo.sec / 3600 / 24 / 365 + 1); //年前
                }
            }
        }

        /// <summary>
        /// Relies on update having run for this slot, which sets both the delegate and the letter.
        /// </summary>
        void OnBgClick()
        {
            _elementClick(_curConfessInfo);
        }
    }

    /// <summary>
    /// Holds per-frame callbacks attached through the ChatWindowUpdate interface; created fresh in
    /// OnOpen and destroyed in OnClose.
    /// </summary>
    ChatInfo.UpdateHelp updateHelp;

    UILabel _cntLabel;
    TableView.TableScrollView<ElementLoveLetter> tableScrollView;

    /// <summary>
    /// The letter shown in the preview, set by OnConfessClick; the reply buttons send its usersn
    /// and a successful refusal removes it from the list.
    /// </summary>
    ConfessInfo _curConfessInfo;

    /// <summary>
    /// _mask is the sprite on the Mask object (_base); it is disabled while the preview is open and
    /// enabled again when the preview closes.
    /// </summary>
    UISprite _mask;
    GameObject _base;
    GameObject _preview;
    UILabel _titleLabel;
    UILabel _contentLabel;
    UITexture tex1;
    UITexture tex2;

    /// <summary>
    /// Both packet handlers stay registered from init until OnDestroy, independent of the window
    /// being opened or closed.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CONFESS_LIST, OnConfessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_REPLY, onReplyRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CONFESS_LIST, OnConfessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_REPLY, onReplyRes);
    }

    /// <summary>
    /// Shows the list view with the preview hidden, builds the table from the manager's list and
    /// wires the preview buttons; a null list gives an empty table with count 0.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        updateHelp = new ChatInfo.UpdateHelp();

        _ConfessInfo = Singleton<LoversTreeMgr>.Instance.coufessInfo;


        _base = GetChild("Mask");
        _mask = _base.GetComponent<UISprite>();
        _preview = GetChild("LoveLetterPreview");


        _base.SetActive(true);
        _preview.SetActive(false);


        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);

        tableScrollView = new TableView.TableScrollView<ElementLoveLetter>(
            GetChildComponent<UIScrollView>("Mask/Scroll View"),
            GetChildComponent<UIWidget>("Mask/Scroll View/Container"),
            GetChildComponent<UIWidget>("Mask/Scroll View/Container/Element"), this);

        tableScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Mask/Scroll Bar"));

        if (_ConfessInfo != null)
        {
            // The extras order, list then delegate, is the order ElementLoveLetter.update reads
            // from extParam.
            tableScrollView.setData(_ConfessInfo.Count, _ConfessInfo, new elementClick(OnConfessClick));
        }
        else
        {
            tableScrollView.setData(0, _ConfessInfo, new elementClick(OnConfessClick));
        }

        tex1 = GetChildComponent<UITexture>("LoveLetterPreview/Mask/other/Tex1");
        tex2 = GetChildComponent<UITexture>("LoveLetterPreview/Mask/other/Tex2");

        EventDelegate.Add(GetChildComponent<UIButton>("LoveLetterPreview/Mask/ButtonClose").onClick, OnCloseClick1);
        EventDelegate.Add(GetChildComponent<UIButton>("LoveLetterPreview/Mask/ButtonInfo").onClick, OnInfoClick);
        EventDelegate.Add(GetChildComponent<UIButton>("LoveLetterPreview/Mask/ButtonDel").onClick, OnDelClick);
        EventDelegate.Add(GetChildComponent<UIButton>("LoveLetterPreview/Mask/ButtonRefuse").onClick, OnRefuseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("LoveLetterPreview/Mask/ButtonAgree").onClick, OnAgreeClick);

        _titleLabel = GetChildComponent<UILabel>("LoveLetterPreview/Mask/LabelTitle");
        _contentLabel = GetChildComponent<UILabel>("LoveLetterPreview/Mask/LabelContent");



    }

    protected override void OnClose()
    {
        updateHelp.Destroy();
    }

    void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// Hides the preview and rebuilds the table from the current list, restoring the scroll
    /// progress saved before setData.
    /// </summary>
    void OnCloseClick1()
    {
        _preview.SetActive(false);
        _mask.enabled = true;
        TableView.TableScrollView<ElementLoveLetter>.Progress tempProgress = tableScrollView.GetProgress();
        tableScrollView.setData(_ConfessInfo.Count, _ConfessInfo, new elementClick(OnConfessClick));
        tableScrollView.SetProgress(tempProgress);
    }

    /// <summary>
    /// Fills the preview with the clicked letter; type 0 selects one info-button sprite and Tex1,
    /// any other type the other sprite and Tex2.
    /// </summary>
    void OnConfessClick(ConfessInfo _info)
    {
        _preview.SetActive(true);
        _mask.enabled = false;

        _curConfessInfo = _info;
        _titleLabel.text = _curConfessInfo.nick;
        _contentLabel.text = _curConfessInfo.content;

        if (_curConfessInfo.type == 0)
        {
            GetChildComponent<UISprite>("LoveLetterPreview/Mask/ButtonInfo").spriteName = "pic_gaobai_tadeziliao_jingbi";
            tex1.gameObject.SetActive(true);
            tex2.gameObject.SetActive(false);
        }
        else
        {
            GetChildComponent<UISprite>("LoveLetterPreview/Mask/ButtonInfo").spriteName = "pic_gaobai_tadeziliao_zuanshi";
            tex2.gameObject.SetActive(true);
            tex1.gameObject.SetActive(false);
        }
    }

    void OnInfoClick()
    {
        SocialSystemMgr.Ins.GoLookPlayer(_curConfessInfo.usersn);
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// Sends the same refusal request as OnRefuseClick, with the manager's refusal mail title and
    /// content; the view changes only when onReplyRes reports success.
    /// </summary>
    void OnDelClick()
    {
        CS_PacketCoupleReplyReq req = new CS_PacketCoupleReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
        req.sourcesn = _curConfessInfo.usersn;
        req.accept = false;
        req.title = Singleton<LoversTreeMgr>.Instance.refusedMailTitle;
        req.content = Singleton<LoversTreeMgr>.Instance.refusedMailContent;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleReplyReq>(req);
    }

    void OnRefuseClick()
    {
        CS_PacketCoupleReplyReq req = new CS_PacketCoupleReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
        req.sourcesn = _curConfessInfo.usersn;
        req.accept = false;
        req.title = Singleton<LoversTreeMgr>.Instance.refusedMailTitle;
        req.content = Singleton<LoversTreeMgr>.Instance.refusedMailContent;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleReplyReq>(req);
    }

    /// <summary>
    /// Accepts with a couple name from GetRandCoupleName; the window closes only when the reply
    /// response reports success.
    /// </summary>
    void OnAgreeClick()
    {
        CS_PacketCoupleReplyReq req = new CS_PacketCoupleReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
        req.sourcesn = _curConfessInfo.usersn;
        req.accept = true;
        req.couplename = Singleton<LoversTreeMgr>.Instance.GetRandCoupleName();
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleReplyReq>(req);
    }

    void SendConfessInfoReq()
    {
        CS_PacketCoupleConfessListReq _request = new CS_PacketCoupleConfessListReq();
        _request.id1 = PacketID.SOCIAL_PROTOCOL;
        _request.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;

        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleConfessListReq>(_request);
    }

    /// <summary>
    /// Position is reset to 0 so the protobuf message is read from its start; the table is rebuilt
    /// from the new list without restoring the scroll progress.
    /// </summary>
    void OnConfessListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleConfessListRes res = Serializer.Deserialize<CS_PacketCoupleConfessListRes>(ms);

        _ConfessInfo = res.confessinfo;

        tableScrollView.setData(_ConfessInfo.Count, _ConfessInfo, new elementClick(OnConfessClick));
    }

    /// <summary>
    /// Only ERROR_NONE changes anything: an acceptance closes the window, a refusal drops
    /// _curConfessInfo and returns to the list at the saved scroll progress.
    /// </summary>
    void onReplyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleReplynRes res = Serializer.Deserialize<CS_PacketCoupleReplynRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            if (res.accept)
            {
                UIManager.CloseWindow(_configData.winName);
            }
            else
            {
                _ConfessInfo.Remove(_curConfessInfo);

                _base.SetActive(true);
                _preview.SetActive(false);
                _mask.enabled = true;
                TableView.TableScrollView<ElementLoveLetter>.Progress tempProgress = tableScrollView.GetProgress();
                tableScrollView.setData(_ConfessInfo.Count, _ConfessInfo, new elementClick(OnConfessClick));
                tableScrollView.SetProgress(tempProgress);
            }
        }
    }

    /// <summary>
    /// Returns updateHelp's result, which drives the attached callbacks each frame.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    /// <summary>
    /// Attaching also starts the window's update loop, so the callback begins receiving OnUpdate
    /// calls.
    /// </summary>
    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);

        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }
}
