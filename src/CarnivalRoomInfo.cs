using UnityEngine;

public class CarnivalRoomInfo : RoomInfoItem
{
    UISprite _roomIndex0;    // 包间序号高位
    UISprite _roomIndex1;    // 包间序号地位
    UISprite _roomIndex2;    // 包间序号高位
    UISprite _roomIndexbg;   // 包间序号背景
    UISprite _roombg;        // 包间自身背景
	UILabel _roomName;

    GameObject _password;

    UILabel _maleCnt;        // 男性玩家数量
    UILabel _femaleCnt;      // 女性玩家数量
    UILabel _allPlayerCnt;   // 房间玩家数量（包括房主）

    UISprite _topSprite;
    EffectTarget _topEffect;

    /// <summary>
    /// The base constructor has already bound the children under "Base/"; this tile's own fields
    /// hide those and bind to direct children instead.
    /// </summary>
    public CarnivalRoomInfo(GameObject go)
        : base(go)
    {
        _roomIndex0 = GetChildComponent<UISprite>("SpriteIndex0");
        _roomIndex1 = GetChildComponent<UISprite>("SpriteIndex1");
        _roomIndex2 = GetChildComponent<UISprite>("SpriteIndex2");
        _roomIndexbg = GetChildComponent<UISprite>("SpriteIndexBg");
        _roombg = go.GetComponent<UISprite>();
        _roomName = GetChildComponent<UILabel>("LabelName");
        _password = GetChild("SpriteLock");

        _maleCnt = GetChildComponent<UILabel>("LabelMale");
        _femaleCnt = GetChildComponent<UILabel>("LabelFemale");
        _allPlayerCnt = GetChildComponent<UILabel>("LabelAll");

        // This sets the same handler the base constructor sets, so one click still makes one call.
        UIEventListener.Get(m_Root).onClick = OnClick;

        _topSprite = GetChildComponent<UISprite>("TopSprite");
        _topEffect = GetChildComponent<EffectTarget>("TopSprite/TopEffect");
    }

    /// <summary>
    /// Keeps the room for the click and shows its name, the lock of a room with a password and its
    /// player counts on this tile's own labels.
    /// </summary>
    public override void SetInfo(BELROREN.PacketRoomInfo info)
    {
        _isAnchor = false;
        _roomInfo = info;
        _roomName.text = info.roomname;
        _password.SetActive(!string.IsNullOrEmpty(info.passwdstr));
        _maleCnt.text = info.curmaleuser.ToString();
        _femaleCnt.text = info.curfemaleuser.ToString();
        _allPlayerCnt.text = string.Format("{0}/{1}", info.curmaleuser + info.curfemaleuser, info.maxuser);
    }
}
