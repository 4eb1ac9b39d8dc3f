/*
 * One tile of a room list, made of four child groups: Base (name and lock), Dance, Sing and
 * Anchor. The constructor looks up every widget once. The PacketRoomInfo overload of SetInfo shows
 * Base with either Sing or Dance, and the AnchorInfo overload shows only Anchor. _isAnchor records
 * which overload ran last, so OnClick either sends an enter-room request or opens the anchor entry
 * window, ignoring clicks within two seconds of the previous one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using BELROREN;

public class RoomInfoItem : ChildWindow
{
    GameObject _baseRoot;    // 展示包间名、是否上锁
    UISprite _roomIndex0;    // 包间序号高位
    UISprite _roomIndex1;    // 包间序号地位
    UISprite _roomIndex2;    // 包间序号高位
    UISprite _roomIndexbg;   // 包间序号背景
    UISprite _roombg;        // 包间自身背景
	UILabel _roomName;
    GameObject _password;

    GameObject _danceRoot;
    UILabel _gameMode;       // 游戏模式，
    UISprite _teamMode;      // 组队模式
    UILabel[] _gameStates;   // 游戏状态
    UISprite[] _roomPlayers; // 四人位置

    GameObject _SingRoot;
    UILabel _maleCnt;        // 男性玩家数量
    UILabel _femaleCnt;      // 女性玩家数量
    UILabel _allPlayerCnt;   // 房间玩家数量（包括房主）
    GameObject[] _stateObjs; // 房间状态

    GameObject _anchorRoot;
    UITexture _anchorIcon;
    UILabel _anchorName;
    UILabel _anchorRoomName;
    UILabel _anchorPopula;
    UILabel _anchorRoomPepole;
    GameObject[] _anchorRoomState;

    UISprite _topSprite;
    EffectTarget _topEffect;

    public RoomInfoItem(GameObject go) : base(go)
    {
        // These sizes set how many state labels, player slots, sing states and anchor states the
        // prefab must provide: 3, 4, 3 and 2.
        _gameStates = new UILabel[3];
        _roomPlayers = new UISprite[4];
        _stateObjs = new GameObject[3];
        _anchorRoomState = new GameObject[2];

        _baseRoot = GetChild("Base");
        _roomIndex0 = GetChildComponent<UISprite>("Base/SpriteIndex0");
        _roomIndex1 = GetChildComponent<UISprite>("Base/SpriteIndex1");
        _roomIndex2 = GetChildComponent<UISprite>("Base/SpriteIndex2");
        _roomIndexbg = GetChildComponent<UISprite>("Base/SpriteIndexBg");
        _roombg = go.GetComponent<UISprite>();
        _roomName = GetChildComponent<UILabel>("Base/LabelName");
        _password = GetChild("Base/SpriteLock");
        _danceRoot = GetChild("Dance");
        _gameMode = GetChildComponent<UILabel>("Dance/LabelMode");
        _teamMode = GetChildComponent<UISprite>("Dance/SpriteTeamMode");
        for(int i=0; i<_gameStates.Length; ++i)
        {
            _gameStates[i] = GetChildComponent<UILabel>(string.Format("Dance/LabelState{0}", i));
        }
        for(int i=0; i<_roomPlayers.Length; ++i)
        {
            // Player sprites are numbered from 1 in the prefab, SpriteP1 to SpriteP4.
            _roomPlayers[i] = GetChildComponent<UISprite>(string.Format("Dance/SpriteP{0}", i+1));
        }

        _SingRoot = GetChild("Sing");
        _maleCnt = GetChildComponent<UILabel>("Sing/LabelMale");
        _femaleCnt = GetChildComponent<UILabel>("Sing/LabelFemale");
        _allPlayerCnt = GetChildComponent<UILabel>("Sing/LabelAll");
        for (int i = 0; i < _stateObjs.Length; ++i)
        {
            _stateObjs[i] = GetChild(string.Format("Sing/LabelState{0}", i));
        }

        _anchorRoot = GetChild("Anchor");
        _anchorIcon = GetChildComponent<UITexture>("Anchor/IconHead");
        _anchorName = GetChildComponent<UILabel>("Anchor/LabelName");
        _anchorRoomName = GetChildComponent<UILabel>("Anchor/LabelRoomName");
        _anchorPopula = GetChildComponent<UILabel>("Anchor/LabePopula");
        _anchorRoomPepole = GetChildComponent<UILabel>("Anchor/LabelAll");
        for (int i = 0; i < _anchorRoomState.Length; ++i)
        {
            _anchorRoomState[i] = GetChild(string.Format("Anchor/LabelState{0}", i));
        }

        _topSprite = GetChildComponent<UISprite>("TopSprite");
        _topEffect = GetChildComponent<EffectTarget>("TopSprite/TopEffect");

        UIEventListener.Get(m_Root).onClick = OnClick;
    }

    /// <summary>
    /// Reads hex pairs as red, green, blue and alpha, and channels past the string's end stay 255.
    /// For example, "FF8000" gives (1, 128/255, 0, 1). Characters after the eighth are ignored, and
    /// a non-hex pair makes Convert throw.
    /// </summary>
    protected Color ConverStr2Color(string s)
    {
        s = s.Trim();

        float r = 255;
        float g = 255;
        float b = 255;
        float a = 255;

        if(s.Length >= 2) r = System.Convert.ToInt16(s.Substring(0, 2), 16);
        if (s.Length >= 4) g = System.Convert.ToInt16(s.Substring(2, 2), 16);
        if (s.Length >= 6) b = System.Convert.ToInt16(s.Substring(4, 2), 16);
        if (s.Length >= 8) a = System.Convert.ToInt16(s.Substring(6, 2), 16);

        return new Color(r / 255, g / 255, b / 255, a / 255);
    }

	/// <summary>
	/// Keeps the room for the click and shows its name, the lock of a room with a password and the
	/// sing part (KTV and carnival rooms) or the dance part with the players the room holds.
	/// </summary>
	public virtual void SetInfo(BELROREN.PacketRoomInfo info)
    {
        // Reset here because the same tile may have shown an anchor before.
        _isAnchor = false;
        _roomInfo = info;
        _anchorRoot.SetActive(false);
        _baseRoot.SetActive(true);
        _roomName.text = info.roomname;
        _password.SetActive(!string.IsNullOrEmpty(info.passwdstr));

        // KTV and carnival rooms use the Sing group, and every other kind uses the Dance group.
        bool sing = info.roomkind == ROOMKIND.ROOMKIND_KTV || info.roomkind == ROOMKIND.ROOMKIND_SNS;
        _SingRoot.SetActive(sing);
        _danceRoot.SetActive(!sing);
        int players = info.curmaleuser + info.curfemaleuser;
        // The counts are written even when the Sing group is hidden.
        _maleCnt.text = info.curmaleuser.ToString();
        _femaleCnt.text = info.curfemaleuser.ToString();
        _allPlayerCnt.text = string.Format("{0}/{1}", players, info.maxuser);
        // Shows one sprite per player, up to four. For example, 3 players shows P1 to P3.
        for (int i = 0; i < _roomPlayers.Length; ++i)
        {
            _roomPlayers[i].gameObject.SetActive(i < players);
        }
    }

    public void SetInfo(BELROREN.AnchorInfo info)
    {
        _danceRoot.SetActive(false);
        _SingRoot.SetActive(false);
        _baseRoot.SetActive(false);
        _anchorRoot.SetActive(true);

        _isAnchor = true;
        _anchorInfo = info;

        RoleData.GetHeadIcon(info.usersn, _anchorIcon, info.icon, info.head_url, info.head_md5);
        _anchorName.text = info.roomname;
        _anchorRoomName.text = info.realroomname;

        int poplevel = info.poplevel;
        int popexp = info.popexp;
        List<int> levels = Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits();
        // Adds the first poplevel - 1 table entries, which are the full levels below the current
        // one, then the current experience. For example, poplevel 3 with table [10, 20, 30] and
        // popexp 5 gives 10 + 20 + 5 = 35.
        int allp = 0;
        for(int i=0; i<levels.Count; ++i)
        {
            if (poplevel > i + 1) allp += levels[i];
            if (i == poplevel)
                break;
        }
        allp += popexp;
        _anchorPopula.text = allp.ToString();
        // With the master flag set, one user is dropped from the count, and one seat is always
        // dropped from the maximum. For example, curuser 4, maxuser 9 and master set gives 3/8.
        _anchorRoomPepole.text = string.Format("{0}/{1}", info.ismaster ? info.curuser - 1 : info.curuser, info.maxuser-1);
        _anchorRoomState[0].SetActive(info.ismaster);
        _anchorRoomState[1].SetActive(!info.ismaster);
    }

    protected void OnClick(GameObject go)
    {
        // Two-second guard on real time. _clickTime starts at 0, so clicks in the first two
        // seconds after startup are also ignored.
        if (Time.realtimeSinceStartup - _clickTime < 2f) return;

        if (!_isAnchor)
        {
            // Rooms with a password use the overload with the extra true argument, and both calls
            // pass the stored password string.
            if (!string.IsNullOrEmpty(_roomInfo.passwdstr))
                GameNetHandler.EnterRoomReq(_roomInfo.roomno, _roomInfo.passwdstr, true, _roomInfo.roomkind, _roomInfo.musicid);
            else
                GameNetHandler.EnterRoomReq(_roomInfo.roomno, _roomInfo.passwdstr, _roomInfo.roomkind, _roomInfo.musicid);
        }
        else
        {
            // The anchor's serial is stored on Room before the entry window opens.
            Room.anchorsn = _anchorInfo.usersn;
            UIManager.OpenWindow("EnterAnchorRoomWindow", _anchorInfo);
        }
        _clickTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Protected so subclasses that override SetInfo can keep the room that OnClick uses.
    /// </summary>
    protected BELROREN.PacketRoomInfo _roomInfo;
    float _clickTime;

    BELROREN.AnchorInfo _anchorInfo;
    protected bool _isAnchor = false;
}
