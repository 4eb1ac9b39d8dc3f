/*
 * Lists carnival (SNS-kind) rooms in a scrolling grid of pooled tiles cloned from the hidden
 * template tile under the grid. Opening wires the buttons, requests the room list, opens the hall
 * background and sets the lobby flag, and closing undoes the background and the flag. RefreshRooms
 * fills one tile per received room, reuses tiles made earlier and hides the surplus, then holds
 * further refreshes for half a second.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using BELROREN;

public class CarnivalHallWindow : HallWindow
{
    /// <summary>
    /// Tile pool. It only grows, so a shorter room list hides tiles instead of destroying them.
    /// </summary>
    protected List<CarnivalRoomInfo> _roomInfos = new List<CarnivalRoomInfo>();

    protected override void OnInit()
    {
        _roomkind = BELROREN.ROOMKIND.ROOMKIND_SNS;
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        _grid = GetChildComponent<UIGrid>("Mask/Scroll View/Grid");

        _roomInfoPfb = GetChild("Mask/Scroll View/Grid/RoomInfo");
        // The template stays hidden, and the clones made from it in RefreshRooms are shown by
        // Open.
        _roomInfoPfb.SetActive(false);
        UIEventListener.Get(GetChild("Mask/ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("Mask/CreateRoom")).onClick = OnClickCreate;
        UIEventListener.Get(GetChild("Mask/SearchRoom")).onClick = OnClickSearch;
        UIEventListener.Get(GetChild("Mask/FastJoin")).onClick = OnClickFastJoin;
        GetRoomListReq(_roomkind);

        TopUI.Instance.Show();
        UIManager.OpenWindow("HallBackgroundWindow", _roomkind);

        SetInLobbyReq(true);
    }

    protected override void OnClose()
    {
        UIManager.CloseWindow("HallBackgroundWindow", true);
        SetInLobbyReq(false);
    }

    protected override void RefreshRooms(bool forcezero)
    {
        if (_roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR) return;

        int i = 0;
        for (i = 0; i < _roomInfoDatas.Count; ++i)
        {
            // Grows the pool until index i exists. The calls below go through RoomInfoItem, but
            // SetInfo is virtual, so the carnival tile's override runs.
            while (_roomInfos.Count <= i)
            {
                GameObject room = PrefabManager.Instantiate(_roomInfoPfb, _grid.transform);
                CarnivalRoomInfo helper = new CarnivalRoomInfo(room);
                _roomInfos.Add(helper);
            }

            // Name prefix is 9 by default and 8 or 7 for the two top codes. For example, top code
            // 100063 with room number 5 gives room_8_05.
            int topIndex = 9;
            if (_roomInfoDatas[i].roomtopcode == 100063)
                topIndex = 8;
            else if (_roomInfoDatas[i].roomtopcode == 100064)
                topIndex = 7;

            RoomInfoItem helper1 = _roomInfos[i];
            helper1.SetInfo(_roomInfoDatas[i]);
            helper1.Open();
            helper1.m_Root.gameObject.name = string.Format("room_{0}_{1}",topIndex, _roomInfoDatas[i].roomno.ToString("00"));
        }
        // Tiles past the data count are closed but kept for later refreshes.
        for (; i < _roomInfos.Count; ++i)
        {
            _roomInfos[i].Close();
        }
        _grid.Reposition();

        // Marks a refresh in progress and clears the pending request until WaitRefeshFinish runs
        // 0.5 s later.
        _waitRefesh = true;
        _needRefesh = false;
        Singleton<TimerManager>.Instance.AddTimer(0.5f, new TimerFinish(WaitRefeshFinish));
    }

    void OnClickClose(GameObject go)
    {
        UIManager.OpenWindow("CommunityWindow");
    }
}
