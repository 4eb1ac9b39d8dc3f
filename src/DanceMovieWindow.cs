/*
 * Plays a scripted dance movie overlay. Rows of DanceMovie.csv whose mode matches the current game
 * type become timed cells, and each cell, once its time is reached, drives a pooled finger, ring
 * or talk action cloned from hidden template objects. The config loads on the third OnUpdate after
 * opening, through UpdateCountDown. Nothing plays until an MH_Guild/MA_Show message calls
 * startMove. Time then advances by frame deltas until the first MH_TickBeat message, after which
 * each tick message supplies the time instead.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using BELROREN;

public class DanceMovieWindow : UIWindow
{
    private UIWidget _bound;
    private GameObject _tag;
    private UIRoot _uiroot;
    private UILabel _labtip;
    private BoxCollider _collider;
    private BoxCollider _smallcollider;
    private UIEventListener _listen;

    private GameObject _fingerprab;
    private GameObject _talkprab;
    private GameObject _ringprab;

    private CoordinateConver _conver;

    /// <summary>
    /// Pending cells in ascending time order; MoveTick removes them from the front as they fire.
    /// </summary>
    private List<DanceMovieConfigCell> _cfgcells;

    private List<DanceMovieConfigCell> _handlecfgcells;
    private DanceMovieConfigCell.GameType _gametype;
    private UpdateCountDown _updatecountdown;

    /// <summary>
    /// Idle actions reused by uiname; DestroyCallBack moves finished actions here from
    /// _workDanceMovieActions.
    /// </summary>
    private List<DanceMovieAction> _freeDanceMovieActions;
    private List<DanceMovieAction> _workDanceMovieActions;

    private bool _musicstart;
    /// <summary>
    /// Offset added to the tick time, set only during replay.
    /// </summary>
    private float _musictimediff;

    private bool _autohidecollider = false;

    private int _increasenum = 0;
    private float _totaltime = 0;

    /// <summary>
    /// Set by an MH_Activity/MA_Refresh message; makes the next MoveTick discard its frame delta.
    /// </summary>
    private bool _ignorenext = false;



    protected override void OnInit()
    {
        base.OnInit();

        // Each registration has a matching Unregister in OnDestroy, so the handlers live as long
        // as the window object, not just while it is open.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Refresh, IgnoreNextDelay);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_Show, onGuildBegin);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_TickBeat, MsgAction.MA_RESET, onTick);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Refresh, IgnoreNextDelay);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_Show, onGuildBegin);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_TickBeat, MsgAction.MA_RESET, onTick);
    }

    /// <summary>
    /// Scratch list of the cells due in one tick. It is null until startMove runs, which is why
    /// MoveTick returns early before touching it.
    /// </summary>
    private List<DanceMovieConfigCell> _tickcash;

    private bool _startmove;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _gametype = Singleton<DanceMovieMgr>.Instance.gamemovietype;

        _bound = GetChildComponent<UIWidget>("bg");
        _collider = GetChildComponent<BoxCollider>("bg");
        _smallcollider = GetChildComponent<BoxCollider>("bg/Container");
        _listen = GetChildComponent<UIEventListener>("bg");
        _tag = GetChild("bg/Sprite");
        _labtip = GetChildComponent<UILabel>("bg/left/lab");

        _fingerprab = GetChild("bg/finger");
        _fingerprab.SetActive(false);
        _talkprab = GetChild("bg/talk");
        _talkprab.SetActive(false);
        _ringprab = GetChild("bg/ring");
        _ringprab.SetActive(false);

  
        // Rebuilt on every open, so pending cells and pooled actions from an earlier opening are
        // no longer tracked.
        _cfgcells = new List<DanceMovieConfigCell>();
        _handlecfgcells = new List<DanceMovieConfigCell>();
        _freeDanceMovieActions = new List<DanceMovieAction>();
        _workDanceMovieActions = new List<DanceMovieAction>();

        StartUpdate();

        // With a count of 2, loadconfig runs on the third update call: 2 goes to 1, 1 goes to 0,
        // then the call at 0 fires it.
        _updatecountdown = new UpdateCountDown(2, loadconfig);

        if (Singleton<DanceMovieMgr>.Instance.IsGuide)
        {
            _collider.enabled = true;
        }

        _labtip.gameObject.SetActive(false);
        _tag.gameObject.SetActive(false);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        _updatecountdown.update();
        if (_startmove)
        {
            // Before the first tick message, time advances here by the frame delta. After that,
            // only onTick moves it.
            if (!_musicstart)
            {
                MoveTick(time);
            }

            // Once AutoHideCollider has been requested, both colliders are disabled when every
            // cell has fired and no action is still working.
            if (_autohidecollider && _cfgcells.Count == 0 && _workDanceMovieActions.Count == 0)
            {
                _collider.enabled = false;
                _smallcollider.enabled = false;
                _autohidecollider = false;
            }
        }

        return false;
    }

    /// <summary>
    /// Built on first use from the parent UIRoot and the bg widget's size, then reused. loadconfig
    /// and checkTool change its window size before converting points.
    /// </summary>
    private CoordinateConver conver
    {
        get
        {
            if (_conver == null)
            {
                _conver = new CoordinateConver(NGUITools.FindInParents<UIRoot>(_root), _bound.width, _bound.height);
            }
            return _conver;
        }
    }

    public void AutoHideCollider()
    {
        _autohidecollider = true;
    }

    /// <summary>
    /// Debug helper. A left click converts the mouse position into bg-local coordinates, shows them
    /// rounded together with the bg size and the elapsed movie time, and moves the _tag marker
    /// there. The Z key saves a numbered screenshot to savePath.
    /// </summary>
    private void checkTool(GameObject a,bool press)
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector2 pos = UICamera.GetMouse(0).pos;


            Vector3 local = _bound.transform.InverseTransformPoint(TopUI.Instance.Camera.cachedCamera.ScreenToWorldPoint(new Vector3(pos.x,pos.y, 0f)));

            var offset = conver.getAnchor(new Vector2(_bound.width,_bound.height), 4);

            var offset2 = conver.getAnchor(new Vector2(_bound.width, _bound.height), 6);

            // Shifts the point by the difference between conver's anchors 4 and 6. Anchor 6 is
            // also the one passed to getPosition when placing the marker.
            local += offset;
            local -= offset2;

            // Adding 0.5 before the int cast rounds positive values to the nearest integer; for
            // example, 12.6 gives 13.
            _labtip.text = string.Format("x:{0} y:{1} w{2} h{3} time:{4}", (int)(local.x+0.5f), (int)(local.y+0.5f), _bound.width, _bound.height, _totaltime);
            conver.setWindowSize(_bound.width, _bound.height);
            _tag.transform.localPosition = conver.getPosition(local.x, local.y, 6);
        }
        if(Input.GetKeyDown(KeyCode.Z))
        {
            _increasenum++;

            string file = _increasenum + ".png" ;
            string dirname = Singleton<GameRecordManager>.Instance.savePath + file;

            Application.CaptureScreenshot(dirname);
        }

    }

    /// <summary>
    /// Trims both ends and removes every space character inside, so " 10 _ 20 " becomes "10_20"
    /// before the regex sees it.
    /// </summary>
    private string skipspace(string str)
    {
        string cach = str.Trim();
        while (cach.IndexOf(" ") > -1)
        {
            cach = cach.Replace(" ", string.Empty);
        }
        return cach;
    }

    /// <summary>
    /// Each row is parsed inside its own try block. A row with an unknown uiname or a bad number is
    /// logged and skipped without stopping the rest.
    /// </summary>
    private void loadconfig()
    {
        _cfgcells.Clear();

        LocalDanceMovieConfigFile file = new LocalDanceMovieConfigFile("DanceMovie.csv");
        foreach (var item in file.GetCfg())
        {
            if (item.mode != _gametype.ToString()) continue;

            try
            {

                DanceMovieConfigCell cell = new DanceMovieConfigCell();
                cell.gametype = _gametype;
                cell.time = item.time;
                cell.timelen = item.timelen;

                cell.uiname = (DanceMovieConfigCell.UIName)Enum.Parse(typeof(DanceMovieConfigCell.UIName), item.uiname);
                cell.movetime = item.movetime;

                cell.type = item.type;
                cell.ext = item.ext;
                cell.speed = item.speed;
                cell.voice = item.voice;
                cell.close = item.close;

                // Matches x_y with optional third and fourth parts. Group 1 is x, group 4 is y,
                // group 7 is the optional third value and group 10 is the optional fourth; the
                // other groups are wrappers.
                string partnumber = "([\\-\\.\\d]+)";
                string partbreak = "_";

                string regstring = partnumber + "((" + partbreak + partnumber + "))" + "((" + partbreak + partnumber + "){0,1})" + "((" + partbreak + partnumber + "){0,1})";

                Regex reg = new Regex(regstring);

                // Only the first match is used here; for example, "1280_720" gives a screensize of
                // (1280, 720).
                string screensizeconfig = skipspace(item.size);
                MatchCollection match = reg.Matches(screensizeconfig);
                if (match.Count > 0)
                {
                    GroupCollection collect = match[0].Groups;
                    if (collect[1].Success && collect[4].Success)
                    {
                        cell.screensize = new Vector2(Convert.ToSingle(collect[1].Value), Convert.ToSingle(collect[4].Value));
                    }
                }
                string movetraceconfig = skipspace(item.movetrace);

                // Each match is one trace point. For example, "10_20_1_0.5" yields point (10, 20),
                // a third value of 1 passed to getPosition, and a time of 0.5.
                match = reg.Matches(movetraceconfig);
                for (int i = 0; i < match.Count; i++)
                {
                    GroupCollection collect = match[i].Groups;
                    if (!collect[1].Success && !collect[4].Success)
                    {
                        continue;
                    }

                    float px = Convert.ToSingle(collect[1].Value);
                    float py = Convert.ToSingle(collect[4].Value);
                    int pz = 0;

                    if (collect[7].Success)
                    {
                        pz = Convert.ToInt32(collect[7].Value);
                    }

                    // A fourth value switches the cell to line movement and records that time.
                    // Zeros pad the time list first, up to one less than the number of points
                    // already collected.
                    if (collect[10].Success)
                    {
                        cell.movetype = DanceMovieConfigCell.MoveType.Line;

                        if (cell.movetracetime == null)
                            cell.movetracetime = new List<float>();
                        int len = 0;
                        if (cell.movetrace != null)
                            len = cell.movetrace.Count;

                        while (cell.movetracetime.Count < len - 1)
                        {
                            cell.movetracetime.Add(0);
                        }

                        cell.movetracetime.Add(Convert.ToSingle(collect[10].Value));
                    }

                    // When the row gave a size, every point is converted against that size rather
                    // than the bg widget's size.
                    if (cell.screensize != null)
                    {
                        conver.setWindowSize(cell.screensize.Value);
                    }
                    Vector3 p = conver.getPosition(px, py, pz);
                    if (cell.movetrace == null)
                        cell.movetrace = new List<Vector3>();
                    cell.movetrace.Add(p);

                    // Points without a fourth value get a time of 0, so once a cell is in line
                    // movement its time list is never shorter than its trace.
                    if (cell.movetype == DanceMovieConfigCell.MoveType.Line)
                    {
                        while (cell.movetracetime.Count < cell.movetrace.Count)
                        {
                            cell.movetracetime.Add(0);
                        }
                    }
                }

                _cfgcells.Add(cell);
            }
            catch (Exception e)
            {
                Debugger.LogError(item.uiname);
                Debugger.LogError(item.time);
                Debugger.LogError(item.mode );
                Debugger.LogError(e.Message);
                Debugger.LogError(e.StackTrace);
            }
        }

		// MoveTick depends on this ascending order to fire cells from the front of the list.
		_cfgcells.Sort(delegate (DanceMovieConfigCell a, DanceMovieConfigCell b) { 
			if(a.time<b.time)
				return -1;
			if(a.time>b.time)
				return 1;
			return 0;
		});
    }
    private void DestroyCallBack(DanceMovieAction cell)
    {
        _workDanceMovieActions.Remove(cell);
        _freeDanceMovieActions.Add(cell);
    }

    private void startMove()
    {
        _tickcash = new List<DanceMovieConfigCell>(100);
        _startmove = true;
    }

    /// <summary>
    /// When ticks have not started, t is a frame delta that accumulates into _totaltime. Once ticks
    /// arrive, t is an absolute time plus _musictimediff. Example: with pending times 0.5, 1.0 and
    /// 2.0 and _totaltime at 1.2, the loop collects the first two, stops at 2.0, and both are
    /// removed from the front.
    /// </summary>
    private void MoveTick(float t)
    {
        // A pending ignore drops this call's delta only while time still comes from frames. Once
        // ticks are running, the flag is simply cleared.
        if(_ignorenext)
        {
            _ignorenext = false;
            if (!_musicstart)
            {
                t = 0;
            }
        }
        if (_startmove == false)
            return;

        if (_musicstart)
        {
            _totaltime = _musictimediff + t;
        }
        else
        {
            _totaltime += t;
        }
       
        _tickcash.Clear();

        foreach (var cell in _cfgcells)
        {
            if (cell.time <= _totaltime )
            {
                _tickcash.Add(cell);
            }
            else
            {
                break;
            }
        }

        // RemoveAt(0) removes the right cell because _tickcash holds exactly the leading run of
        // the sorted list.
        foreach (var cell in _tickcash)
        {
            _cfgcells.RemoveAt(0);
            _handlecfgcells.Add(cell);

            DanceMovieAction ma = getfreeActionCell2Work(cell.uiname);
            ma.setCfg(cell);
            ma.beginMove();
        }
    }

    /// <summary>
    /// 返回一个对象，这个对象不存在时专门创建的
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private DanceMovieAction getfreeActionCell2Work(DanceMovieConfigCell.UIName name)
    {
        // Reuses the first idle action with the same uiname; returning right after the Remove
        // stops the foreach from continuing over the changed list. Otherwise it clones the
        // matching template under that template's parent. Finger and ring each have their own
        // template, and any other uiname gets a talk clone.
        foreach (var cell in _freeDanceMovieActions)
        {
            if (cell.uiname == name)
            {
                _workDanceMovieActions.Add(cell);
                _freeDanceMovieActions.Remove(cell);
                return cell;
            }
        }

        DanceMovieAction ma;
        GameObject go;

        if (name == DanceMovieConfigCell.UIName.finger)
        {
            go = PrefabManager.Instantiate(_fingerprab, _fingerprab.transform.parent);
            ma = new DanceMovieFinger(go, DestroyCallBack);
        }
        else if (name == DanceMovieConfigCell.UIName.ring)
        {
            go = PrefabManager.Instantiate(_ringprab, _ringprab.transform.parent);
            ma = new DanceMovieRing(go, DestroyCallBack);
        }
        else
        {
            go = PrefabManager.Instantiate(_talkprab, _talkprab.transform.parent);
            ma = new DanceMovieTalk(go, DestroyCallBack);
        }

        _workDanceMovieActions.Add(ma);

        return ma;
    }

    private void IgnoreNextDelay(object[] a)
    {
        _ignorenext = true;
    }

    private void onGuildBegin(object[] a)
    {
        startMove();
    }

    /// <summary>
    /// The message's first element must be a boxed float; MoveTick treats it as the absolute movie
    /// time.
    /// </summary>
    private void onTick(object[] o)
    {
        _musicstart = true;

        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            // In replay, the offset is 0 for SINGLE_GAMEMODE_CLASSIC and 4 for any other mode.
            if (Singleton<GameRecordManager>.Instance.Room.RoomInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
            {
                _musictimediff = 0f;
            }
            else
            {
                _musictimediff = 4f;
            }
        }

        MoveTick((float)o[0]);
    }

    private void TimeCorrect()
    {
    }
}

internal class UpdateCountDown
{
    int _cnt;
    VoidCallBack _callback;
    public UpdateCountDown(int cnt ,VoidCallBack fun)
    {
        _cnt = cnt;
        _callback = fun;
    }

    /// <summary>
    /// Counts down one step per call and runs the callback on the call made when the count is 0,
    /// returning true only then. After that the count is negative and later calls do nothing. A
    /// start count of 0 fires on the first call.
    /// </summary>
    public bool update()
    {
        if (_cnt < 0)
            return false;
        else if (_cnt == 0)
        {
            _callback();
            _cnt -= 1;
            return true;
        }
        else
        {
            _cnt -= 1;
            return false;
        }
    }
}
