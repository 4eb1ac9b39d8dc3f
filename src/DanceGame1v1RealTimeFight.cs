/*
 * Two UI windows for a one-on-one dance ladder match. The reward window fills a variable-height
 * scroll list with one header row followed by one row per ladder reward entry, and shows the last
 * ladder title in that header. The fight window shows the names, levels and head icons of ladder
 * slots 0 and 1. It hides an existing ladder panel in the scene and copies that panel's two timer
 * labels on every update. On each score message it updates that player's score and animates a red
 * bar whose width shows the red side's share of the combined score.
 */
using System;
using System.Collections;
using UnityEngine;
using BELROREN;

public class DanceGame1v1FightRankReward : UIWindow
{
	private UILabel _rewardLab;
	private TableView.TableScrollView<TableView.ElementBase> _tableview;
	private UIWidget _topcell;
	private UIWidget _elementcell;

	protected override void OnInit()
	{
		base.OnInit();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_tableview = new TableView.TableScrollView<TableView.ElementBase>(
			this.GetChildComponent<UIScrollView>("mask/Board/Scroll View"),
			this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container"),
			this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Element"),
			ChatUpdateHelper.GetInstance(_root));
		// Row heights differ: getHeight gives slot 0 the height of the Top widget and every later
		// slot the height of the Element widget.
		_tableview.setCellType(TableView.TableScrollView<TableView.ElementBase>.CellType.DiffHeight, new Func<int, int>(getHeight));
		UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = new UIEventListener.VoidDelegate(onBackClick);
		_rewardLab = this.GetChildComponent<UILabel>("mask/Board/Scroll View/Container/Top/RewardLabel");
		_topcell = this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Top");
		_elementcell = this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Element");
		// The row count is one more than the reward list, so slot 0 is the header; an empty reward
		// list still leaves the header row.
		_tableview.setData(1 + Singleton<DataManager>.Instance._ladderRewardlistDatas.Count, new object[] { new Action<TableView.ElementBase>(setData) });
		_rewardLab.text = Singleton<LadderMgr>.Instance._lastladderinfo.title;
	}

	protected override void OnClose()
	{
		Singleton<LocalTextureCache>.Instance.CleanAllImage();
		base.OnClose();
	}

	private void onBackClick(GameObject go)
	{
		BELROREN.UIManager.CloseWindow(_configData.winName, true);
	}

	private void setData(TableView.ElementBase cell)
	{
	}

	private int getHeight(int slot)
	{
		if (slot == 0)
		{
			return _topcell.height;
		}
		return _elementcell.height;
	}
}

public class DanceGame1v1RealTimeFight : UIWindow
{
	private UITexture _lefticon;
	private UILabel _leftlv;
	private UILabel _leftname;
	private UILabel _leftscore;
	private UISprite _leftblock;
	private UITexture _righticon;
	private UILabel _rightlv;
	private UILabel _rightname;
	private UILabel _rightscore;
	private UISprite _rightblock;
	private UILabel _musictime;
	private UILabel _finishcutdown;
	private UILabel _mirrormusictime;
	private UILabel _mirrorfinishcutdown;
	private BELROREN.PacketSlotUserInfo _leftdata;
	private BELROREN.PacketSlotUserInfo _rightdata;
	/// <summary>
	/// Latest scores for the left (red) and right (blue) players; both start at 0 and are the only
	/// inputs to the bar's target ratio.
	/// </summary>
	private int m_RedScore;
	private int m_BlueScore;
	/// <summary>
	/// _minlen is the red bar's width at open and _maxlen the blue bar's width; the red bar's width
	/// is then moved between these two bounds.
	/// </summary>
	private int _minlen;
	private int _maxlen;
	private int _targetlen;
	private float _movespeed = 100f;
	private float _blockspeed;
	private float _movetime = 1f;

	protected override void OnInit()
	{
		base.OnInit();
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Ladder, MsgAction.MA_LadderScore, new ClinetMessage(onScoreMsg));
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// A new delegate for the same instance method is passed here; C# delegate equality
		// compares target and method, so it matches the one registered in OnInit.
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Ladder, MsgAction.MA_LadderScore, new ClinetMessage(onScoreMsg));
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_lefticon = this.GetChildComponent<UITexture>("mask/top/left/TextureIcon");
		_leftlv = this.GetChildComponent<UILabel>("mask/top/left/LabelLevel");
		_leftname = this.GetChildComponent<UILabel>("mask/top/leftname");
		_leftscore = this.GetChildComponent<UILabel>("mask/top/leftscore");
		_leftblock = this.GetChildComponent<UISprite>("mask/top/red");
		_righticon = this.GetChildComponent<UITexture>("mask/top/right/TextureIcon");
		_rightlv = this.GetChildComponent<UILabel>("mask/top/right/LabelLevel");
		_rightname = this.GetChildComponent<UILabel>("mask/top/rightname");
		_rightscore = this.GetChildComponent<UILabel>("mask/top/rightscore");
		_rightblock = this.GetChildComponent<UISprite>("mask/top/blue");
		_musictime = this.GetChildComponent<UILabel>("mask/top/time");
		_finishcutdown = this.GetChildComponent<UILabel>("mask/top/finishcutdown");
		// HideOldUI must run before any update, because OnUpdate reads the mirror labels it
		// assigns, and it calls StartUpdate only after they are set.
		HideOldUI();
		ShowContent();
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	protected override bool OnUpdate(float time)
	{
		// The hidden panel's timer texts are copied each update, so the timers keep showing in
		// this window.
		_musictime.text = _mirrormusictime.text;
		_finishcutdown.text = _mirrorfinishcutdown.text;
		return false;
	}

	private void HideOldUI()
	{
		// A DanceGameLadderHideUI must exist in the scene, since its fields are read below without
		// a null check.
		DanceGameLadderHideUI hideUI = UnityEngine.Object.FindObjectOfType<DanceGameLadderHideUI>();
		Debugger.Log("ui:" + hideUI);
		_mirrormusictime = hideUI._timeLab;
		_mirrorfinishcutdown = hideUI._timecutdown;
		hideUI.Hide();
		StartUpdate();
	}

	private void ShowContent()
	{
		BELROREN.PacketSlotUserInfo left = Singleton<LadderMgr>.Instance.GetData(0);
		BELROREN.PacketSlotUserInfo right = Singleton<LadderMgr>.Instance.GetData(1);
		_leftdata = left;
		_rightdata = right;
		_leftname.text = left.baseinfo.nick;
		_leftlv.text = string.Format("Lv{0}", left.baseinfo.level);
		_leftscore.text = "0";
		RoleData.GetHeadIcon(left.baseinfo.usersn, _lefticon, left.baseinfo.icon, left.baseinfo.headurl, left.baseinfo.headmd5);
		_rightname.text = right.baseinfo.nick;
		_rightlv.text = string.Format("Lv{0}", right.baseinfo.level);
		_rightscore.text = "0";
		RoleData.GetHeadIcon(right.baseinfo.usersn, _righticon, right.baseinfo.icon, right.baseinfo.headurl, right.baseinfo.headmd5);
		_minlen = _leftblock.width;
		_maxlen = _rightblock.width;
		// Starts the red bar halfway between its bounds, matching a ratio of 0.5: for example, min
		// 100 and max 500 give (500-100)/2+100 = 300.
		_leftblock.width = (_maxlen - _minlen) / 2 + _minlen;
	}

	private void onScoreMsg(object[] pars)
	{
		RoleData role = pars[0] as RoleData;
		int score = (int)pars[1];
		Debugger.Log("score:" + role.ID + " " + score);
		// A role that matches neither slot changes no score, but it still restarts the bar
		// animation below.
		if (role.ID == _leftdata.baseinfo.usersn)
		{
			_leftscore.text = score.ToString("N0");
			m_RedScore = score;
		}
		else if (role.ID == _rightdata.baseinfo.usersn)
		{
			_rightscore.text = score.ToString("N0");
			m_BlueScore = score;
		}
		// Stopping the previous animation first keeps two coroutines from writing the width at
		// once; the new one starts from wherever the old one left the bar.
		_leftblock.StopAllCoroutines();
		_leftblock.StartCoroutine(UpdateTeamScoreBar());
	}

	private void OnRoleLeaveRoom(object[] pars)
	{
		if (pars.Length == 0)
		{
			return;
		}
		int roleId = (int)pars[0];
	}

	private void CalcBlockMoveAction()
	{
		float redRatio;
		float blueRatio;
		if (m_RedScore + m_BlueScore == 0)
		{
			redRatio = 0.5f;
			blueRatio = 0.5f;
		}
		else
		{
			redRatio = m_RedScore * 1f / (m_RedScore + m_BlueScore);
			blueRatio = m_BlueScore * 1f / (m_RedScore + m_BlueScore);
		}
		int target = _minlen + (int)((_maxlen - _minlen) * redRatio);
		_targetlen = target;
		_movetime = Mathf.Abs((target - _leftblock.width) / _movespeed);
	}

	private IEnumerator UpdateTeamScoreBar()
	{
		float targetRatio = 0.5f;
		int baseScore = Helper.GetGlobalConfig("BASE_SCORE_BATTEL");
		float scoreRatio = Helper.GetGlobalConfig("SCORE_RATIO_BATTEL") / 10000f;
		int total = m_RedScore + m_BlueScore + baseScore * 2;
		if (m_RedScore + m_BlueScore == 0)
		{
			targetRatio = 0.5f;
		}
		else
		{
			// Example: red 200, blue 100, baseScore 100 and a config of 20000 give scoreRatio 2.
			// Then total = 500, the numerator is 300 - 500/3 ≈ 133.3 and the denominator is 500 ×
			// 1/3 ≈ 166.7, so the ratio is 0.8.
			targetRatio = (m_RedScore + baseScore - total / (scoreRatio + 1f)) / (total * (1f - 2f / (scoreRatio + 1f)));
			if (m_RedScore == m_BlueScore)
			{
				targetRatio = 0.5f;
			}
			else if (m_RedScore > m_BlueScore)
			{
				// A leader's share is held to 0.55–0.95 and a trailer's to 0.05–0.45, so the bar
				// never fills or empties, and it sits at the midpoint only when the scores tie.
				targetRatio = Math.Min(targetRatio, 0.95f);
				targetRatio = Math.Max(targetRatio, 0.55f);
			}
			else
			{
				targetRatio = Math.Min(targetRatio, 0.45f);
				targetRatio = Math.Max(targetRatio, 0.05f);
			}
		}
		// The start ratio is read from the current width, so a restarted animation continues from
		// the bar's partial position.
		float startRatio = (_leftblock.width - _minlen) * 1f / (_maxlen - _minlen) * 1f;
		float startTime = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup < startTime + 0.5f)
		{
			// This is a linear interpolation over 0.5 seconds of real time. For example, a start
			// of 0.5, a target of 0.8 and bounds 100–500 give a ratio of 0.65 at 0.25 s, which is
			// a width of 360.
			_leftblock.width = _minlen + (int)((_maxlen - _minlen) * (startRatio + (targetRatio - startRatio) * (Time.realtimeSinceStartup - startTime) / 0.5f));
			yield return 0;
		}
	}
}
