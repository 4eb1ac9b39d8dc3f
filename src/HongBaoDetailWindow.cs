/*
 * Shows who has received shares of one red packet, which is found by ID in the manager's sorted
 * list. OnOpen adds up the received amounts to decide whether the packet is fully taken, then
 * builds its table under one of two layouts and hides the other. The bottom section, with the
 * sender's name and the total, is shown only when the packet is fully taken. The variable-height
 * table calls GetCellHeight and updateCell for each slot, and both build their text through
 * getContent. Closing the window reopens the list window.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class HongBaoDetailWindow : UIWindow
{
    protected override void OnInit()   //一开始就执行一次
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    TableView.TableScrollView<HongBaoRecord> _tableUI;
    CommentAndPraiseLogWindow.CalcHeight _calcCellHeight;

    GameObject _bottom;
    UILabel _tipLabel;
    UILabel _NumLabel;

    int _detailid;
    HongbaoInfo _HongbaoInfo;
    bool _empty;

    protected override void OnOpen(params object[] pars)  //每次打开窗口都会执行一次
    {
        base.OnOpen(pars);

        // The first open parameter must be a boxed int; the cast throws for anything else.
        _detailid = (int)pars[0];

        //找到信息

        List<HongbaoInfo> hbsort = Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo();
        foreach (HongbaoInfo info in hbsort)
        {
            if (info.id == _detailid)
            {
                _HongbaoInfo = info;
                break;
            }
        }

        // Fully taken means the received amounts add up to exactly the total: shares of 30 and 70
        // from 100 make _empty true, while 30 alone makes it false.
        int CurCount = 0;
        foreach (HongbaoRecv rec in _HongbaoInfo.recv)
        {
            CurCount += rec.mcash;
        }

        _empty = (CurCount == _HongbaoInfo.mcash);

        // Both branches build the same table type, one under the pinglun2 node and the other under
        // pinglun, and deactivate the other node so only one list is visible.
        if (_empty)
        {
            _tableUI = new TableView.TableScrollView<HongBaoRecord>(this.GetChildComponent<UIScrollView>("mask/Board/pinglun2/pinglun"),
                this.GetChildComponent<UIWidget>("mask/Board/pinglun2/pinglun/board"),
                this.GetChildComponent<UIWidget>("mask/Board/pinglun2/pinglun/board/element"), ChatUpdateHelper.GetInstance(_root));
            _tableUI.setCellType(TableView.TableScrollView<HongBaoRecord>.CellType.DiffHeight, GetCellHeight);
            // The height calculator gets the same element widget that was passed to the table, so
            // measured heights follow that template.
            _calcCellHeight = new CommentAndPraiseLogWindow.CalcHeight(GetChildComponent<UIWidget>("mask/Board/pinglun2/pinglun/board/element"));

            GetChild("mask/Board/pinglun").SetActive(false);
        }
        else
        {
            _tableUI = new TableView.TableScrollView<HongBaoRecord>(this.GetChildComponent<UIScrollView>("mask/Board/pinglun/pinglun"),
            this.GetChildComponent<UIWidget>("mask/Board/pinglun/pinglun/board"),
            this.GetChildComponent<UIWidget>("mask/Board/pinglun/pinglun/board/element"), ChatUpdateHelper.GetInstance(_root));
            _tableUI.setCellType(TableView.TableScrollView<HongBaoRecord>.CellType.DiffHeight, GetCellHeight);
            _calcCellHeight = new CommentAndPraiseLogWindow.CalcHeight(GetChildComponent<UIWidget>("mask/Board/pinglun/pinglun/board/element"));

            GetChild("mask/Board/pinglun2").SetActive(false);
        }

        _bottom = GetChild("mask/Board/bottom");
        // The bottom section is shown only when the packet is fully taken.
        _bottom.SetActive(_empty);

        _tipLabel = this.GetChildComponent<UILabel>("mask/Board/bottom/Labeltip");
        _tipLabel.text = string.Format(Helper.GetLanguage(2480),_HongbaoInfo.nick);

        _NumLabel = this.GetChildComponent<UILabel>("mask/Board/bottom/LabelNum");
        _NumLabel.text = _HongbaoInfo.mcash.ToString();

        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onOKClick;
        setData();
    }

    protected override void OnClose() 
    {
        base.OnClose();
        // Any close reopens the list window, including a close from the OK button.
        UIManager.OpenWindow("HongBaoListWindow");
    }

    void setData(bool savepos = false)
    {
        // The scroll progress is read before reloading and restored only when savepos is true;
        // OnOpen calls this method without it.
        var progress = _tableUI.GetProgress();
        _tableUI.setData(_HongbaoInfo.recv.Count, new System.Action<int, HongBaoRecord>(updateCell));

        if (savepos)
            _tableUI.SetProgress(progress);
    }


    void updateCell(int slot, HongBaoRecord rec)
    {
        HongbaoRecv hbrecv = _HongbaoInfo.recv[slot];

        // The name is wrapped in an NGUI color tag. The time label is never set here.
        rec._name.text = string.Format("[12F9F9FF]{0}[-]", hbrecv.nick);
        rec._content.text = getContent(slot);
    }

    int GetCellHeight(int slot)
    {
        // The height is measured from the same text that updateCell shows, so a row's size matches
        // its content.
        return _calcCellHeight.getHeight(getContent(slot));
    }

    string getContent(int slot)
    {
        HongbaoRecv hbrecv = _HongbaoInfo.recv[slot];
        // Language string 9209 takes the receiver's nick, the amount and the formatted time as its
        // three arguments.
        return string.Format(Helper.GetLanguage(9209), hbrecv.nick, hbrecv.mcash, CommentAndPraiseLogWindow.GetTimeText(hbrecv.sec));
    }

    void onOKClick(GameObject a)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    /// <summary>
    /// Row element for the table. It caches its three labels and a list of UIRects so that reset
    /// can re-run their anchors.
    /// </summary>
    public class HongBaoRecord : TableView.ElementBase
    {
        public UILabel _name;
        public UILabel _content;
        public UILabel _time;

        public override void setObject(GameObject _o)
        {
            base.setObject(_o);

            _name = Helper.GetGo(root, "nameLabel").GetComponent<UILabel>();
            _content = Helper.GetGo(root, "contentLabel").GetComponent<UILabel>();
            _time = Helper.GetGo(root, "timeLabel").GetComponent<UILabel>();

            // The rect list is built once here and reused by every later reset.
            _all = new List<UIRect>();
            root.transform.GetComponentsInChildren<UIRect>(_all);
            _all.Add(root.transform.GetComponent<UIRect>());

            // reset is called only after _all has been filled, because reset iterates it.
            reset();
        }

        private List<UIRect> _all;
        public override void reset()
        {
            base.reset();
            foreach (var c in _all)
                c.UpdateAnchors();
        }

        public override void update()
        {
            // The first extra parameter is the Action that the window passed to setData; calling
            // it with this row's slot lets the window fill the labels.
            System.Action<int, HongBaoRecord> act = extParam[0] as System.Action<int, HongBaoRecord>;
            act(_slot, this);
        }
    }
}
