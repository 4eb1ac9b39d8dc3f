/*
 * Shows the members of one guild seated on sofas in an additively loaded 3D scene. Opening the
 * window, or calling ChangeShowGuild, sends a rank-player request for the guild. The reply keeps
 * up to ten player serials and asks the server for each player's details. Detail replies are
 * collected in request order, and once every one has arrived the avatars are spawned and posed.
 * The two packet handlers are registered in OnInit and unregistered in OnDestroy, so they outlive
 * a single open and close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class GuildBattleSofaWindow : UIWindow
{
    private GameObject _topguild;
    private GameObject _normalguild;
    private UILabel _topname;
    private UILabel _normalname;
    private int _guildid;
    private string _guildname = string.Empty;
    /// <summary>
    /// Seat slot of the guild. Slot 0 uses the "must" banner and any other value uses the "normal"
    /// banner.
    /// </summary>
    private int _guildidx;
    /// <summary>
    /// Serials of the players to seat, capped at ten. The order is the order in which detail
    /// replies must be accepted.
    /// </summary>
    private List<int> _player = new List<int>();
    /// <summary>
    /// Detail data filled in the same order as _player. When its count equals _player's count, the
    /// avatars are built.
    /// </summary>
    private List<RoleData> _roledata = new List<RoleData>();
    private List<int> _playersn = new List<int>();
    private List<int> _score = new List<int>();
    private List<int> _cnt = new List<int>();
    private List<Role> _roles = new List<Role>();

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_PLAYER, new HandleMsgCallback(onBattleRankPlayerRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, new HandleMsgCallback(onUserInfoRes));
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_PLAYER, new HandleMsgCallback(onBattleRankPlayerRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, new HandleMsgCallback(onUserInfoRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        TopUI.Instance.HideAll();
        // pars[0] must be a boxed int, because the cast throws otherwise. The name and slot are
        // optional and keep their previous values when they are not passed.
        _guildid = (int) pars[0];
        if (pars.Length > 1)
        {
            _guildname = pars[1] as string;
        }
        if (pars.Length > 2)
        {
            _guildidx = (int) pars[2];
        }
        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = new UIEventListener.VoidDelegate(onCloseClick);
        UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = new UIEventListener.VoidDelegate(onbsgzClick);
        UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = new UIEventListener.VoidDelegate(onjfpmClick);
        UIEventListener.Get(GetChild("mask/rt/btncsdf")).onClick = new UIEventListener.VoidDelegate(oncsdfClick);
        _topguild = GetChild("mask/top/must");
        _topname = GetChildComponent<UILabel>("mask/top/must/name");
        _normalguild = GetChild("mask/top/normal");
        _normalname = GetChildComponent<UILabel>("mask/top/normal/name");
        // A guild id of zero or less hides both banners and sends no request, but the scene is
        // still loaded.
        if (_guildid > 0)
        {
            _topname.text = _guildname;
            _normalname.text = _guildname;
            _topguild.SetActive(_guildidx == 0);
            _normalguild.SetActive(_guildidx != 0);
            CS_PacketBattleRankPlayerReq req = new CS_PacketBattleRankPlayerReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_BATTLE_RANK_PLAYER;
            req.guildid = _guildid;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        else
        {
            _topguild.SetActive(false);
            _normalguild.SetActive(false);
        }
        LoadScene();
    }

    protected override void OnClose()
    {
        UnLoadScene();
        base.OnClose();
    }

    public void ChangeShowGuild(int guildid, string guildname, int guildslot)
    {
        // Reselecting the current guild does nothing. This avoids a redundant request and a
        // rebuild of the same avatars.
        if (_guildid == guildid)
        {
            return;
        }
        _guildid = guildid;
        _guildname = guildname;
        _guildidx = guildslot;
        // Clearing both lists makes onUserInfoRes reject late detail replies for the old guild,
        // since their IDs are no longer in _player.
        _player.Clear();
        _roledata.Clear();

        _topname.text = _guildname;
        _normalname.text = _guildname;
        _topguild.SetActive(_guildidx == 0);
        _normalguild.SetActive(_guildidx != 0);
        CS_PacketBattleRankPlayerReq req = new CS_PacketBattleRankPlayerReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_BATTLE_RANK_PLAYER;
        req.guildid = _guildid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        // Avatars from the previous guild are destroyed from the front until the list is empty.
        // The Unity bool check skips entries whose objects are already gone but still removes
        // them.
        while (_roles.Count > 0)
        {
            if (_roles[0])
            {
                Destroy(_roles[0].gameObject);
            }
            _roles.RemoveAt(0);
        }
        Common.ResourceManager.UnloadUnusedAssets();
    }

    private void LoadScene()
    {
        SceneLoader.LoadSceneAdditive("jiazu_01");
    }

    private void UnLoadScene()
    {
        // The scene name must match the one loaded in LoadScene, or the sofa scene stays resident
        // after close.
        Application.UnloadLevel("jiazu_01");
        Common.ResourceManager.UnloadUnusedAssets();
    }

    private void onCloseClick(GameObject a)
    {
        UIManager.ReturnOpenWindow();
    }

    private void onbsgzClick(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
    }

    private void onjfpmClick(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleRankWindow", new object[0]);
    }

    private void oncsdfClick(GameObject a)
    {
        // The current ranking lists are passed as they stand, so the score window sees whatever
        // the last rank reply stored.
        UIManager.OpenWindow("GuildBattleSingleScore", _roledata, _playersn, _score, _cnt);
    }

    private void setAllRole()
    {
        // The sofa scene must already contain a GuildSofaPosition. Its _pos and _pos2 arrays need
        // at least as many entries as there are seated players.
        GuildSofaPosition position = FindObjectOfType<GuildSofaPosition>();
        for (int i = 0; i < _roledata.Count; i++)
        {
            RoleData item = _roledata[i];
            item.GuildInfo = null;
            GameObject original = PrefabManager.Load<GameObject>(item.Name, "Avatar/Role", position._maincam.transform);
            Role role = original.AddComponent<Role>();
            role.SetData(item, false, false);
            role.ShowName(true, true);
            role.HidePet();
            role.RemovePart(IndependentPart.Wing);
            role.RemovePart(IndependentPart.Leg);
            // The seat index is i. Boys take their transform from _pos and everyone else from
            // _pos2, so each gender has its own set of seats.
            role.SetPosition((item.Gender != Gender.Boy) ? position._pos2[i].position : position._pos[i].position);
            role.transform.rotation = (item.Gender != Gender.Boy) ? position._pos2[i].rotation : position._pos[i].rotation;
            role.RemoveToMuchPart(IndependentPart.Ring);
            if (item.Gender == Gender.Boy)
            {
                // The pose name is built from the seat index. For example, i = 0 gives
                // "jiazu_pose_01" and i = 9 gives "jiazu_pose_10".
                role.PlayAnimation(string.Format("jiazu_pose_{0:D2}", i + 1), 0f, 0f, 1f, false);
            }
            else
            {
                role.PlayAnimation(string.Format("jiazu_pose_{0:D2}", i + 1), 0f, 0f, 1f, false);
            }
            _roles.Add(role);
        }
    }

    //==================== 数据解析 ==========================
    private void onBattleRankPlayerRes(MemoryStream ms)
    {
        CS_PacketBattleRankPlayerRes serciticket = Serializer.Deserialize<CS_PacketBattleRankPlayerRes>(ms);
        // Replies for any guild other than the one now shown are ignored. This guards against a
        // reply arriving after ChangeShowGuild switched guilds.
        if (serciticket.guildid == _guildid)
        {
            _playersn = serciticket.playersn;
            _player.Clear();
            // Only the first ten serials are seated. A list of 14 serials yields _player with 10
            // entries, while _playersn, _score and _cnt keep all 14 for the score window.
            for (int i = 0; (i < 10) && (i < _playersn.Count); i++)
            {
                _player.Add(_playersn[i]);
            }
            _score = serciticket.score;
            _cnt = serciticket.cnt;
            _roledata.Clear();
            foreach (int usersn in _player)
            {
                CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
                req.id1 = PacketID.GAME_PROTOCOL;
                req.id2 = PacketID2.GAME_USERINFO_DETAIL;
                req.targetsn = usersn;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }
            if (_player.Count == 0)
            {
                Debugger.LogError("guild rank player:" + _guildid);
            }
        }
    }

    private void onUserInfoRes(MemoryStream ms)
    {
        CS_PacketUserinfoDetailRes serciticket = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData item = new RoleData();
        item.UpdateUserInfoDetail(serciticket);
        // A reply is kept only if its ID is the next expected one, _player[_roledata.Count]. For
        // example, with _player = [A, B, C] and one entry stored, only B is accepted and a reply
        // for C is dropped.
        if (_player.Contains(item.ID) && (_roledata.Count < _player.Count) && (_player[_roledata.Count] == item.ID))
        {
            _roledata.Add(item);
            if (_roledata.Count == _player.Count)
            {
                setAllRole();
            }
        }
    }

}
