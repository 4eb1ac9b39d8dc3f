/*
 * Shows the comments on one media item and lets the player post a new one. Opening with a media id
 * builds a paged scroll list with varying row heights. The list is backed by an AdditiveMediaBag
 * that was given RequestReViewLog as its page request. Scrolling to the bottom calls the bag's
 * SendMsg, and each MEDIACOMMENT_GET reply feeds a page into the bag and refreshes the list. A
 * successful post reply builds a local comment with the player's name and the current time and
 * puts it at the front, without reloading from the server. Update callbacks attached from outside
 * run from OnUpdate through a shared ChatInfo.UpdateHelp.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using UnityEngine;

public class CommentPhotoWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    #region 私聊
    private GameObject btnSend;
    private GameObject btnClose;
    private UIButton privateExpressionButton;
    private UIInput privateInput;
    #endregion

    ulong mediaId;
    MEDIA_RECORD_TYPE CurMediaType;

    protected override void OnInit()
    {
        // Must pass the same method groups as the Unregister calls in OnDestroy, or the dispatcher
        // keeps handlers for a destroyed window.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, OnSendCommentRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIACOMMENT_GET, OnGotMediaLogRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, OnSendCommentRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIACOMMENT_GET, OnGotMediaLogRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed ulong, because an unboxing cast of a boxed int or long throws
        // InvalidCastException. An empty pars throws IndexOutOfRangeException.
        mediaId  = (ulong)pars[0];

        // The height cache and update helper are rebuilt on every open, so heights measured for an
        // earlier media item are not reused.
        cellheightcash = new Dictionary<int, int>();
        updateHelp = new ChatInfo.UpdateHelp();
        InitElement();
        base.OnOpen(pars);
    }

    private void InitElement()
    {
        btnSend = Helper.GetGo(_root, "PrivateUI/ButtonSend");
        btnClose = Helper.GetGo(_root, "Mask/BtnClose");

        privateExpressionButton = GetChildComponent<UIButton>("PrivateUI/ButtonExpression");
        privateInput = GetChildComponent<UIInput>("PrivateUI/InputChat");
        EventDelegate.Add(privateInput.onChange, PrivateInputOnChange);

        UIEventListener.Get(privateExpressionButton.gameObject).onClick = OnExpressionButtonClick;

        UIEventListener.Get(btnSend).onClick          = OnClickSendComment;
        UIEventListener.Get(btnClose).onClick         = OnClickCloseUI;

        //reView
        reViewScrollView = new TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord>(
        GetChildComponent<UIScrollView>("Mask/Board/pinglun/pinglun"),
        GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board"),
        GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board/element"), this);
        // DiffHeight makes the table ask GetreViewCellHeight for each slot's height instead of
        // using one fixed height.
        reViewScrollView.setCellType(TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord>.CellType.DiffHeight, GetreViewCellHeight);
        reViewScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Mask/Board/pinglun/Scroll Bar"));
        reViewHeight = new CommentAndPraiseLogWindow.CalcHeight(GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board/element"));
        // The bag holds the loaded comments in display order and uses RequestReViewLog to fetch a
        // page by number.
        reViewBags = new AdditiveMediaBag<MediaComment>(RequestReViewLog);
        reViewScrollView.enterbottomdownEvent = reViewScrollToEnd;
        // Binds the table to whatever the bag holds now. Later pages arrive through
        // OnGotMediaLogRes.
        setreViewScrollView();
    }

    private TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord> reViewScrollView;//留言
    private CommentAndPraiseLogWindow.CalcHeight reViewHeight;
    private AdditiveMediaBag<MediaComment> reViewBags;
    private Dictionary<int, int> cellheightcash;
    /// <summary>
    /// Measures each comment once with the CalcHeight template and caches the result under the
    /// comment's hash code. Two entries with equal hash codes share one cached height.
    /// </summary>
    private int GetreViewCellHeight(int slot)
    {
        if (!cellheightcash.ContainsKey(reViewBags.data[slot].GetHashCode()))
        {
            cellheightcash[reViewBags.data[slot].GetHashCode()] = reViewHeight.getHeight(getreViewContent(reViewBags.data[slot]));
        }
        return cellheightcash[reViewBags.data[slot].GetHashCode()];
    }
    private void reViewScrollToEnd()
    {
        reViewBags.SendMsg();
    }
    /// <summary>
    /// Saves the scroll progress before setData and restores it afterwards, so adding a page keeps
    /// the view in place. Passing false leaves the table wherever setData puts it.
    /// </summary>
    private void setreViewScrollView(bool save = true)
    {
        TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord>.Progress invar = reViewScrollView.GetProgress();
        reViewScrollView.setData(reViewBags.data.Count, new Action<int, CommentAndPraiseLogWindow.PraiseRecord>(updatereViewCell));
        if (save)
        {
            reViewScrollView.SetProgress(invar);
        }
    }
    private void updatereViewCell(int slot, CommentAndPraiseLogWindow.PraiseRecord cell)
    {
        cell._name.text = reViewBags.data[slot].name;
        cell._content.text = getreViewContent(reViewBags.data[slot]);
        // The time label repeats the marked-up name, followed by the date from GetTimeText in
        // full-width parentheses.
        cell._time.text = string.Format("[00]{0}[-a]", cell._name.text) + string.Format("（{0}）", CommentAndPraiseLogWindow.GetTimeText(reViewBags.data[slot].date));
        cell.reset();
    }
    private string getreViewContent(MediaComment info)
    {
        // The same string goes to the height calculator and to the cell, so the measured height
        // matches the text shown.
        return string.Format("[00]{0}[-a] \n{1}", info.name, info.content);
    }

    private void RequestReViewLog(int page)
    {
        CS_PacketMediaRecordReq req = new CS_PacketMediaRecordReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIACOMMENT_GET;
        req.type = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
        // The request field is signed, so ids above long.MaxValue would be sent as negative
        // values.
        req.media_id = (long)mediaId;
        req.pageno = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnClickCloseUI(GameObject go)
    {
        UIManager.CloseWindow(UINames.CommentPhotoWindow.ToString(), true);
    }
    /// <summary>
    /// 发送评论
    /// </summary>
    void OnClickSendComment(GameObject go)
    {
        // Only an empty input is rejected, so a message of spaces still gets sent.
        if (string.IsNullOrEmpty(privateInput.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2314), 0.5f);
            return;
        }

        CS_PacketEvaluateMediaReq req = new CS_PacketEvaluateMediaReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIA_EVALUATE;
        req.type = EVALUATE_TYPE.EVALUATE_COMMENT;
        req.mediaid = mediaId;
        // The text passes through ValidateText before sending. The input is then cleared without
        // waiting for the server's reply.
        req.content = ChatManager.Instance.ValidateText(privateInput.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        privateInput.value = string.Empty;
    }


    void OnExpressionButtonClick(GameObject _ob)
    {
        UIManager.OpenWindow("InputExpression", new MethodCallback2(InsertExpression));
    }

    void PrivateInputOnChange()
    {
        if (string.IsNullOrEmpty(privateInput.value)) return;
        // Writes back the text returned by CheckMessageLength, which reads the input's label cast
        // to MyUILabel.
        privateInput.value = ChatManager.Instance.CheckMessageLength(privateInput.label as MyUILabel);
    }

    void InsertExpression(object _ob)
    {
        Debugger.Log(_ob as string);
        string face = _ob as string;
        UIInput input = privateInput;
        // face is null when the expression window passes a non-string, and nothing is inserted
        // then.
        if (!string.IsNullOrEmpty(face) && input != null)
            input.value += face;
    }

    private void OnSendCommentRes(System.IO.MemoryStream res)
    {
        CS_PacketEvaluateMediaRes rsp = ProtoBuf.Serializer.Deserialize<CS_PacketEvaluateMediaRes>(res);
        if (rsp.res == ret_error_code.ERROR_NONE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2315), 0.5f);

            //刷新
            MediaComment pr = new MediaComment();
            pr.content = rsp.content;
            // Unix seconds from the local clock: Ticks count 100 ns units, so dividing by
            // 10,000,000 gives seconds (e.g. 15,000,000,000 ticks → 1,500 s).
            pr.date = (int)((DateTime.UtcNow - new DateTime(1970, 1, 1)).Ticks / 10000000);
            pr.time = 0;
            pr.id = 0;
            pr.usersn = RoleManager.Instance.SelfData.ID;
            pr.name = RoleManager.Instance.SelfData.Name;
            pr.type = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
            // The new comment goes to the front of the bag. Calling setreViewScrollView(false)
            // skips restoring the old scroll position.
            reViewBags.AddDataToBegin(pr);
            setreViewScrollView(false);
        }
    }


    private void OnGotMediaLogRes(System.IO.MemoryStream res)
    {
        // Rewinds the stream before deserializing. OnSendCommentRes deserializes without
        // rewinding.
        res.Position = 0;
        CS_PacketMediaRecordRes rsp = ProtoBuf.Serializer.Deserialize<CS_PacketMediaRecordRes>(res);
        if (Helper.CheckServerErrorCode(rsp.res))
        {
            // Replies for other record types are ignored here.
            if (rsp.type == MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT)
            {
                reViewBags.NewPageReach(rsp.info, rsp.pageno);
                // An empty page is still passed to the bag, but the list is only rebuilt when the
                // page has entries.
                if (rsp.info.Count > 0) setreViewScrollView();
            }
        }
    }

    public void AttachUpdate(MethodCallback2 _m)
    {
        // Attaching also calls StartUpdate. Detaching only removes the callback and does not stop
        // the update.
        updateHelp.AttachUpdate(_m);
        StartUpdate();
    }
    public void DettachUpdate(MethodCallback2 _m)
    {
        updateHelp.DettachUpdate(_m);
    }

    private ChatInfo.UpdateHelp updateHelp;
    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }
}
