/*
 * Shows one media item's comment log and its gift log (flower and egg records) in two grids,
 * switched by two toggles. Opening stores the media id and wires the toggles and the OK button.
 * Each toggle change picks a record type, shows the matching grid and sends a record request over
 * the TCP channel. The response handler, registered in OnInit and removed in OnDestroy, stores the
 * returned list and redraws the grid chosen by the response's type. Deleting a comment sends a
 * request keyed by its row's name and, on success, asks for the list again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;

/// <summary>
/// 评论赞赏留言窗口
/// </summary>

public class CommentAndHotLogWindow:UIWindow
{
    #region 系统函数

    protected override void OnInit()
    {
        // Both handlers stay registered for the window's lifetime and are removed in OnDestroy
        // with the same delegates, so responses stop reaching a destroyed window.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIACOMMENT_GET, OnGotMediaLogRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIACOMMENT_DEL, OnGotDelCommentRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIACOMMENT_GET, OnGotMediaLogRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIACOMMENT_DEL, OnGotDelCommentRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed ulong; unboxing any other type throws.
        mediaId = (ulong)pars[0];
        InitElement();
        base.OnOpen(pars);
    }
    #endregion

    #region 初始化组件

   
    void InitElement()
    {
        btnOK = Helper.GetGo(_root, "Mask/BtnOk");

        CommentGrid=Helper.GetElement<UIGrid>(_root, "Mask/Board/Scroll View/CommentLogGrid");
        HotGrid=Helper.GetElement<UIGrid>(_root, "Mask/Board/Scroll View/PraiseLogGrid");

        CommentPfb = Helper.GetGo(_root, "Mask/Board/Scroll View/CommentLogGrid/LabItem");
        HotPfb = Helper.GetGo(_root, "Mask/Board/Scroll View/PraiseLogGrid/LabItem");

        CommentTog=Helper.GetElement<UIToggle>(_root, "Mask/Board/Title/ToggleComment");
        HotTog=Helper.GetElement<UIToggle>(_root, "Mask/Board/Title/TogglePraise");

        // Set event:显示评论信息
        EventDelegate.Add(CommentTog.onChange, OnSwithLog);
        // Both toggles share one handler, which reads each toggle's value to decide which log to
        // show.
        EventDelegate.Add(HotTog.onChange, OnSwithLog);

        // Set ok button
        UIEventListener.Get(btnOK).onClick = OnClickOk;
    }

    #endregion

    #region 更新UI

    void  UpdateComentLog()
    {
        GameObject go = null;

        // Rows are pooled. New rows are created only when the list outgrows the pool, existing
        // ones are reused, and surplus rows are hidden. For example, 5 comments with 8 pooled rows
        // reuse 5 rows and hide 3.
        for (int i = 0; i < MediaCommentLst.Count; i++)
        {
            if (i >= CommentLogGoLst.Count)
            {
                go = PrefabManager.Instantiate(CommentPfb, CommentGrid.transform);
                go.SetActive(true);
                CommentLogGoLst.Add(go);
            }
            else
            {
                go = CommentLogGoLst[i];
                go.SetActive(true);
            }
            // The row name carries the comment id, which OnClickDelLog parses back from the delete
            // button's parent, so the button must stay a direct child of the row.
            go.name = MediaCommentLst[i].id.ToString();
            FillCommentLogInfo(go, MediaCommentLst[i]);
        }
        for (int i = MediaCommentLst.Count; i < CommentLogGoLst.Count; i++)
            CommentLogGoLst[i].SetActive(false);
        CommentGrid.Reposition();
    }

    void FillCommentLogInfo(GameObject go, MediaComment info)
    {
        UILabel _name = Helper.GetElement<UILabel>(go, "labName");
        MyUILabel _content = Helper.GetElement<MyUILabel>(go, "Label");
        GameObject _btnDel = Helper.GetGo(go, "BtnDel");
        _name.text = info.name;
        // Builds the label from a marked-up prefix (language entry 2307), the comment text and the
        // elapsed time in parentheses.
        _content.text = "[ffffff00]" + Helper.GetLanguage(2307) + "[-]" + info.content + "（" + GetTimeText(info.date) + ")";
        // set event
        UIEventListener.Get(_btnDel).onClick = OnClickDelLog;
    }

    void UpdateHotLog()
    {
        GameObject go = null;

        for (int i = 0; i < MediaCommentLst.Count; i++)
        {
            if (i >= HotLogGoLst.Count)
            {
                go = PrefabManager.Instantiate(HotPfb, HotGrid.transform);
                go.SetActive(true);
                HotLogGoLst.Add(go);
            }
            else
            {
                go = HotLogGoLst[i];
                go.SetActive(true);
            }
            FillHotLogInfo(go, MediaCommentLst[i]);
        }
        for (int i = MediaCommentLst.Count; i < HotLogGoLst.Count; i++)
            HotLogGoLst[i].SetActive(false);
        HotGrid.Reposition();
    }

    void FillHotLogInfo(GameObject go, MediaComment info)
    {
        UILabel _name = Helper.GetElement<UILabel>(go, "labName");
        UILabel _content = Helper.GetElement<UILabel>(go, "Label");
        _name.text = info.name;
        // Records other than flower and egg leave the label text unchanged.
        switch (info.type)
        {
            case MEDIA_RECORD_TYPE.MEDIA_RECORD_FLOWER:
                _content.text = Helper.GetLanguage(9189) + GetTimeText(info.date) + ")";
                break;
            case MEDIA_RECORD_TYPE.MEDIA_RECORD_EGG:
                _content.text = Helper.GetLanguage(9190) + GetTimeText(info.date) + ")";
                break;
        }
    }

    void RequestMediaLog()
    {
        CS_PacketMediaRecordReq pak = new CS_PacketMediaRecordReq();
        pak.id1 = PacketID.MEDIA_PROTOCOL;
        pak.id2 = PacketID2.MEDIA_MEDIACOMMENT_GET;
        pak.type = CurMediaType;
        // The protocol field is signed, so the stored ulong id is cast to long.
        pak.media_id = (long)mediaId;
        Client.Instance._tcpClient.Channel.Send<CS_PacketMediaRecordReq>(pak);
    }

    void OnGotMediaLogRes(MemoryStream res)
    {
        CS_PacketMediaRecordRes pak = Serializer.Deserialize<CS_PacketMediaRecordRes>(res);
        if (Helper.CheckServerErrorCode(pak.res))
        {
            MediaCommentLst = pak.info;
            // The grid is picked from the response's type, not CurMediaType; every non-comment
            // type goes to the gift grid.
            if (pak.type == MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT)
                UpdateComentLog();
            else
                UpdateHotLog();
        }
    }

    #endregion

    #region UI事件

    void OnSwithLog()
    {
        // If both toggles are on, gift wins because it is checked second; if neither is on, the
        // previous type is kept.
        if(CommentTog.value)
            CurMediaType = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
        if (HotTog.value)
            CurMediaType = MEDIA_RECORD_TYPE.MEDIA_RECORD_GIFT;
        CommentGrid.gameObject.SetActive(CommentTog.value);
        HotGrid.gameObject.SetActive(HotTog.value);
        RequestMediaLog();
    }

    void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(UINames.CommentAndPraiseLogWindow.ToString(), true);
    }

    void OnClickDelLog(GameObject go)
    {
        // Reads the comment id that UpdateComentLog wrote into the row name; long.Parse throws if
        // that name is not numeric.
        long LogID = long.Parse(go.transform.parent.name);
        Debugger.LogError("del logid==" + LogID);
        CS_PacketMediaRecordDelReq req = new CS_PacketMediaRecordDelReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIACOMMENT_DEL;
        req.id = LogID;
        Client.Instance._tcpClient.Channel.Send<CS_PacketMediaRecordDelReq>(req);
    }

    void OnGotDelCommentRes(MemoryStream ms)
    {
        CS_PacketMediaRecordDelRes pak = Serializer.Deserialize<CS_PacketMediaRecordDelRes>(ms);
        if (Helper.CheckServerErrorCode(pak.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2308), 0.5f, null);
            // Re-requests with the current record type, so the visible grid redraws without the
            // deleted entry.
            RequestMediaLog();
        }      
    }
    // 获取已过去的时间文字
    // seconds ：秒数
    string GetTimeText(int seconds)
    {
        // Splits seconds into whole days, leftover hours and leftover minutes. For example, 93784
        // s gives 1 day, 2 hours and 3 minutes.
        int day = seconds / 60 / 60 / 24;
        int hour = seconds / 60 / 60 % 24;
        int minute =seconds / 60 % 60;
        if (day != 0)
            return string.Format(Helper.GetLanguage(2256), day, hour);
        else
        {
            // Under an hour, the minute count is shown plus one, so 0 to 59 seconds reads as 1
            // minute.
            if (hour != 0)
                return string.Format(Helper.GetLanguage(2257), hour, minute);
            else
                return string.Format(Helper.GetLanguage(2258), minute + 1);
        }
    }
    #endregion

    #region 成员变量

    GameObject CommentPfb;
    GameObject HotPfb;
    GameObject btnOK;

    UIGrid CommentGrid;
    UIGrid HotGrid;
    /// <summary>
    /// Pooled row objects for each grid; they grow as needed, are never destroyed and are hidden
    /// when surplus.
    /// </summary>
    List<GameObject> CommentLogGoLst=new List<GameObject>();
    List<GameObject> HotLogGoLst = new List<GameObject>();

    UIToggle CommentTog;
    UIToggle HotTog;

    //当前赞赏的媒体ID
    ulong mediaId;

    /// <summary>
    /// Record type sent in requests; it keeps its default value until a toggle change sets it.
    /// </summary>
    MEDIA_RECORD_TYPE CurMediaType;

    /// <summary>
    /// Last successfully received list, shared by both grids; null until the first successful
    /// response.
    /// </summary>
    List<MediaComment> MediaCommentLst;
    #endregion
}
