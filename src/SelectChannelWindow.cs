/*
 * Lets the player pick a game channel, with channels grouped under servers. OnInit registers
 * handlers for the channel-list and enter-channel replies, and OnDestroy removes them. OnOpen
 * binds the widgets, marks the role's current channel as selected and sends a channel-list
 * request. The reply fills the server list and a channel map keyed by number, picks the server
 * whose range holds the selected channel, sets the title and redraws through resetUI. Clicking a
 * server rebuilds its channel rows through CalcCurChannel, and clicking a channel other than the
 * role's current one sends a change-channel request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using XLua;


public class SelectChannelWindow : UIWindow {
    UILabel _windowTitle;
    UIScrollView _serversc;
    TableUISet _serverlist;
    TableUISet _serverLinelist;
    UIScrollView _channelsc;
    TableUISet _channellist;

    List<PacketPlanetInfo> _serverInfos = new List<PacketPlanetInfo>();
    /// <summary>
    /// Channels from the last list reply, keyed by channel number. The Add in onChListRes throws if
    /// a reply repeats a number.
    /// </summary>
    Dictionary<int, PacketChannelInfo> _channelInfos = new Dictionary<int, PacketChannelInfo>();
    /// <summary>
    /// Channels of the selected server, sorted by number. A row's slot in the channel table indexes
    /// this list.
    /// </summary>
    List<PacketChannelInfo> _curchannelInfos = new List<PacketChannelInfo>();
    /// <summary>
    /// Index into _serverInfos, not a server id. It equals Count when no server range holds the
    /// selected channel, which leaves the channel table empty.
    /// </summary>
    int _selectserverid;
    /// <summary>
    /// Channel number, compared against PacketChannelInfo.channelno rather than against a row
    /// index.
    /// </summary>
    int _selectchannelid;

    protected override void OnInit() {
      base.OnInit();
      Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, onChListRes);
      Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, onEnterChannelRes);
    }

    protected override void OnDestroy() {
      base.OnDestroy();
      Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, onChListRes);
      Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, onEnterChannelRes);
    }

    protected override void OnOpen(params object[] pars) {
      base.OnOpen(pars);
      _windowTitle = GetChildComponent<UILabel>("mask/LabelTitle");
      UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
      _serversc = GetChildComponent<UIScrollView>("mask/serverlist");
      _serverlist = new TableUISet(GetChild("mask/serverlist/Grid"), onServerInfoFill);
      _serverLinelist = new TableUISet(GetChild("mask/serverlist/GridLine"), null);
      _channelsc = GetChildComponent<UIScrollView>("mask/board/Scroll View");
      _channellist = new TableUISet(GetChild("mask/board/Scroll View/Container"), onChannelInfoFill);
      // Starts at the channel the role is in, so that row is drawn as selected.
      _selectchannelid = RoleManager.Instance.Channel;
      _windowTitle.text = string.Empty;
      resetUI();

      CS_PacketChannellistReq req = new CS_PacketChannellistReq();
      req.id1 = PacketID.GAME_PROTOCOL;
      req.id2 = PacketID2.GAME_CHANNEL_LIST;
      Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    protected override void OnClose() {
      base.OnClose();
    }

    /// <summary>
    /// Collects the existing channels numbered from the selected server's startchannelno to
    /// endchannelno inclusive. For example, range 11..15 with only 11, 12 and 14 in the map yields
    /// three entries.
    /// </summary>
    void CalcCurChannel() {
      _curchannelInfos.Clear();
      if (_selectserverid < _serverInfos.Count) {
        PacketPlanetInfo info = _serverInfos[_selectserverid];
        for (int i = info.startchannelno; i <= info.endchannelno; i++) {
          if (_channelInfos.ContainsKey(i)) {
            _curchannelInfos.Add(_channelInfos[i]);
          }
        }
      }
      _curchannelInfos.Sort((a, b) => {
        if (a.channelno < b.channelno) {
          return -1;
        }
        return 1;
      });
    }

    void resetUI() {
      _serverlist.setData(_serverInfos.Count);
      // Draws one separator between each pair of neighbouring servers, so n servers get n-1 lines
      // and an empty list gets none.
      _serverLinelist.setData(_serverInfos.Count > 0 ? _serverInfos.Count - 1 : 0);
      _serversc.ResetPosition();
      CalcCurChannel();
      _channellist.setData(_curchannelInfos.Count);
      _channelsc.ResetPosition();
    }

    void onCloseClick(GameObject a) {
      UIManager.CloseWindow(_configData.winName);
    }

    void onServerInfoFill(int slot, GameObject r) {
      PacketPlanetInfo info = _serverInfos[slot];
      GameObject selectGo = Helper.GetGo(r, "select");
      UILabel selectLabel = Helper.GetElement<UILabel>(selectGo, "name");
      GameObject normalGo = Helper.GetGo(r, "normal");
      UILabel normalLabel = Helper.GetElement<UILabel>(normalGo, "name");

      selectLabel.text = info.name;
      normalLabel.text = info.name;
      selectGo.SetActive(slot == _selectserverid);
      normalGo.SetActive(slot != _selectserverid);

      // A click on the already selected server does nothing. Any other click redraws the server
      // table to move the highlight, rebuilds the channel rows and scrolls them back to the top.
      UIEventListener.Get(Helper.GetGo(r, "btn")).onClick = a => {
        int selectid = slot;
        if (_selectserverid == selectid) {
          return;
        }
        _selectserverid = selectid;
        _serverlist.setData(_serverInfos.Count);
        CalcCurChannel();
        _channellist.setData(_curchannelInfos.Count);
        _channelsc.ResetPosition();
      };
    }
    
    void onChannelInfoFill(int slot, GameObject r) {
      PacketChannelInfo info = _curchannelInfos[slot];

      GameObject bgGo = Helper.GetGo(r, "bg");
      GameObject selectGo = Helper.GetGo(r, "select");
      UILabel selectLabel = Helper.GetElement<UILabel>(selectGo, "Name");

      GameObject hotGo = Helper.GetGo(r, "hot");
      GameObject mdGo = Helper.GetGo(r, "normal");
      GameObject freeGo = Helper.GetGo(r, "free");

      UILabel normalLabel = Helper.GetElement<UILabel>(r, "Name");
      TableUISet normalBarTable = new TableUISet(Helper.GetGo(r, "GridBar"));

      // Rows are labelled by their 1-based position within the server, not by channel number.
      selectLabel.text = normalLabel.text = string.Format(Helper.GetLanguage(2504), slot + 1);
      // Load in tenths of capacity, truncated: 37 of 100 users gives 3 bars.
      int barsize = (int)((float)info.curuser / (float)info.maxuser * 10);

      // Any user at all shows at least one bar. Nine bars become ten when the ratio passes 0.95,
      // so 96 of 100 (9.6, truncated to 9) is drawn full.
      if (barsize == 0) {
        if (info.curuser > 0) {
          barsize = 1;
        }
      }
      else if (barsize == 9) {
        if ((float)info.curuser / info.maxuser > 0.95f) {
          barsize = 10;
        }
      }
      // Over-capacity counts are capped, e.g. 120 of 100 gives 12, which becomes 10.
      if (barsize > 10) {
        barsize = 10;
      }
      normalBarTable.setData(barsize);

      // Zero to four bars shows the free badge, five to seven the normal one and eight to ten the
      // hot one.
      if (barsize <= 4) {
        freeGo.SetActive(true);
        hotGo.SetActive(false);
        mdGo.SetActive(false);
      }
      else if (barsize <= 7) {
        freeGo.SetActive(false);
        hotGo.SetActive(false);
        mdGo.SetActive(true);
      }
      else {
        freeGo.SetActive(false);
        hotGo.SetActive(true);
        mdGo.SetActive(false);
      }

      selectGo.SetActive(info.channelno == _selectchannelid);
      bgGo.SetActive(info.channelno != _selectchannelid);

      // Clicking a row highlights it if it is new. Unless it is the role's current channel, the
      // click also asks GameNetHandler to switch; the outcome comes back through
      // onEnterChannelRes.
      UIEventListener.Get(bgGo).onClick = a => {
        if (_selectchannelid != info.channelno) {
          _selectchannelid = info.channelno;
          _channellist.setData(_curchannelInfos.Count);
        }
        if (_selectchannelid != RoleManager.Instance.Channel) {
          Singleton<GameNetHandler>.Instance.ChangeChannelReq(_selectchannelid);
        }
      };
    }

    void onChListRes(MemoryStream ms) {
      ms.Position = 0;
      CS_PacketChannellistRes data = ProtoBuf.Serializer.Deserialize<CS_PacketChannellistRes>(ms);
      // An empty channel list shows a tip and closes the window before the stored lists are
      // touched.
      if (data.channelinfo.Count == 0) {
        TopUI.Instance.ShowTip(Helper.GetLanguage(9150));
        UIManager.CloseWindow(_configData.winName);
        return;
      }

      _serverInfos.Clear();
      _channelInfos.Clear();
      _serverInfos.AddRange(data.planet);
      foreach (var info in data.channelinfo) {
        _channelInfos.Add(info.channelno, info);
      }

      string serverName = string.Empty;
      int idx = 0;
      // If no server's range contains the selected channel, idx ends at _serverInfos.Count and
      // serverName stays empty.
      foreach (var info in _serverInfos) {
        if (_selectchannelid >= info.startchannelno && _selectchannelid <= info.endchannelno) {
          serverName = info.name;
          break;
        }
        ++idx;
      }
      _selectserverid = idx;
      // Repeats CalcCurChannel's collection into a local list, used only to find the channel's
      // 1-based position for the title. FindIndex gives -1 when the channel is absent, so the
      // title then shows 0.
      List<PacketChannelInfo> tmpchannelInfos = new List<PacketChannelInfo>();
      if (idx < _serverInfos.Count) {
        PacketPlanetInfo info = _serverInfos[idx];
        for (int i = info.startchannelno; i <= info.endchannelno; i++) {
          if (_channelInfos.ContainsKey(i)) {
            tmpchannelInfos.Add(_channelInfos[i]);
          }
        }
      }
      tmpchannelInfos.Sort((a, b) => {
        if (a.channelno < b.channelno) {
          return -1;
        }
        return 1;
      });

      _windowTitle.text = string.Format(Helper.GetLanguage(9151), serverName, tmpchannelInfos.FindIndex(a => a.channelno == _selectchannelid) + 1);
      resetUI();
    }

    void onEnterChannelRes(MemoryStream ms) {
      ms.Position = 0;
      CS_PacketChannelenterRes data = ProtoBuf.Serializer.Deserialize<CS_PacketChannelenterRes>(ms);
      // Only the not-exist error is handled: it shows a tip and closes the window, and any other
      // result is ignored.
      if (data.res == ret_error_code.ERROR_ENTERCHANNEL_NOTEXIST) {
        TopUI.Instance.ShowTip(Helper.GetLanguage(9152));
        UIManager.CloseWindow(ConfigData.winName);
      }
    }
  }
