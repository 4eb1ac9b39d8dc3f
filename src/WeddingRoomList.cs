/*
 * Lists the current wedding rooms in a scrollable table and lets the player enter one.
 * LoversTreeMgr.weddingRoomInfoList supplies the data. setData passes the list's count and an
 * elementClick delegate, and each Element reads its room by slot when it is updated. Pressing
 * Enter on a row calls OnElementClick. That travels to the room, closes this window and queues a
 * step that reopens the lovers-tree window after arrival. While the window exists, couple-change
 * messages tagged WeddingRoom rebuild the table, and per-frame callbacks attached through
 * ChatWindowUpdate run from OnUpdate.
 */
using UnityEngine;
using BELROREN;

public class WeddingRoomList : UIWindow, ChatInfo.ChatWindowUpdate
{
    /// <summary>
    /// Handed to the table through setData; each Element finds it in extParam[0] and calls it with
    /// its own slot.
    /// </summary>
    public delegate void elementClick(int slot);

    ChatInfo.UpdateHelp updateHelp;
    TableView.TableScrollView<Element> tableScrollView;

    protected override void OnInit()
    {
        base.OnInit();
        // Registered in OnInit and removed in OnDestroy, so the handler stays attached while the
        // window is closed and reopened.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // A fresh UpdateHelp is made on each open and destroyed in OnClose, so attached callbacks
        // do not carry over between openings.
        updateHelp = new ChatInfo.UpdateHelp();
        tableScrollView = new TableView.TableScrollView<Element>(GetChildComponent<UIScrollView>("Mask/Scroll View"), GetChildComponent<UIWidget>("Mask/Scroll View/Container"), GetChildComponent<UIWidget>("Mask/Scroll View/Container/Element"), this);
        tableScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Mask/Scroll Bar"));
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
        setUI();
    }

    protected override void OnClose()
    {
        updateHelp.Destroy();
        base.OnClose();
    }

    void setUI()
    {
        // The scroll progress is saved before setData and restored after it, so a refresh keeps
        // the list where the player left it.
        TableView.TableScrollView<Element>.Progress p = tableScrollView.GetProgress();
        // A null room list is treated as zero rows.
        tableScrollView.setData(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList != null ? Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count : 0,
            new elementClick(OnElementClick));
        tableScrollView.SetProgress(p);
    }

    void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void OnElementClick(int slot)
    {
        // The slot is checked against the current list, because the list can shrink between
        // drawing a row and clicking it.
        if (Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList != null && slot < Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count)
        {
            PacketWeddingRoomInfo p = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot];
            Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { p.creatersn, p.couplesn });
            UIManager.CloseWindow(_configData.winName);
            // Returns 1 only when the player's channel and current room number both match the
            // chosen room, and -1 otherwise.
            System.Func<int> c = () =>
            {
                if (p.channelno == RoleManager.Instance.Channel && p.roomno == Room.CurrentRoom.RoomInfo.roomno)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            };
            // The check above is registered with the Enter_Room and Enter_World steps. The
            // callback opens LoversTreeWindow only if it is not already open, closing hover
            // windows first.
            WorkLead.WorkLeadPack.AddWorkLead(WorkLead.Step.Enter_Room, c, WorkLead.Step.Enter_World, new MethodCallback1(() =>
            {
                if (UIManager.GetWindow("LoversTreeWindow") == null)
                {
                    UIManager.CloseAllHoverWindow();
                    UIManager.OpenWindow("LoversTreeWindow");
                }
            })).AutoDestroy();
        }
    }

    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        // Attaching a callback also starts window updates; detaching one does not stop them.
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }

    void onCoupleChange(params object[] b)
    {
        // Messages with no arguments or tagged ALL are ignored; only the WeddingRoom tag rebuilds
        // the list.
        if (b.Length == 0 || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.ALL)
        { return; }
        if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.WeddingRoom)
        {
            setUI();
        }
    }

    /// <summary>
    /// One visible row of the table, rebound to a different slot by update as the view scrolls.
    /// </summary>
    private class Element : TableView.ElementBase
    {
        elementClick _elementClick;
        PacketWeddingRoomInfo _packetWeddingRoomInfo;
        UILabel _indexLabel;
        UISprite _lockSprite;
        UILabel _nameLabel;
        UIButton _enterButton;

        public Element()
            : base()
        {

        }

        public override void setObject(GameObject o)
        {
            base.setObject(o);
            _indexLabel = Helper.GetGo(root, "LabelIndex").GetComponent<UILabel>();
            _lockSprite = Helper.GetGo(root, "SpriteLock").GetComponent<UISprite>();
            _nameLabel = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            _enterButton = Helper.GetGo(root, "ButtonEnter").GetComponent<UIButton>();
            EventDelegate.Add(root.GetComponent<UIButton>().onClick, OnBgClick);
            EventDelegate.Add(_enterButton.onClick, OnEnterClick);
            reset();
        }

        public override void reset()
        {

        }

        public override void update()
        {
            // The delegate and room are read again on every update, because the same row object is
            // reused for other slots.
            _elementClick = (extParam[0] as elementClick);
            _packetWeddingRoomInfo = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot];
            // Shows the last three digits, zero-padded: room 12045 gives "045", room 7 gives
            // "007".
            _indexLabel.text = string.Format("{0:D3}", _packetWeddingRoomInfo.roomno % 1000);
            // The lock icon is visible exactly when the room has a password.
            _lockSprite.gameObject.SetActive(_packetWeddingRoomInfo.passwd);
            // The creator's nickname goes on the first line and the couple's nickname on the
            // second.
            _nameLabel.text = string.Format("{0}\n{1}", _packetWeddingRoomInfo.creaternick, _packetWeddingRoomInfo.couplenick);
        }

        void OnBgClick()
        {

        }

        void OnEnterClick()
        {
            _elementClick(slot);
        }
    }
}
