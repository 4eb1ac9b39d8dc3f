/*
 * Runs the room-list hall for the current room kind: it registers packet and message handlers once
 * in OnInit and removes them in OnDestroy, builds and wires the UI in OnOpen, and asks the server
 * for the room list. List, update and delete packets all edit _roomInfoDatas. RefreshRooms
 * rebuilds the pooled RoomInfoItem views from that list. After each rebuild, a 0.5 timer holds
 * back further pushed updates, and WaitRefeshFinish then runs one refresh if any arrived. OnUpdate
 * keeps the room-top countdown label current, and anchor rooms take a separate list path through
 * RefreshAchorRoomlist.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

public class HallWindow : UIWindow {

	/// <summary>
	/// Set when the players window is opened, so the next OnOpen opens that window again.
	/// </summary>
	public static bool playerlistopen = false;

	private UILabel _title;
	private UILabel _labChanel;
    /// <summary>
    /// One toggle per dance-mode tab, Toggle0..Toggle4 under GridDance; index 0 means all modes.
    /// </summary>
    private UIToggle[] _toggleModle = new UIToggle[5];
    protected UIGrid _grid;
	protected UIScrollView _scrollview;
    protected GameObject _roomInfoPfb;
    private UIToggle _toggleWaiting;
    private GameObject _taskRedDot;
    private GameObject _FastJoin;
    private GameObject _myRoom;
	private UIToggle _toggleKTV;
	private UIToggle _toggleAnchor;
	
	/// <summary>
	/// Picks the title, the create window, the list request and which pushed updates are kept.
	/// </summary>
	protected ROOMKIND _roomkind = ROOMKIND.ROOMKIND_NORMAL;

    //  界面被选定的模式
    private BELROREN.GAMEMODE _gamemode = BELROREN.GAMEMODE.GAMEMODE_ALL;
    //  服务器推送的数据，需要收到进入界面的消息才开始刷新
    protected List<BELROREN.PacketRoomInfo> _roomInfoDatas = new List<BELROREN.PacketRoomInfo>();

    /// <summary>
    /// View pool kept by index alongside the filtered data; it only grows, and surplus items are
    /// closed, not destroyed.
    /// </summary>
    private List<RoomInfoItem> _roomInfos = new List<RoomInfoItem>();

	/// <summary>
	/// _waitRefesh marks the throttle window after a rebuild; _needRefesh records that an update
	/// arrived inside it.
	/// </summary>
	protected bool _waitRefesh = false;
    protected bool _needRefesh = false;

	//置顶倒计时信息
	protected UIButton _btnTop;
	protected UISprite _btnTopSprite;
	protected GameObject _spriteTopTime;
	protected UILabel _labelTopTime;
	/// <summary>
	/// Realtime at which the countdown bubble was last shown; OnUpdate collapses it 2 seconds
	/// later.
	/// </summary>
	protected float _topTimeShowTime = 0f;
	protected bool _isShowTopTime;

	/// <summary>
	/// Original position of btn_Dt, cached on first open so the 80-unit shift is applied from the
	/// same base each time.
	/// </summary>
	private Vector3? _btnDtPos;

	/// <summary>
	/// Handlers are registered here rather than in OnOpen, so pushed room packets keep updating
	/// _roomInfoDatas while the window is closed.
	/// </summary>
	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_LIST
            , GetRoomListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CREATE
            , CreateRoomRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_UPDATE
            , GetRoomUpdateRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_DELETE_ROOM
            , GetRoomDeleteRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_INFO
		                                                          , GetAchorRoomListRes);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_SearchRoom, OnSearchRoom);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_FastJoin, OnFastJoinEnter);
	}

	/// <summary>
	/// Must unregister exactly the pairs added in OnInit, or the dispatchers keep calling into a
	/// destroyed window.
	/// </summary>
	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_LIST
			, GetRoomListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CREATE
			, CreateRoomRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_UPDATE
			, GetRoomUpdateRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_DELETE_ROOM
			, GetRoomDeleteRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_INFO
		                                                            , GetAchorRoomListRes);

		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_SearchRoom, OnSearchRoom);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_FastJoin, OnFastJoinEnter);
	}

    /// <summary>
    /// Order matters: the grid, prefab and waiting toggle are fetched before GetRoomListReq,
    /// because the response handler uses them in RefreshRooms.
    /// </summary>
    protected override void OnOpen(params object[] pars)
	{
        _title = GetChildComponent<UILabel>("Mask/TL/LabelTitle");
	   _labChanel = GetChildComponent<UILabel>("Mask/TL/LabChanel");
		// Title language id: 275 for KTV, 8040 for SNS, 276 for every other kind.
		if (_roomkind == ROOMKIND.ROOMKIND_KTV)
			_title.text = Helper.GetLanguage(275);
        else if (_roomkind == ROOMKIND.ROOMKIND_SNS)
            _title.text = Helper.GetLanguage(8040);
		else
			_title.text = Helper.GetLanguage(276);

		_labChanel.text = RoleManager.Instance.ChannelName;

        UIGrid gridDance = GetChildComponent<UIGrid>("Mask/BR/Top/GridDance");
        UIGrid gridSing = GetChildComponent<UIGrid>("Mask/BR/Top/GridSing");
        if (_roomkind == ROOMKIND.ROOMKIND_KTV || _roomkind == ROOMKIND.ROOMKIND_SNS)
        {
            gridDance.gameObject.SetActive(false);
            gridSing.gameObject.SetActive(true);

            if (_roomkind == ROOMKIND.ROOMKIND_KTV)
            {
				// The KTV tab is cloned once from the hidden Toggle0 template and cached, so
				// reopening does not add duplicates.
				if (_toggleKTV == null)
				{
				GameObject toggleModle = GetChild("Mask/BR/Top/GridSing/Toggle0");
				toggleModle.SetActive(false);
				GameObject modle = PrefabManager.Instantiate(toggleModle, toggleModle.transform.parent);
				modle.name = "Toggle0";
				modle.SetActive(true);
				_toggleKTV = modle.GetComponent<UIToggle>();
				_toggleKTV.value = true;
				EventDelegate.Add(_toggleKTV.onChange, OnSelectKTVToggle);
				}

				UILabel[] labels = _toggleKTV.GetComponentsInChildren<UILabel>();
				foreach (UILabel label in labels)
					label.text = Helper.GetLanguage(470);
            }
        }
        else
        {
            gridDance.gameObject.SetActive(true);
            gridSing.gameObject.SetActive(false);
            
            // Each tab label uses language id 8000 + index, e.g. tab 3 shows text 8003.
            for (int i = 0; i < _toggleModle.Length; i++)
            {
                _toggleModle[i] = GetChildComponent<UIToggle>(string.Format("Mask/BR/Top/GridDance/Toggle{0}", i));
                EventDelegate.Add(_toggleModle[i].onChange, OnSelectToggleMode);

				UILabel[] labels = _toggleModle[i].GetComponentsInChildren<UILabel>();
                foreach (UILabel label in labels)
                    label.text = Helper.GetLanguage(i + 8000);
            }
        }

		_grid = GetChildComponent<UIGrid>("Mask/BR/Scroll View/Grid");
		_scrollview = GetChildComponent<UIScrollView>("Mask/BR/Scroll View");
		_roomInfoPfb = GetChild("Mask/BR/Scroll View/Grid/RoomInfo");
        _roomInfoPfb.SetActive(false);
        _toggleWaiting = GetChildComponent<UIToggle>("Mask/BR/Bottom/ToggleWait");
		_taskRedDot = GetChild("Mask/L/ButtonMenu/RedDot");
		_taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) || Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
		_FastJoin = GetChild("Mask/BR/Bottom/FastJoin");
		_myRoom = GetChild("Mask/BR/Bottom/MyRoom");
		_FastJoin.SetActive(true);
		_myRoom.SetActive(false);

        UIEventListener.Get(GetChild("Mask/TL/Back")).onClick = OnClickRetrun;
        UIEventListener.Get(GetChild("Mask/BR/Bottom/CreateRoom")).onClick = OnClickCreate;
        UIEventListener.Get(GetChild("Mask/BR/Bottom/SearchRoom")).onClick = OnClickSearch;
        UIEventListener.Get(_FastJoin).onClick = OnClickFastJoin;
        UIEventListener.Get(_myRoom).onClick = OnClickMyRoom;
        UIEventListener.Get(GetChild("Mask/L/ButtonMenu")).onClick = OnClickMenu;
        UIEventListener.Get(GetChild("Mask/L/ButtonPlayers")).onClick = OnClickPlayers;
		UIEventListener.Get(GetChild("Mask/L/ButtonMovie")).onClick = OnClickDanceMovie;

		// The dance-movie button shows only for non-KTV, non-SNS halls when the player is below
		// level 10; when it is hidden, btn_Dt moves up 80 to fill the gap.
		bool showMoveBtn = _roomkind != ROOMKIND.ROOMKIND_KTV && _roomkind != ROOMKIND.ROOMKIND_SNS && RoleManager.Instance.SelfData.Level < 10;
		GetChild("Mask/L/ButtonMovie").SetActive(showMoveBtn);
		GameObject goD = GetChild("Mask/L/btn_Dt");
		if (_btnDtPos == null)
			_btnDtPos = goD.transform.localPosition;
		goD.transform.localPosition = _btnDtPos.Value;
		if (!showMoveBtn)
		{
			goD.transform.localPosition += new Vector3(0, 80, 0);
		}


		EventDelegate.Add(_toggleWaiting.onChange, OnSelectToggleWating);

        //  进入界面时先获取房间列
		GetRoomListReq(_roomkind);

		TopUI.Instance.Show(new TopName[] { 
			TopName.Riches,
			TopName.Chat
		});

		UIManager.OpenWindow("HallBackgroundWindow", _roomkind);
		UIManager.OpenWindow("RoleBoardWindow");

		//置顶
		_btnTop = GetChildComponent<UIButton>("Mask/BR/ButtonTop");
		EventDelegate.Add(_btnTop.onClick, OnRoomTopClicked);
		_btnTopSprite = GetChildComponent<UISprite>("Mask/BR/ButtonTop/Background");
		_spriteTopTime = GetChild("Mask/BR/ButtonTop/Sprite");
		_labelTopTime = GetChildComponent<UILabel>("Mask/BR/ButtonTop/Sprite/Label");
		_topTimeShowTime = Time.realtimeSinceStartup;
		_isShowTopTime = true;
		// The top button shows only while a top code is set and its end time is still ahead of
		// server time; the two known codes pick different sprites.
		if (RoleManager.Instance.SelfData.mRoomTopCode != 0 
			&& RoleManager.Instance.SelfData.mRoomTopTime > Singleton<Client>.Instance.ServerTime)
		{
			_btnTop.gameObject.SetActive(true);
			if (RoleManager.Instance.SelfData.mRoomTopCode == 100063)
				_btnTopSprite.spriteName = "pic_putongzhidingka";
			else if (RoleManager.Instance.SelfData.mRoomTopCode == 100064)
				_btnTopSprite.spriteName = "pic_haohuazhidingka";
			// Splits the remaining seconds into h:m:s, e.g. 3725 gives 1 h, 125 left, 2 m, 5 s,
			// shown as "01:02:05".
			uint left = (uint)RoleManager.Instance.SelfData.mRoomTopTime - Singleton<Client>.Instance.ServerTime;
			uint h = left / 3600;
			left %= 3600;
			uint m = left / 60;
			uint s = left % 60;
			_labelTopTime.text = h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
		}
		else
		{
			_btnTop.gameObject.SetActive(false);
		}

		// Tells the server the player is in the lobby; OnClose sends false and OnReconnect resends
		// true.
		SetInLobbyReq(true);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
		StartUpdate();

        // Restores the players panel if it was opened during an earlier visit.
        if (playerlistopen)
        {
            OnClickPlayers(null);
        }
	}

    /// <summary>
    /// Removes the pending refresh timer so WaitRefeshFinish does not fire after close.
    /// </summary>
    protected override void OnClose()
	{
        UIManager.CloseWindow("HallBackgroundWindow", true);
        UIManager.CloseWindow("RoleBoardWindow", true);

        SetInLobbyReq(false);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
		Singleton<TimerManager>.Instance.DelTimer(WaitRefeshFinish);
	}

	/// <summary>
	/// Runs each frame with the same visibility and countdown rule as OnOpen, so the button hides
	/// once the top time passes.
	/// </summary>
	protected override bool OnUpdate(float time)
	{
		if (RoleManager.Instance.SelfData.mRoomTopCode != 0 
			&& RoleManager.Instance.SelfData.mRoomTopTime > Singleton<Client>.Instance.ServerTime)
		{
			_btnTop.gameObject.SetActive(true);
			if (RoleManager.Instance.SelfData.mRoomTopCode == 100063)
				_btnTopSprite.spriteName = "pic_putongzhidingka";
			else if (RoleManager.Instance.SelfData.mRoomTopCode == 100064)
				_btnTopSprite.spriteName = "pic_haohuazhidingka";
			uint left = (uint)RoleManager.Instance.SelfData.mRoomTopTime - Singleton<Client>.Instance.ServerTime;
			uint h = left / 3600;
			left %= 3600;
			uint m = left / 60;
			uint s = left % 60;
			_labelTopTime.text = h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
			// Two seconds after the bubble was shown, it collapses by tweening x scale to 0 over
			// 0.3.
			if (_isShowTopTime && (Time.realtimeSinceStartup >= _topTimeShowTime + 2f))
			{
				iTween.stop(_spriteTopTime);
				iTween.scaleTo(_spriteTopTime, 0.3f, 0f, new Vector3(0, 1f, 1f));
				_isShowTopTime = false;
			}
		}
		else
		{
			_btnTop.gameObject.SetActive(false);
		}
		return false;
	}

	/// <summary>
	/// Restores the bubble to full scale and restarts the two-second display window that OnUpdate
	/// checks.
	/// </summary>
	protected void OnRoomTopClicked()
	{
		iTween.stop(_spriteTopTime);
		iTween.scaleTo(_spriteTopTime, 0.3f, 0f, Vector3.one);
		_topTimeShowTime = Time.realtimeSinceStartup;
		_isShowTopTime = true;
	}

    /// <summary>
    /// Builds and sends the lobby flag packet; it does not wait for a reply.
    /// </summary>
    protected void SetInLobbyReq(bool inLobby)
    {
        CS_PacketSetInLobbyReq packet = new CS_PacketSetInLobbyReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_SETINLOBBY;
        packet.inLobby = inLobby;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// After a reconnect the server-side lobby state and the cached list may be stale, so both are
    /// requested again.
    /// </summary>
    private void OnReconnect(object[] pars)
 	{		
		GetRoomListReq(_roomkind);
        SetInLobbyReq(true);
	}

    protected void GetRoomListReq(ROOMKIND roomkind)
    {
        CS_PacketRoomlistReq packet = new CS_PacketRoomlistReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_ROOM_LIST;

        packet.roomkind = roomkind;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Replaces the whole cached list with the server's and rebuilds at once, without waiting for
    /// the throttle.
    /// </summary>
    private void GetRoomListRes(MemoryStream ms)
    {
        CS_PacketRoomlistRes packet = Serializer.Deserialize<CS_PacketRoomlistRes>(ms);
        _roomInfoDatas = packet.roominfo;
        RefreshRooms();
    }

    private void CreateRoomRes(MemoryStream ms)
    {
        CS_PacketRoomCreateRes packet = Serializer.Deserialize<CS_PacketRoomCreateRes>(ms);
    }

    /// <summary>
    /// Pushed single-room change; UpdateRoom filters it by kind and merges it.
    /// </summary>
    private void GetRoomUpdateRes(MemoryStream ms)
    {
        CS_PacketRoomUpdateRes packet = Serializer.Deserialize<CS_PacketRoomUpdateRes>(ms);
        UpdateRoom(packet.roominfo);
    }

    private void GetRoomDeleteRes(MemoryStream ms)
    {
        CS_PacketDeleteRoomRes packet = Serializer.Deserialize<CS_PacketDeleteRoomRes>(ms);
        DeleteRoom(packet.roomno);
    }

	/// <summary>
	/// Anchor list request; the reply goes to GetAchorRoomListRes, registered in OnInit.
	/// </summary>
	private void GetAchorRoomListReq()
	{
		CS_PacketAchorInfoReq packet = new CS_PacketAchorInfoReq();
		packet.id1 = PacketID.ROOM_PROTOCOL;
		packet.id2 = PacketID2.ROOM_ANCHOR_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}

	private void GetAchorRoomListRes(MemoryStream ms)
	{
		CS_PacketAchorInfoRes packet = Serializer.Deserialize<CS_PacketAchorInfoRes>(ms);
		RefreshAchorRoomlist(packet.anchorinfo);
	}


	/// <summary>
	/// Fills the shared item pool straight from the anchor list, with no mode or waiting filter and
	/// no throttle.
	/// </summary>
	private void RefreshAchorRoomlist(List<AnchorInfo> list)
	{
		for (int i = 0; i < list.Count; ++i)
		{
			while (_roomInfos.Count <= i)
			{
				GameObject goRoom = PrefabManager.Instantiate(_roomInfoPfb, _grid.transform);
				RoomInfoItem roomItem = new RoomInfoItem(goRoom);
				_roomInfos.Add(roomItem);
			}
			
			RoomInfoItem roomItem2 = _roomInfos[i];
			roomItem2.SetInfo(list[i]);
			// Masters get prefix 0 and others 1, followed by the three-digit list index, e.g.
			// "room_0_002".
			roomItem2.m_Root.name = string.Format("room_{0}_{1}", list[i].ismaster ? 0 : 1,
			                                         i.ToString("000"));
			roomItem2.Open();
		}

		_scrollview.ForceZero();
		//  关掉多余房间
		for (int i = list.Count; i < _roomInfos.Count; i++)
		{
			_roomInfos[i].Close();
		}

		_grid.Reposition();
	}

    /// <summary>
    /// Drops rooms of another kind, then merges the room into the cache so it is current even when
    /// no rebuild follows yet.
    /// </summary>
    protected void UpdateRoom(BELROREN.PacketRoomInfo room)
    {
        if (room.roomkind != _roomkind)
        {
            return;
        }

        //  先将服务器推送的房间信息保存起来，方便下次进入界面刷新
        //  在服务器推送过来的房间列表中查找对应房间
        bool find = false;
        // Matches on roomno: an existing entry is replaced in place and keeps its position; an
        // unknown room is appended.
        for (int i = 0; i < _roomInfoDatas.Count; i++)
        {
            //  如果找到对应房间，直接替换数
            if (_roomInfoDatas[i].roomno == room.roomno)
            {
                _roomInfoDatas[i] = room;
                find = true;
                break;
            }            
        }
        if (!find)
        {
            _roomInfoDatas.Add(room);
        }

        //  如果处于等待刷新模式，则需要调用刷新列表
        if (_waitRefesh)
        {
            _needRefesh = true;
        }
        else
        {
            RefreshRooms();
        }
    }

    /// <summary>
    /// Unknown room numbers are ignored; a removal is throttled the same way as an update.
    /// </summary>
    protected void DeleteRoom(int roomno)
    {
        PacketRoomInfo deleteRoom = _roomInfoDatas.Find(find =>
        {
            return find.roomno == roomno;
        });

        if (deleteRoom != null)
        {
            
            _roomInfoDatas.Remove(deleteRoom);
            if (_waitRefesh)
            {
                _needRefesh = true;
            }
            else
            {
                RefreshRooms();
            }
        }
    }

    /// <summary>
    /// Walks _roomInfoDatas by index and reuses pool item i for entry i; filtered-out rooms keep
    /// their slot but are closed. forcezere also resets the scroll position.
    /// </summary>
    protected virtual void RefreshRooms(bool forcezere = false)
    {
		// Anchor halls are drawn only by RefreshAchorRoomlist, so this rebuild would overwrite
		// them.
		if (_roomkind == ROOMKIND.ROOMKIND_ANCHOR)
			return;

        int i = 0;
        for(; i < _roomInfoDatas.Count; ++i)
        {
            // Grows the pool until index i exists; each new item is cloned from the hidden
            // RoomInfo template under the grid.
            while (_roomInfos.Count <= i)
            {
                GameObject goRoom = PrefabManager.Instantiate(_roomInfoPfb, _grid.transform);
                RoomInfoItem roomItem = new RoomInfoItem(goRoom);
                _roomInfos.Add(roomItem);
            }
            //  初始化房间信息
            RoomInfoItem roomItem2 = _roomInfos[i];
            // Rooms match the selected mode by their gamemode modulo 100, e.g. a room with mode
            // 103 shows under selected mode 3.
            if (_gamemode == GAMEMODE.GAMEMODE_ALL || (int)_gamemode == ((int)_roomInfoDatas[i].gamemode) % 100)
            {
                roomItem2.SetInfo(_roomInfoDatas[i]);
                // The name starts with an order digit (7 for code 100064, 8 for 100063, 9
                // otherwise) then the two-digit room number, e.g. "room_7_05".
                int order = 9;
                if (_roomInfoDatas[i].roomtopcode == 100063)
                    order = 8;
                else if (_roomInfoDatas[i].roomtopcode == 100064)
                    order = 7;
                roomItem2.m_Root.name = string.Format("room_{0}_{1}", order, _roomInfoDatas[i].roomno.ToString("00"));
                roomItem2.Open();
                //check if need to hide
                if (_toggleWaiting.value && _roomInfoDatas[i].state != FIELD_STATE.FIELD_STATE_WAIT)
                {
                    // With the waiting toggle on, a room that is not in the waiting state is
                    // closed again after being filled.
                    roomItem2.Close();
                }
            }
            else
            {
                roomItem2.Close();
            }
        }
        //刷新时，坐标设置为0，
        if (forcezere)
        {
        _scrollview.ForceZero();
        }
        //  关掉多余房间
        for (; i < _roomInfos.Count; i++)
        {
            _roomInfos[i].Close();
        }

        _grid.Reposition();

        // Opens the throttle window: updates arriving in the next 0.5 only set _needRefesh, and
        // WaitRefeshFinish then runs one rebuild.
        _waitRefesh = true;
        _needRefesh = false;

		Singleton<TimerManager>.Instance.AddTimer(0.5f, WaitRefeshFinish);
    }

    /// <summary>
    /// Ends the throttle window and, if updates were held back, rebuilds, which starts a new
    /// window.
    /// </summary>
    protected void WaitRefeshFinish(object[] pars)
	{
		// Returns without touching state once the window root is gone.
		if (!_root)
		{
			return;
		}
        _waitRefesh = false;

        if (_needRefesh)
        {
            RefreshRooms();
        }
	}

	private void OnClickRetrun(GameObject go)
	{
		UIManager.OpenWindow("CommunityWindow");
    }

    /// <summary>
    /// Anchor halls open the KTV create window with the KTV kind.
    /// </summary>
    protected void OnClickCreate(GameObject go)
	{
        if (_roomkind == ROOMKIND.ROOMKIND_NORMAL)
            UIManager.OpenWindow("CreateDanceRoomWindow", _roomkind);
        else if (_roomkind == ROOMKIND.ROOMKIND_KTV)
            UIManager.OpenWindow("CreateKTVRoomWindow", _roomkind);
        else if (_roomkind == ROOMKIND.ROOMKIND_SNS)
            UIManager.OpenWindow("CreateCarnivalRoomWindow", _roomkind);
        else if (_roomkind == ROOMKIND.ROOMKIND_ANCHOR)
            UIManager.OpenWindow("CreateKTVRoomWindow", ROOMKIND.ROOMKIND_KTV);
	}

	protected void OnClickSearch(GameObject go)
	{	
		UIManager.OpenWindow("SearchRoomWindow");
	}

	/// <summary>
	/// par[0] is a room number; only rooms in the cached list of the current kind can be found.
	/// </summary>
	protected void OnSearchRoom(object[] par)
	{
		int roomid = (int)par[0];
		PacketRoomInfo room = _roomInfoDatas.Find(find =>
		{
			return find.roomno == roomid;
		});
		if (room != null)
		{
            if (_roomkind == ROOMKIND.ROOMKIND_NORMAL
                && room.state != FIELD_STATE.FIELD_STATE_WAIT)
            {
                //  没有等待状态的舞蹈房间不可进入
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(293));
            }
            else
            {
                UIManager.CloseWindow("SearchRoomWindow", true);
                // Rooms without a password use the short EnterRoomReq overload; protected rooms
                // pass the extra true flag.
                if (string.IsNullOrEmpty(room.passwdstr))
                {
                    GameNetHandler.EnterRoomReq(roomid, room.passwdstr, room.roomkind, room.musicid);
                }
                else
                {
                    GameNetHandler.EnterRoomReq(room.roomno, room.passwdstr, true, room.roomkind, room.musicid);
                }
            }

		}
		else
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(292), 0.5f);
		}
	}

    /// <summary>
    /// Normal halls open FastJoinWindow, which answers through OnFastJoinEnter; other kinds enter
    /// the first cached room with a free slot and no password, in list order.
    /// </summary>
    protected void OnClickFastJoin(GameObject go)
    {
        if (_roomkind == ROOMKIND.ROOMKIND_NORMAL)
        {
            UIManager.OpenWindow("FastJoinWindow");
        }
        else 
        {
            // Free slot means current male plus female users below maxuser.
            foreach (PacketRoomInfo room in _roomInfoDatas)
            {
                if (room.curmaleuser + room.curfemaleuser < room.maxuser
                    && string.IsNullOrEmpty(room.passwdstr))
                {
                    GameNetHandler.EnterRoomReq(room.roomno, room.passwdstr, room.roomkind, room.musicid);
                    return;
                }
            }
            // no room to enter
            TopUI.Instance.ShowTip(Helper.GetLanguage(303), 0.5f);
        }
    }

    private void OnClickMyRoom(GameObject go)
    {
		Room.anchorsn = RoleManager.Instance.mMyAnchorInfo.usersn;
		UIManager.OpenWindow("EnterAnchorRoomWindow", RoleManager.Instance.mMyAnchorInfo);
    }

    /// <summary>
    /// pars[0] is the mode chosen in FastJoinWindow; only waiting, non-full, passwordless rooms
    /// qualify, and the first match in list order is entered.
    /// </summary>
    protected void OnFastJoinEnter(object[] pars)
    {
        int mode = (int)pars[0];
        BELROREN.GAMEMODE gamemode = (BELROREN.GAMEMODE)mode;
        
        foreach (PacketRoomInfo room in _roomInfoDatas)
        {
            if (room.state == FIELD_STATE.FIELD_STATE_WAIT
                && (room.curmaleuser + room.curfemaleuser < room.maxuser)
                && string.IsNullOrEmpty(room.passwdstr))
            {   //  等待进入
                if(gamemode == room.gamemode)
                {
                    //  本身模式相同
                    UIManager.CloseWindow("FastJoinWindow", true);
                    GameNetHandler.EnterRoomReq(room.roomno, room.passwdstr, room.roomkind, room.musicid);
                    return;
                }
                // A chosen mode that is a multiple of 100 also matches any room in the same
                // hundred, e.g. chosen 200 matches room mode 203.
                if ((int)gamemode % 100 == 0
                    && (int)room.gamemode / 100 == (int)gamemode / 100)
                {
                    //  模式相同，但又是广播房间
                    UIManager.CloseWindow("FastJoinWindow", true);
                    GameNetHandler.EnterRoomReq(room.roomno, room.passwdstr, room.roomkind, room.musicid);
                    return;
                }
            }
        }
    }

    private void OnClickMenu(GameObject go)
    {
        UIManager.OpenWindow("HallMenuWindow");
    }

    private void OnClickPlayers(GameObject go)
    {
        UIManager.OpenWindow("HallPlayersWindow");
        playerlistopen = true;
    }

	private void OnClickDanceMovie(GameObject go)
	{
        UIManager.OpenWindow("DanceMovieSelWindow");
	}

    private void OnSelectToggleWating()
    {
        RefreshRooms(true);
    }

    //  切换模式
    private void OnSelectToggleMode()
    {
        // The first toggle that is on wins; if none is on, index stays 0 and all modes are shown.
        int modelIdx = 0;
        for (int i = 0; i < 5; i++)
        {
            if (_toggleModle[i].value)
            {
                modelIdx = i;
                break;
            }
        }
        // For KTV the mode is 50 + index - 1, e.g. tab 2 gives 51; otherwise the tab index is the
        // mode value.
        if (modelIdx == 0)
        {
            _gamemode = GAMEMODE.GAMEMODE_ALL;
        }
        else
        {
            if (_roomkind == ROOMKIND.ROOMKIND_KTV)
                _gamemode = (GAMEMODE)(50 + modelIdx - 1);
            else
                _gamemode = (GAMEMODE)modelIdx;
        }
        RefreshRooms(true);
    }

	/// <summary>
	/// Switches the hall to KTV only when the toggle turns on and the kind differs, then requests
	/// the KTV list.
	/// </summary>
	private void OnSelectKTVToggle()
	{
		if (!_toggleKTV.value || _roomkind == ROOMKIND.ROOMKIND_KTV)
			return;
		_roomkind = ROOMKIND.ROOMKIND_KTV;
		GetRoomListReq(_roomkind);
	}
	
	/// <summary>
	/// Switching to anchor kind makes RefreshRooms a no-op, so the list is drawn by the anchor
	/// response instead.
	/// </summary>
	private void OnSelectAnchorToggle()
	{
		if (!_toggleAnchor.value || _roomkind == ROOMKIND.ROOMKIND_ANCHOR)
			return;
		_roomkind = ROOMKIND.ROOMKIND_ANCHOR;
		GetAchorRoomListReq();
	}

	
}
