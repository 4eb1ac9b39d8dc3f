/*
 * Hosts three tabs (daily friend tasks, friendship gift tiers and friend point ranking), each
 * drawn by its own board controller. On open the window builds the controllers, then asks the
 * server for quest info and for the friendship red-dot state. The quest-info reply stores task ids
 * and progress, the player's points, the claimed gift ids and the ranking list, then selects the
 * daily-task tab. Each tab handler resets its board's scroll panel and redraws it from the stored
 * fields. A claim reply records the id, redraws the gift board in place and asks for the red dot
 * again.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class FriendShipWindow : UIWindow
{
    private UIToggle _perDayToggle;
    private UIToggle _giftToggle;
    private UIToggle _rankToggle;
    private GameObject _perDayBoard;
    private GameObject _giftBoard;
    private GameObject _rankBoard;

    private GameObject _redGiftRedDot;


    private FriendShipPerDayTask _perDayTaskClass;
    private FriendShipGift _giftClass;
    private FriendShipRank _rankClass;

    private List<int> _perDayTaskProcess;
    private List<int> _perDayTaskIds;

    private List<int> _giftGotIds;

    private List<FriendPointInfo> rankLst;

    private UIPanel panelPerDay;
    private UIPanel panelGift;
    private UIPanel panelRank;
    /// <summary>
    /// Captured in InitElement so each tab switch can put its scroll panel back to where it
    /// started.
    /// </summary>
    private Vector3 OriPerDayPos;
    private Vector3 OriGiftPos;
    private Vector3 OriRankPos;

    private int _myRank;
    private int _myFriendShipPoint;




    protected override void OnInit()
    {
        // Registered once for the window's lifetime and removed in OnDestroy, while the requests
        // are sent on every open.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_INFO, OnGotFriendShipQuestInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_GET, OnGotRewardRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);

        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_GET, OnGotRewardRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);

        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_INFO, OnGotFriendShipQuestInfoRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // Must run before RequestInfo, because the reply handler uses the toggles and the board
        // controllers this creates.
        InitElement();
        RequestInfo();
        RequestRedDot();

    }

    private void InitElement()
    {
        _perDayToggle = this.GetChildComponent<UIToggle>("mask/left/Grid/perDay");
        _giftToggle = this.GetChildComponent<UIToggle>("mask/left/Grid/gift");
        _rankToggle = this.GetChildComponent<UIToggle>("mask/left/Grid/rank");


        _perDayBoard = GetChild("mask/Boards/perDay");
        _giftBoard = GetChild("mask/Boards/Gift");
        _rankBoard = GetChild("mask/Boards/Rank");
        _redGiftRedDot = GetChild("mask/left/Grid/gift/redDot");

        panelPerDay = this.GetChildComponent<UIPanel>("mask/Boards/perDay/Panel");
        panelGift = this.GetChildComponent<UIPanel>("mask/Boards/Gift/Panel");
        panelRank = this.GetChildComponent<UIPanel>("mask/Boards/Rank/Panel");
        OriPerDayPos = panelPerDay.transform.localPosition;
        OriGiftPos = panelGift.transform.localPosition;
        OriRankPos = panelRank.transform.localPosition;
        _perDayTaskClass = new FriendShipPerDayTask(_perDayBoard);
        _giftClass = new FriendShipGift(_giftBoard);
        _rankClass = new FriendShipRank(_rankBoard);

        _perDayToggle.onChange.Add(new EventDelegate(onPerDaySel));
        _giftToggle.onChange.Add(new EventDelegate(onGiftSel));
        _rankToggle.onChange.Add(new EventDelegate(onRankSel));

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onCloseClick(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }



    private void onPerDaySel()
    {
        // onChange fires on both check and uncheck, so only the newly selected tab's handler goes
        // on to draw.
        if (!_perDayToggle.value)
            return;
        panelPerDay.transform.localPosition = new Vector3(OriPerDayPos.x, OriPerDayPos.y, OriPerDayPos.z);
        // Both the panel position and its clip offset are reset, which brings the scroll back to
        // its start whenever the tab is reopened.
        panelPerDay.clipOffset = new Vector2(0f, 77f);
        // Draws from the task ids and progress stored by OnGotFriendShipQuestInfoRes.
        _perDayTaskClass.SetData(_perDayTaskIds, _perDayTaskProcess);
        _perDayBoard.SetActive(true);
        _giftBoard.SetActive(false);
        _rankBoard.SetActive(false);
    }

    private void onGiftSel()
    {

        if (!_giftToggle.value)
            return;
        panelGift.transform.localPosition = new Vector3(OriGiftPos.x, OriGiftPos.y, OriGiftPos.z);
        panelGift.clipOffset = new Vector2(0f, 77f);

        // Uses the claimed ids and point total from the last quest-info reply, with the default
        // repositioning.
        _giftClass.SetData(_giftGotIds, _myFriendShipPoint);
        _perDayBoard.SetActive(false);
        _giftBoard.SetActive(true);
        _rankBoard.SetActive(false);
    }

    private void onRankSel()
    {
        if (!_rankToggle.value)
            return;
        panelRank.transform.localPosition = new Vector3(OriRankPos.x, OriRankPos.y, OriRankPos.z);
        panelRank.clipOffset = new Vector2(0f, 0f);
        _perDayBoard.SetActive(false);
        _giftBoard.SetActive(false);
        _rankBoard.SetActive(true);

        // The rank board is activated before it is filled, while the other two tabs fill their
        // board first.
        _rankClass.SetData(_myFriendShipPoint, rankLst);
    }


    private void OnGotFriendShipQuestInfoRes(MemoryStream ms)
    {
        // Rewinds the stream before deserializing the protobuf reply.
        ms.Position = 0L;
        CS_PacketFriendQuestInfoRes res = Serializer.Deserialize<CS_PacketFriendQuestInfoRes>(ms);

        _perDayTaskProcess = res.process;
        _perDayTaskIds = res.questid;

        _myFriendShipPoint = res.mypoint;

        _giftGotIds = res.gotrewardid;

        rankLst = res.friendinfo;

        // Setting the toggle fires onPerDaySel, which draws the task board from the lists just
        // stored. If the toggle is already on, NGUI may not raise onChange, so the board is
        // drawn directly instead.
        if (_perDayToggle.value)
            onPerDaySel();
        else
            _perDayToggle.value = true;
    }

    private void OnGotRewardRes(MemoryStream ms)
    {
        CS_PacketFriendQuestGetRes res = Serializer.Deserialize<CS_PacketFriendQuestGetRes>(ms);

        // Only a success code updates the state; on failure the claimed list and the board stay
        // unchanged.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Adding the id lets the redraw show that tier's claimed mark and hide its button.
            _giftGotIds.Add(res.id);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210));
            // Redraws without repositioning, so the list does not move under the player.
            _giftClass.SetData(_giftGotIds, _myFriendShipPoint,false);
            // A claim can change whether anything is left to claim, so the gift tab's red dot is
            // requested again.
            RequestRedDot();
        }

    }


    private void RequestRedDot()
    {
        CS_PacketRedPointReq request = new CS_PacketRedPointReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_RED_POINT;
        request.point = REDPOINT.REDPOINT_FRIENDPOINT;
        //发包

        Client.Instance._tcpClient.Channel.Send(request);
    }

    private void OnRedDotRes(MemoryStream ms)
    {
        ms.Position = 0L;
        CS_PacketRedPointRes res = Serializer.Deserialize<CS_PacketRedPointRes>(ms);

        // Only the friend-point red dot is handled here; replies for other red-point types are
        // ignored.
        if (res.point == REDPOINT.REDPOINT_FRIENDPOINT)
        {
            _redGiftRedDot.SetActive(res.bNew);
        }
    }

    private void RequestInfo()
    {
        CS_PacketFriendQuestInfoReq request = new CS_PacketFriendQuestInfoReq();
        request.id1 = PacketID.SOCIAL_PROTOCOL;
        request.id2 = PacketID2.SOCIAL_FRIEND_QUEST_INFO;
        //发包
        Client.Instance._tcpClient.Channel.Send(request);
    }
}
