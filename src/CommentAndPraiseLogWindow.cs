/*
 * Shows three paged activity logs for one media item (comments, praise records and gift records,
 * the last under a "hot" tab) in variable-height NGUI table views, and lets the item's owner
 * delete comments. OnOpen reads the MEDIA_INFO argument before InitElement builds the views,
 * because the toggles, request packets and comment formatting all depend on it. Each list pairs an
 * AdditiveMediaBag, which is built with a page-request callback, with a scroll view whose
 * bottom-reached event calls that bag's SendMsg. Server replies arrive in OnGotMediaLogRes, are
 * routed by record type into the matching bag, and the view is then rebuilt from the bag's data.
 * Row heights are measured on each list's template element and cached in one dictionary shared by
 * all three lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// Also implements ChatInfo.ChatWindowUpdate, so per-frame callbacks can be attached to this window
/// through updateHelp.
/// </summary>
public class CommentAndPraiseLogWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    private GameObject btnOK;
    private UIToggle CommentTog;
    private UIToggle PraiseTog;
    private UIToggle HotTog;
    private BELROREN.MEDIA_INFO mediaInfo;
    private ulong mediaId;
    /// <summary>
    /// Holds per-frame callbacks; it is created anew on every OnOpen and destroyed in OnClose.
    /// </summary>
    private ChatInfo.UpdateHelp updateHelp;
    private TableView.TableScrollView<ReViewRecord> reViewScrollView;
    private TableView.TableScrollView<PraiseRecord> praiseScrollView;
    private TableView.TableScrollView<HotRecord> HotScrollView;
    private CalcHeight reViewHeight;
    private CalcHeight praiseHeight;
    private CalcHeight hotHeight;
    private GameObject reViewRoot;
    private GameObject praiseRoot;
    private GameObject hotRoot;
    /// <summary>
    /// Each bag accumulates the records received so far for one list, and each scroll view's row
    /// count is read from its bag's data.Count.
    /// </summary>
    private AdditiveMediaBag<BELROREN.MediaComment> reViewBags;
    private AdditiveMediaBag<BELROREN.MediaComment> praiseBags;
    private AdditiveMediaBag<BELROREN.MediaComment> hotBags;
    /// <summary>
    /// Row-height cache keyed by each record's GetHashCode and shared by the comment, praise and
    /// hot lists; it is recreated on every open.
    /// </summary>
    private Dictionary<int, int> cellheightcash;

    protected override void OnInit()
    {
        // Both handlers stay registered for the window's whole lifetime, not just while it is
        // open, so a reply can arrive while the window is closed.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET, new BELROREN.HandleMsgCallback(OnGotMediaLogRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_DEL, new BELROREN.HandleMsgCallback(OnGotDelCommentRes));
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        // Fresh delegate instances still unregister the handlers, because C# delegates compare
        // equal when their target and method match.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET, new BELROREN.HandleMsgCallback(OnGotMediaLogRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_DEL, new BELROREN.HandleMsgCallback(OnGotDelCommentRes));
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a MEDIA_INFO; any other type leaves mediaInfo null and the next line
        // throws.
        mediaInfo = pars[0] as BELROREN.MEDIA_INFO;
        mediaId = mediaInfo.mediaid;
        // Created before InitElement, because the height callbacks can read this cache as soon as
        // setData runs.
        cellheightcash = new Dictionary<int, int>();
        updateHelp = new ChatInfo.UpdateHelp();
        InitElement();
        base.OnOpen(pars);
    }

    protected override void OnClose()
    {
        updateHelp.Destroy();
        base.OnClose();
    }

    public void AttachUpdate(MethodCallback2 _m)
    {
        // StartUpdate runs after every attach, so the window begins receiving OnUpdate once any
        // callback is registered.
        updateHelp.AttachUpdate(_m);
        StartUpdate();
    }

    public void DettachUpdate(MethodCallback2 _m)
    {
        updateHelp.DettachUpdate(_m);
    }

    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    private void InitElement()
    {
        btnOK = Helper.GetGo(_root, "Mask/BtnOk");
        CommentTog = Helper.GetElement<UIToggle>(_root, "Mask/Board/Title/ToggleComment");
        PraiseTog = Helper.GetElement<UIToggle>(_root, "Mask/Board/Title/TogglePraise");
        HotTog = Helper.GetElement<UIToggle>(_root, "Mask/Board/Title/ToggleHot");
        EventDelegate.Add(CommentTog.onChange, OnSwithLog);
        EventDelegate.Add(PraiseTog.onChange, OnSwithLog);
        EventDelegate.Add(HotTog.onChange, OnSwithLog);
        UIEventListener.Get(btnOK).onClick = OnClickOk;

        // All three roots are activated here, and OnSwithLog later moves them instead of
        // deactivating them, so every scroll view stays active.
        reViewRoot = GetChild("Mask/Board/pinglun");
        praiseRoot = GetChild("Mask/Board/dianzan");
        hotRoot = GetChild("Mask/Board/redu");
        reViewRoot.SetActive(true);
        praiseRoot.SetActive(true);
        hotRoot.SetActive(true);

        reViewScrollView = new TableView.TableScrollView<ReViewRecord>(
            this.GetChildComponent<UIScrollView>("Mask/Board/pinglun/pinglun"),
            this.GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board"),
            this.GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board/element"),
            this);
        praiseScrollView = new TableView.TableScrollView<PraiseRecord>(
            this.GetChildComponent<UIScrollView>("Mask/Board/dianzan/dianzan"),
            this.GetChildComponent<UIWidget>("Mask/Board/dianzan/dianzan/board"),
            this.GetChildComponent<UIWidget>("Mask/Board/dianzan/dianzan/board/element"),
            this);
        HotScrollView = new TableView.TableScrollView<HotRecord>(
            this.GetChildComponent<UIScrollView>("Mask/Board/redu/redu"),
            this.GetChildComponent<UIWidget>("Mask/Board/redu/redu/board"),
            this.GetChildComponent<UIWidget>("Mask/Board/redu/redu/board/element"),
            this);

        // DiffHeight makes each view ask the given callback for every row's height instead of
        // using the template's fixed size.
        reViewScrollView.setCellType(TableView.TableScrollView<ReViewRecord>.CellType.DiffHeight, GetreViewCellHeight);
        praiseScrollView.setCellType(TableView.TableScrollView<PraiseRecord>.CellType.DiffHeight, GetpraiseCellHeight);
        HotScrollView.setCellType(TableView.TableScrollView<HotRecord>.CellType.DiffHeight, GethotCellHeight);

        reViewScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Mask/Board/pinglun/Scroll Bar"));
        praiseScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Mask/Board/dianzan/Scroll Bar"));
        HotScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Mask/Board/redu/Scroll Bar"));

        // Each CalcHeight measures text on the same template element its scroll view clones, so a
        // measured height matches the cells that are drawn.
        reViewHeight = new CalcHeight(this.GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board/element"));
        praiseHeight = new CalcHeight(this.GetChildComponent<UIWidget>("Mask/Board/dianzan/dianzan/board/element"));
        hotHeight = new CalcHeight(this.GetChildComponent<UIWidget>("Mask/Board/redu/redu/board/element"));

        // Each bag receives a request method taking a page number; the second argument is null for
        // all three.
        reViewBags = new AdditiveMediaBag<BELROREN.MediaComment>(RequestReViewLog, null);
        praiseBags = new AdditiveMediaBag<BELROREN.MediaComment>(RequestPraiseLog, null);
        hotBags = new AdditiveMediaBag<BELROREN.MediaComment>(RequestHotLog, null);

        reViewScrollView.enterbottomdownEvent = reViewScrollToEnd;
        praiseScrollView.enterbottomdownEvent = praiseScrollToEnd;
        HotScrollView.enterbottomdownEvent = hotScrollToEnd;

        // These first builds run while the bags are still empty, giving zero rows until the first
        // page arrives.
        setreViewScrollView();
        setpraiseScrollView();
        sethotScrollView();

        // Karaoke, dance and video works show the hot (gift) tab and hide praise; every other type
        // does the reverse. The comment tab is never touched here.
        if (mediaInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV || mediaInfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE || mediaInfo.type == BELROREN.MEDIA_TYPE.MEDIA_VIDEO)
        {
            HotTog.gameObject.SetActive(true);
            PraiseTog.gameObject.SetActive(false);
        }
        else
        {
            HotTog.gameObject.SetActive(false);
            PraiseTog.gameObject.SetActive(true);
        }
    }

    private void setreViewScrollView()
    {
        // Progress is read before setData and restored after it, so rebuilding after a page is
        // appended or a comment is deleted keeps the current scroll position.
        var progress = reViewScrollView.GetProgress();
        // The callback order matters: ReViewRecord.update reads index 0 and delClick reads index 1
        // of this array.
        reViewScrollView.setData(reViewBags.data.Count, new object[]
        {
            new Action<int, ReViewRecord>(updatereViewCell),
            new Action<int>(reViewCellDelClick)
        });
        reViewScrollView.SetProgress(progress);
    }

    private void setpraiseScrollView()
    {
        var progress = praiseScrollView.GetProgress();
        praiseScrollView.setData(praiseBags.data.Count, new object[]
        {
            new Action<int, PraiseRecord>(updatepraiseCell)
        });
        praiseScrollView.SetProgress(progress);
    }

    private void sethotScrollView()
    {
        var progress = HotScrollView.GetProgress();
        HotScrollView.setData(hotBags.data.Count, new object[]
        {
            new Action<int, HotRecord>(updatehotCell)
        });
        HotScrollView.SetProgress(progress);
    }

    private int GetreViewCellHeight(int slot)
    {
        // A hit in the cache skips formatting and measuring; a miss formats the record, measures
        // it and stores the result. Because the dictionary is shared, a record whose hash matches
        // one already cached by another list reuses that stored height.
        int key = reViewBags.data[slot].GetHashCode();
        if (!cellheightcash.ContainsKey(key))
        {
            cellheightcash[key] = reViewHeight.getHeight(getreViewContent(reViewBags.data[slot]));
        }
        return cellheightcash[key];
    }

    private int GetpraiseCellHeight(int slot)
    {
        int key = praiseBags.data[slot].GetHashCode();
        if (!cellheightcash.ContainsKey(key))
        {
            cellheightcash[key] = praiseHeight.getHeight(getpraiseContent(praiseBags.data[slot]));
        }
        return cellheightcash[key];
    }

    private int GethotCellHeight(int slot)
    {
        int key = hotBags.data[slot].GetHashCode();
        if (!cellheightcash.ContainsKey(key))
        {
            cellheightcash[key] = hotHeight.getHeight(gethotContent(hotBags.data[slot]));
        }
        return cellheightcash[key];
    }

    /// <summary>
    /// For karaoke, dance and video works, content may look like "settingId#text". The number
    /// before the first "#" picks a chat setting whose color is applied to the text. Other media
    /// types, or text without "#" or without an integer before it, show the raw content.
    /// </summary>
    private string getreViewContent(BELROREN.MediaComment info)
    {
        string text = info.content;
        int separator = text.IndexOf("#");
        if (mediaInfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV || mediaInfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE || mediaInfo.type == BELROREN.MEDIA_TYPE.MEDIA_VIDEO)
        {
            int settingId;
            if (separator != -1 && int.TryParse(text.Substring(0, separator), out settingId))
            {
                text = text.Substring(separator + 1);
                BELROREN.ChatSettingInfo setting = ChatManager.Instance.GetChatSettingInfoByID(settingId);
                if (setting == null)
                {
                    setting = ChatManager.Instance.GetChatSettingInfoByID(ChatManager.Instance.DEFAULT_PENCIL);
                }
                // Spaces are stripped, then the first character is skipped and the next six are
                // kept: "# FF 00 00" becomes "#FF0000" and then "FF0000". The setting's color
                // needs at least seven characters after stripping, or Substring throws.
                string color = setting.color.Replace(" ", string.Empty).Substring(1, 6);
                return string.Format("[00]{0}[-a] \n[{2}]{1}[-]", info.name, text, color);
            }
        }
        return string.Format("[00]{0}[-a] \n{1}", info.name, info.content);
    }

    private string getpraiseContent(BELROREN.MediaComment info)
    {
        // Language entry 2309 is a format string taking the player name as {0} and the record
        // content as {1}.
        return string.Format(Helper.GetLanguage(2309), info.name, info.content);
    }

    private string gethotContent(BELROREN.MediaComment info)
    {
        // Flower records use format 2310 and every other gift type uses 2311; both receive the
        // name and the content.
        if (info.type == BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_FLOWER)
        {
            return string.Format(Helper.GetLanguage(2310), info.name, info.content);
        }
        return string.Format(Helper.GetLanguage(2311), info.name, info.content);
    }

    private void reViewScrollToEnd()
    {
        // Triggered when the comment view is dragged past its bottom; the bag passes a page number
        // to RequestReViewLog.
        reViewBags.SendMsg();
    }

    private void praiseScrollToEnd()
    {
        praiseBags.SendMsg();
    }

    private void hotScrollToEnd()
    {
        hotBags.SendMsg();
    }

    private void RequestReViewLog(int page)
    {
        SendRecordRequest(BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT, page);
    }

    private void RequestPraiseLog(int page)
    {
        SendRecordRequest(BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_PRAISE, page);
    }

    private void RequestHotLog(int page)
    {
        // The hot tab is fed by gift records, not by a separate record type.
        SendRecordRequest(BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_GIFT, page);
    }

    private void SendRecordRequest(BELROREN.MEDIA_RECORD_TYPE type, int page)
    {
        BELROREN.CS_PacketMediaRecordReq req = new BELROREN.CS_PacketMediaRecordReq();
        req.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        req.id2 = BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET;
        req.type = type;
        // The unsigned media id is cast to the signed field the packet carries.
        req.media_id = (long)mediaId;
        req.pageno = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketMediaRecordReq>(req);
    }

    private void updatereViewCell(int slot, ReViewRecord cell)
    {
        // slot indexes the bag's data directly, so the row count given to setData must match
        // data.Count. Each set*ScrollView call keeps the two in step.
        BELROREN.MediaComment info = reViewBags.data[slot];
        cell._name.text = info.name;
        cell._content.text = getreViewContent(info);
        // The time label repeats the player name, then the relative time in full-width
        // parentheses, such as "…（5 …）".
        cell._time.text = string.Format("[00]{0}[-a]", cell._name.text) + string.Format("（{0}）", GetTimeText(info.date));
        // The delete button appears only when the local player's ID equals the media's usersn.
        cell._del.gameObject.SetActive(RoleManager.Instance.SelfData.ID == mediaInfo.usersn);
        // Re-running anchors after the label text changes lets the cell's layout follow the new
        // content height.
        cell.reset();
    }

    private void reViewCellDelClick(int slot)
    {
        // The delete request sends the comment's own id. The row stays in the list until
        // OnGotDelCommentRes confirms the deletion.
        SendDeleteRequest(reViewBags.data[slot].id);
    }

    private void SendDeleteRequest(long commentId)
    {
        BELROREN.CS_PacketMediaRecordDelReq req = new BELROREN.CS_PacketMediaRecordDelReq();
        req.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        req.id2 = BELROREN.PacketID2.MEDIA_MEDIACOMMENT_DEL;
        req.id = commentId;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketMediaRecordDelReq>(req);
    }

    private void updatepraiseCell(int slot, PraiseRecord cell)
    {
        BELROREN.MediaComment info = praiseBags.data[slot];
        cell._name.text = info.name;
        cell._content.text = getpraiseContent(info);
        cell._time.text = string.Format("[00]{0}[-a]", cell._name.text) + string.Format("（{0}）", GetTimeText(info.date));
        cell.reset();
    }

    private void updatehotCell(int slot, HotRecord cell)
    {
        BELROREN.MediaComment info = hotBags.data[slot];
        cell._name.text = info.name;
        cell._content.text = gethotContent(info);
        cell._time.text = string.Format("[00]{0}[-a]", cell._name.text) + string.Format("（{0}）", GetTimeText(info.date));
        cell.reset();
    }

    private void OnGotMediaLogRes(System.IO.MemoryStream res)
    {
        // One handler serves all three lists, because they share the MEDIA_MEDIACOMMENT_GET packet
        // id and differ only in response.type.
        BELROREN.CS_PacketMediaRecordRes response = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketMediaRecordRes>(res);
        // When CheckServerErrorCode reports a failure, the reply is dropped and no bag changes.
        if (!Helper.CheckServerErrorCode(response.res))
        {
            return;
        }

        if (response.type == BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT)
        {
            // The bag is always told the page arrived, even when it is empty, but the view is
            // rebuilt only when rows were added. Record types other than the three handled here
            // are ignored.
            reViewBags.NewPageReach(response.info, response.pageno);
            if (response.info.Count > 0)
            {
                setreViewScrollView();
            }
        }
        else if (response.type == BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_PRAISE)
        {
            praiseBags.NewPageReach(response.info, response.pageno);
            if (response.info.Count > 0)
            {
                setpraiseScrollView();
            }
        }
        else if (response.type == BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_GIFT)
        {
            hotBags.NewPageReach(response.info, response.pageno);
            if (response.info.Count > 0)
            {
                sethotScrollView();
            }
        }
    }

    private void OnSwithLog()
    {
        // The inactive tabs are moved to a far local offset rather than deactivated. This handler
        // runs for every toggle's onChange and re-derives all three positions from the current
        // toggle values.
        Vector3 hidden = new Vector3(2048f, 2048f);
        reViewRoot.transform.localPosition = CommentTog.value ? Vector3.zero : hidden;
        praiseRoot.transform.localPosition = PraiseTog.value ? Vector3.zero : hidden;
        hotRoot.transform.localPosition = HotTog.value ? Vector3.zero : hidden;
    }

    private void OnClickOk(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(UINames.CommentAndPraiseLogWindow.ToString(), true);
    }

    private void OnClickDelLog(GameObject go)
    {
        // Expects the clicked object's parent to be named with a numeric comment id; long.Parse
        // throws otherwise.
        long commentId = long.Parse(go.transform.parent.name);
        SendDeleteRequest(commentId);
    }

    private void OnGotDelCommentRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketMediaRecordDelRes response = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketMediaRecordDelRes>(ms);
        if (Helper.CheckServerErrorCode(response.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2308), 0.5f, null);
            // Only the comment list is updated, by removing every record whose id equals the
            // deleted id. The cached height for that record stays in cellheightcash.
            reViewBags.DelDataByCondition(null, (BELROREN.MediaComment condition, BELROREN.MediaComment item) => response.id == item.id);
            setreViewScrollView();
        }
    }

    public static string GetTimeText(int seconds)
    {
        // seconds counts from 1970-01-01, and the age is measured against DateTime.UtcNow. A
        // future timestamp gives a negative elapsed value, which takes the under-a-minute branch.
        DateTime time = new DateTime(1970, 1, 1).AddSeconds(seconds);
        int elapsed = (int)(DateTime.UtcNow - time).TotalSeconds;
        // Example: elapsed 45 shows 1 with format 2258, elapsed 3600 shows 60 with 2258, and
        // elapsed 7200 shows 2 with 2257.
        if (elapsed < 60)
        {
            return string.Format(Helper.GetLanguage(2258), 1);
        }
        if (elapsed <= 3600)
        {
            return string.Format(Helper.GetLanguage(2258), elapsed / 60);
        }
        if (elapsed <= 86400)
        {
            return string.Format(Helper.GetLanguage(2257), elapsed / 3600);
        }
        // 2678400 seconds is 31 days, so up to 31 days the count is in days with 2312.
        if (elapsed <= 2678400)
        {
            return string.Format(Helper.GetLanguage(2312), elapsed / 86400);
        }
        // Beyond 31 days the count is in 31-day units: 40 days gives 40/31 = 1 with 2313, and
        // integer division truncates.
        return string.Format(Helper.GetLanguage(2313), elapsed / 86400 / 31);
    }

    /// <summary>
    /// Measures how tall a cell would be for a given text by writing that text into the template
    /// element's contentLabel and reading the label's height back.
    /// </summary>
    public class CalcHeight
    {
        private UILabel _content;
        private UIWidget _root;

        public CalcHeight(UIWidget root)
        {
            _root = root;
            _content = Helper.GetGo(_root.gameObject, "contentLabel").GetComponent<UILabel>();
        }

        public int getHeight(string txt)
        {
            // This overwrites the template's label text as a side effect; the value read on the
            // next line depends on the label resizing to fit its text.
            _content.text = txt;
            int height = _content.height;
            // The anchor offsets are folded in so the result covers the element's padding as well
            // as the text. Example: label height 40, bottom offset -10 and top offset 5 give 40 +
            // 10 + 5 = 55.
            if (_root.bottomAnchor.target)
            {
                height -= _root.bottomAnchor.absolute;
            }
            if (_root.topAnchor.target)
            {
                height += _root.topAnchor.absolute;
            }
            return height;
        }
    }

    /// <summary>
    /// A pooled comment row whose label and button references are bound once in setObject and whose
    /// content is filled by the window's updatereViewCell through update.
    /// </summary>
    public class ReViewRecord : TableView.ElementBase
    {
        public UILabel _name;
        public UILabel _content;
        public UILabel _time;
        public UIButton _del;
        private List<UIRect> _all;

        public override void setObject(GameObject _o)
        {
            base.setObject(_o);
            _name = Helper.GetGo(root, "nameLabel").GetComponent<UILabel>();
            _content = Helper.GetGo(root, "contentLabel").GetComponent<UILabel>();
            _time = Helper.GetGo(root, "timeLabel").GetComponent<UILabel>();
            _del = Helper.GetGo(root, "right/delButton").GetComponent<UIButton>();
            // Clicks call delClick, which forwards only the row's current slot, so a recycled cell
            // deletes whatever record it currently shows.
            EventDelegate.Add(_del.onClick, delClick);
            _all = new List<UIRect>();
            // Collects every UIRect under the cell, plus the root's own, so reset can refresh
            // every anchor after a content change.
            root.transform.GetComponentsInChildren<UIRect>(_all);
            _all.Add(root.transform.GetComponent<UIRect>());
            reset();
        }

        public override void reset()
        {
            base.reset();
            foreach (UIRect rect in _all)
            {
                rect.UpdateAnchors();
            }
        }

        public override void update()
        {
            // extParam[0] is expected to be the Action<int, ReViewRecord> placed first in the
            // array that setreViewScrollView passes to setData; an entry of another type leaves
            // callback null.
            Action<int, ReViewRecord> callback = extParam[0] as Action<int, ReViewRecord>;
            callback(_slot, this);
        }

        private void delClick()
        {
            // Index 1 holds the delete callback. Praise and hot rows have no such entry because
            // their views are given only one callback.
            Action<int> callback = extParam[1] as Action<int>;
            callback(_slot);
        }
    }

    /// <summary>
    /// Same binding and anchor-refresh pattern as ReViewRecord, but without a delete button; its
    /// content is filled by updatepraiseCell.
    /// </summary>
    public class PraiseRecord : TableView.ElementBase
    {
        public UILabel _name;
        public UILabel _content;
        public UILabel _time;
        private List<UIRect> _all;

        public override void setObject(GameObject _o)
        {
            base.setObject(_o);
            _name = Helper.GetGo(root, "nameLabel").GetComponent<UILabel>();
            _content = Helper.GetGo(root, "contentLabel").GetComponent<UILabel>();
            _time = Helper.GetGo(root, "timeLabel").GetComponent<UILabel>();
            _all = new List<UIRect>();
            root.transform.GetComponentsInChildren<UIRect>(_all);
            _all.Add(root.transform.GetComponent<UIRect>());
            reset();
        }

        public override void reset()
        {
            base.reset();
            foreach (UIRect rect in _all)
            {
                rect.UpdateAnchors();
            }
        }

        public override void update()
        {
            // Reads the single callback that setpraiseScrollView supplies at index 0.
            Action<int, PraiseRecord> callback = extParam[0] as Action<int, PraiseRecord>;
            callback(_slot, this);
        }
    }

    /// <summary>
    /// Gift-record row for the hot tab, filled by updatehotCell through the callback that
    /// sethotScrollView supplies.
    /// </summary>
    public class HotRecord : TableView.ElementBase
    {
        public UILabel _name;
        public UILabel _content;
        public UILabel _time;
        private List<UIRect> _all;

        public override void setObject(GameObject _o)
        {
            base.setObject(_o);
            _name = Helper.GetGo(root, "nameLabel").GetComponent<UILabel>();
            _content = Helper.GetGo(root, "contentLabel").GetComponent<UILabel>();
            _time = Helper.GetGo(root, "timeLabel").GetComponent<UILabel>();
            _all = new List<UIRect>();
            root.transform.GetComponentsInChildren<UIRect>(_all);
            _all.Add(root.transform.GetComponent<UIRect>());
            reset();
        }

        public override void reset()
        {
            base.reset();
            // Refreshes every collected anchor, so the row's layout matches the height
            // GethotCellHeight measured for the same text.
            foreach (UIRect rect in _all)
            {
                rect.UpdateAnchors();
            }
        }

        public override void update()
        {
            Action<int, HotRecord> callback = extParam[0] as Action<int, HotRecord>;
            callback(_slot, this);
        }
    }
}
