/*
 * Shows the result screen after a one-on-one ladder dance match. On open it takes the match
 * records passed in, pairs them with the two slot users from LadderMgr, fills in both sides, and
 * starts a countdown that closes the window. Animation messages from the dispatcher drive the
 * rest: stage 0 shows the local player's ladder-point change and rolls the top total, and stage 1
 * rolls each side's score up from zero. Every finished roll reports to LabScrollEnd, which counts
 * them and then reveals the win/fail marks and schedules a shake. InitLabel must run first, since
 * every later step reads the records it resolves.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class DanceGame1v1ResultWindow : UIWindow
{
	private UILabel _mytopscoreLab;
	private UILabel _mytopresultLab;
	private GameBadgeCell _mycell;
	private UILabel _leftscoreLab;
	private UITexture _leftIconTex;
	private UILabel _leftnameLab;
	private UILabel _leftfamilyLab;
	private UILabel _leftlvLab;
	private UILabel _leftLadderscoreLab;
	private GameBadgeCell _leftcell;
	private UISprite _leftwin;
	private UISprite _leftfail;
	private GameObject _leftrecord;
	private UILabel _rightscoreLab;
	private UITexture _rightIconTex;
	private UILabel _rightnameLab;
	private UILabel _rightfamilyLab;
	private UILabel _rightlvLab;
	private UILabel _rightLadderscoreLab;
	private GameBadgeCell _rightcell;
	private UISprite _rightwin;
	private UISprite _rightfail;
	private GameObject _rightrecord;
	private UILabel _songnameLab;
	private UILabel _gamemodeLab;
	private UIButton _saveBtn;
	private UIButton _okBtn;
	private UIButton _shareBtn;
	/// <summary>
	/// Set by the first onOKClick so that the button and the auto-close coroutine leave the room or
	/// scene only once.
	/// </summary>
	protected bool _btncloseclick;
	/// <summary>
	/// Taken from pars[0]; CheckRecordData may append zeroed placeholder records to this same list.
	/// </summary>
	protected List<BELROREN.PacketRecord> _results;
	private BELROREN.PacketSlotUserInfo _leftdata;
	private BELROREN.PacketSlotUserInfo _rightdata;
	private BELROREN.PacketSlotUserInfo _minedata;
	private BELROREN.PacketRecord _leftPacketRecord;
	private BELROREN.PacketRecord _rightPacketRecord;
	private BELROREN.PacketRecord _minePacketRecord;
	/// <summary>
	/// True when no record arrived for that side. It is set before CheckRecordData pads the list,
	/// so it stays true even after a placeholder is added.
	/// </summary>
	private bool _leftescape;
	private bool _rightescape;
	private GameObject _leftpanelroot;
	private GameObject _rightpanelroot;
	private GameObject _leftescapepanelroot;
	private GameObject _rightescapepanelroot;
	private UILabel _autoclosetimeLab;
	/// <summary>
	/// usersn of the viewing player; in a replay it is the recorded room's self instead of the
	/// logged-in role.
	/// </summary>
	private int _mineID;
	private UIPanel _uppanel;
	private UIPanel _middlepanel;
	private int _autoclosesec;
	private Room _curroom;
	/// <summary>
	/// Counts completed score rolls from the left and right score labels; LabScrollEnd acts once it
	/// reaches 2.
	/// </summary>
	private int _scoreScrollStep;

	public DanceGame1v1ResultWindow()
	{
		_autoclosesec = 10;
	}

	protected override void OnInit()
	{
		base.OnInit();
		// A new delegate over the same instance method compares equal in .NET, so the Unregister
		// in OnDestroy matches this registration.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, new ClinetMessage(onAnimFinish));
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, new ClinetMessage(onAnimFinish));
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		// InitLabel iterates this list, so opening requires a List<PacketRecord> as the first
		// argument.
		_results = pars[0] as List<BELROREN.PacketRecord>;
		_mineID = RoleManager.Instance.SelfData.ID;
		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			_mineID = Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self;
		}
		_mytopscoreLab = this.GetChildComponent<UILabel>("up/top/totalscore");
		_mytopresultLab = this.GetChildComponent<UILabel>("up/top/score");
		_leftscoreLab = this.GetChildComponent<UILabel>("middle/left/Label");
		_leftIconTex = this.GetChildComponent<UITexture>("middle/left/an/icon/TextureIcon");
		_leftnameLab = this.GetChildComponent<UILabel>("middle/left/an/name");
		_leftfamilyLab = this.GetChildComponent<UILabel>("middle/left/an/family");
		_leftlvLab = this.GetChildComponent<UILabel>("middle/left/an/icon/LabelLevel");
		_leftLadderscoreLab = this.GetChildComponent<UILabel>("middle/left/an/num");
		_rightscoreLab = this.GetChildComponent<UILabel>("middle/right/Label");
		_rightIconTex = this.GetChildComponent<UITexture>("middle/right/an/icon/TextureIcon");
		_rightnameLab = this.GetChildComponent<UILabel>("middle/right/an/name");
		_rightfamilyLab = this.GetChildComponent<UILabel>("middle/right/an/family");
		_rightlvLab = this.GetChildComponent<UILabel>("middle/right/an/icon/LabelLevel");
		_rightLadderscoreLab = this.GetChildComponent<UILabel>("middle/right/an/num");
		_songnameLab = this.GetChildComponent<UILabel>("mask/center/name");
		_gamemodeLab = this.GetChildComponent<UILabel>("mask/center/mode");
		_okBtn = this.GetChildComponent<UIButton>("down/bottom/ButtonOK");
		UIEventListener.Get(_okBtn.gameObject).onClick = new UIEventListener.VoidDelegate(onOKClick);
		_saveBtn = this.GetChildComponent<UIButton>("down/bottom/ButtonSave");
		UIEventListener.Get(_saveBtn.gameObject).onClick = new UIEventListener.VoidDelegate(onSaveClick);
		_shareBtn = this.GetChildComponent<UIButton>("down/bottom/ButtonShare");
		UIEventListener.Get(_shareBtn.gameObject).onClick = new UIEventListener.VoidDelegate(OnClickShare);
		// Share stays hidden unless this is a live game and the current user sits on the room's
		// sofa according to PlayerInSofa.
		_shareBtn.gameObject.SetActive(false);
		if (!Singleton<GameRecordManager>.Instance.IsReplay && Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
		{
			_shareBtn.gameObject.SetActive(true);
		}
		_mycell = this.GetChildComponent<GameBadgeCell>("up/top/huizhang");
		_leftcell = this.GetChildComponent<GameBadgeCell>("middle/left/an/huizhang");
		_rightcell = this.GetChildComponent<GameBadgeCell>("middle/right/an/huizhang");
		_leftwin = this.GetChildComponent<UISprite>("down/leftresult/win");
		_leftfail = this.GetChildComponent<UISprite>("down/leftresult/fail");
		_rightwin = this.GetChildComponent<UISprite>("down/rightresult/win");
		_rightfail = this.GetChildComponent<UISprite>("down/rightresult/fail");
		_leftrecord = GetChild("down/leftresult");
		_rightrecord = GetChild("down/rightresult");
		// The win/fail groups stay hidden until LabScrollEnd reveals them after the scores finish
		// rolling.
		_leftrecord.SetActive(false);
		_rightrecord.SetActive(false);
		_uppanel = this.GetChildComponent<UIPanel>("up");
		_middlepanel = this.GetChildComponent<UIPanel>("middle");
		_leftpanelroot = GetChild("middle/left");
		_rightpanelroot = GetChild("middle/right");
		_leftescapepanelroot = GetChild("middle/leftescape");
		_rightescapepanelroot = GetChild("middle/rightescape");
		_autoclosetimeLab = this.GetChildComponent<UILabel>("down/autoclosetime");
		_curroom = Singleton<GameRecordManager>.Instance.IsReplay ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
		// InitLabel has to run before the save check below, because it fills _leftPacketRecord and
		// _rightPacketRecord.
		InitLabel();
		StartUpdate();
		SoundController.Instance.PlaySoundEffect(2040u);
		Singleton<AliCollection>.Instance.Pop("dancegame");
		// Save appears only in live matches with a positive combined score; for example, scores of
		// 0 and 0 hide it.
		_saveBtn.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay && _leftPacketRecord.score + _rightPacketRecord.score > 0);
	}

	protected override void OnClose()
	{
		Singleton<DanceMovieMgr>.Instance.IsGuide = false;
		Singleton<DanceMovieMgr>.Instance.IsPlaying = false;
		base.OnClose();
	}

	protected override bool OnUpdate(float time)
	{
		return false;
	}

	protected void OnClickShare(GameObject go)
	{
		BELROREN.UIManager.OpenWindow("InviteNaiveBoyWindow", new object[0]);
	}

	private void CheckRecordData()
	{
		// Padding happens only with fewer than two records. For example, a single record for the
		// left user gets a right placeholder with zero score and ladder points, so both sides can
		// be resolved.
		if (_results.Count < 2)
		{
			bool hasLeft = false;
			bool hasRight = false;
			foreach (BELROREN.PacketRecord record in _results)
			{
				if (_leftdata.baseinfo.usersn == record.usersn)
				{
					hasLeft = true;
				}
				if (_rightdata.baseinfo.usersn == record.usersn)
				{
					hasRight = true;
				}
			}
			if (!hasLeft)
			{
				BELROREN.PacketRecord leftRecord = new BELROREN.PacketRecord();
				leftRecord.usersn = _leftdata.baseinfo.usersn;
				leftRecord.ladderpoint = 0;
				leftRecord.score = 0;
				_results.Add(leftRecord);
			}
			if (!hasRight)
			{
				BELROREN.PacketRecord rightRecord = new BELROREN.PacketRecord();
				rightRecord.usersn = _rightdata.baseinfo.usersn;
				rightRecord.ladderpoint = 0;
				rightRecord.score = 0;
				_results.Add(rightRecord);
			}
		}
	}

	private void onOKClick(GameObject go)
	{
		if (_btncloseclick)
		{
			return;
		}
		_btncloseclick = true;
		// A replay clears the current room, returns to the Community scene and drops the recorder,
		// and ChangeSceneFinish then restores windows. A live game sends a leave-room request
		// instead.
		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			Room.CurrentRoom = null;
			SceneManager.Instance.ChangeScene("Community", new MethodCallback1(ChangeSceneFinish), 1);
			Singleton<GameRecordManager>.Instance.SetRecorder(null);
			SoundController.Instance.PlayBackground(1, true, 0f);
			return;
		}
		Room.LeaveRoomReq(null);
		SoundController.Instance.PlayBackground(1, true, 0f);
	}

	private void ChangeSceneFinish()
	{
		BELROREN.UIManager.ReturnOpenWindow();
	}

	private void onSaveClick(GameObject go)
	{
		// The confirmation box opens only when Save reports success.
		Singleton<GameRecordManager>.Instance.CurRecorder.setHotGoals(0);
		if (Singleton<GameRecordManager>.Instance.CurRecorder.Save(null))
		{
			BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(212) });
		}
	}

	private void InitLabel()
	{
		_leftdata = Singleton<LadderMgr>.Instance.GetData(0);
		_rightdata = Singleton<LadderMgr>.Instance.GetData(1);
		// If the left user is not the local player, the right user is taken as the local player
		// without a further check.
		_minedata = _leftdata.baseinfo.usersn == _mineID ? _leftdata : _rightdata;
		foreach (BELROREN.PacketRecord record in _results)
		{
			if (record.usersn == _leftdata.baseinfo.usersn)
			{
				_leftPacketRecord = record;
			}
			if (record.usersn == _rightdata.baseinfo.usersn)
			{
				_rightPacketRecord = record;
			}
			if (record.usersn == _minedata.baseinfo.usersn)
			{
				_minePacketRecord = record;
			}
		}
		// Escape is judged on the records as received, before padding.
		_leftescape = _leftPacketRecord == null;
		_rightescape = _rightPacketRecord == null;
		Debugger.Log("_leftescape:" + _leftescape);
		Debugger.Log("_rightescape:" + _rightescape);
		CheckRecordData();
		// This second pass picks up any placeholders CheckRecordData appended, so none of the
		// three records stays null afterwards.
		foreach (BELROREN.PacketRecord record in _results)
		{
			if (record.usersn == _leftdata.baseinfo.usersn)
			{
				_leftPacketRecord = record;
			}
			if (record.usersn == _rightdata.baseinfo.usersn)
			{
				_rightPacketRecord = record;
			}
			if (record.usersn == _minedata.baseinfo.usersn)
			{
				_minePacketRecord = record;
			}
		}
		// Losses are clamped so the new total never drops below zero. For example, base 30 with
		// change -50 becomes change -30 and a total of 0. The clamped change is what onAnimFinish
		// shows and CheckLvUp uses.
		if (_minePacketRecord.ladderpoint + _minedata.baseinfo.ladderpoint < 0)
		{
			_minePacketRecord.ladderpoint = -_minedata.baseinfo.ladderpoint;
		}
		if (_leftPacketRecord.ladderpoint + _leftdata.baseinfo.ladderpoint < 0)
		{
			_leftPacketRecord.ladderpoint = -_leftdata.baseinfo.ladderpoint;
		}
		if (_rightPacketRecord.ladderpoint + _rightdata.baseinfo.ladderpoint < 0)
		{
			_rightPacketRecord.ladderpoint = -_rightdata.baseinfo.ladderpoint;
		}
		// The top total starts at the old ladder points; stage 0 rolls it to the new total.
		_mytopscoreLab.text = _minedata.baseinfo.ladderpoint.ToString();
		_mytopresultLab.text = string.Empty;
		_leftnameLab.text = _leftdata.baseinfo.nick;
		_leftlvLab.text = string.Format("Lv{0}", _leftdata.baseinfo.level);
		_leftfamilyLab.text = _leftdata.guildinfo == null || _leftdata.guildinfo.guildid == 0 ? string.Empty : _leftdata.guildinfo.guildname;
		_leftLadderscoreLab.text = Mathf.Max(_leftdata.baseinfo.ladderpoint + _leftPacketRecord.ladderpoint, 0).ToString();
		RoleData.GetHeadIcon(_leftdata.baseinfo.usersn, _leftIconTex, _leftdata.baseinfo.icon, _leftdata.baseinfo.headurl, _leftdata.baseinfo.headmd5);
		// Score labels start at "0" and stage 1 rolls them up to the match scores.
		_leftscoreLab.text = "0";
		_rightnameLab.text = _rightdata.baseinfo.nick;
		_rightlvLab.text = string.Format("Lv{0}", _rightdata.baseinfo.level);
		_rightfamilyLab.text = _rightdata.guildinfo == null || _rightdata.guildinfo.guildid == 0 ? string.Empty : _rightdata.guildinfo.guildname;
		_rightLadderscoreLab.text = Mathf.Max(_rightdata.baseinfo.ladderpoint + _rightPacketRecord.ladderpoint, 0).ToString();
		RoleData.GetHeadIcon(_rightdata.baseinfo.usersn, _rightIconTex, _rightdata.baseinfo.icon, _rightdata.baseinfo.headurl, _rightdata.baseinfo.headmd5);
		_rightscoreLab.text = "0";
		_songnameLab.text = MusicManager.Instance.GetDanceSongData((uint)_curroom.RoomInfo.musicid).Name;
		// Only the last two digits of gamemode select the language entry. For example, gamemode
		// 203 gives mode 3 and entry 383.
		int mode = (int)_curroom.RoomInfo.gamemode % 100;
		_gamemodeLab.text = Helper.GetLanguage(mode + 380);
		_mycell.SetExp(Mathf.Max(_minePacketRecord.ladderpoint + _minedata.baseinfo.ladderpoint, 0));
		_leftcell.SetExp(Mathf.Max(_leftPacketRecord.ladderpoint + _leftdata.baseinfo.ladderpoint, 0));
		_rightcell.SetExp(Mathf.Max(_rightPacketRecord.ladderpoint + _rightdata.baseinfo.ladderpoint, 0));
		bool mineIsLeft = _mineID == _leftdata.baseinfo.usersn;
		// Only the local player's side gets a mark, and equal nonzero changes show neither. When
		// both changes are zero, the local side shows fail.
		if (_leftPacketRecord.ladderpoint != 0 || _rightPacketRecord.ladderpoint != 0)
		{
			_leftwin.gameObject.SetActive(_leftPacketRecord.ladderpoint > _rightPacketRecord.ladderpoint && mineIsLeft);
			_leftfail.gameObject.SetActive(_leftPacketRecord.ladderpoint < _rightPacketRecord.ladderpoint && mineIsLeft);
			_rightwin.gameObject.SetActive(_rightPacketRecord.ladderpoint > _leftPacketRecord.ladderpoint && !mineIsLeft);
			_rightfail.gameObject.SetActive(_rightPacketRecord.ladderpoint < _leftPacketRecord.ladderpoint && !mineIsLeft);
		}
		else
		{
			_leftwin.gameObject.SetActive(false);
			_leftfail.gameObject.SetActive(mineIsLeft);
			_rightwin.gameObject.SetActive(false);
			_rightfail.gameObject.SetActive(!mineIsLeft);
		}
		// An escaped side shows its escape panel instead of the normal one, which also deactivates
		// that side's score label.
		_leftpanelroot.SetActive(!_leftescape);
		_leftescapepanelroot.SetActive(_leftescape);
		_rightpanelroot.SetActive(!_rightescape);
		_rightescapepanelroot.SetActive(_rightescape);
		_autoclosetimeLab.text = string.Format(Helper.GetLanguage(2327), _autoclosesec);
		// The countdown coroutine runs on the root's MonoBehaviour and ends by calling onOKClick.
		_root.GetComponent<MonoBehaviour>().StartCoroutine(AutoCloseDlg());
	}

	private void LabScrollEnd(UILabel lab)
	{
		// Only the two score labels advance the step. The top total also reports here, so it can
		// trigger the reveal when a side escaped.
		if (lab == _leftscoreLab)
		{
			_scoreScrollStep++;
		}
		if (lab == _rightscoreLab)
		{
			_scoreScrollStep++;
		}
		// Proceeds once both scores have rolled, or on any call if a side escaped. Nothing is
		// shown when neither ladder value changed or both sides escaped.
		if (_scoreScrollStep >= 2 || _leftescape || _rightescape)
		{
			if (_leftPacketRecord.ladderpoint != 0 || _rightPacketRecord.ladderpoint != 0)
			{
				if (!_leftescape || !_rightescape)
				{
					_leftrecord.SetActive(!_leftescape);
					_rightrecord.SetActive(!_rightescape);
					Animator animator = _root.GetComponent<Animator>();
					// The shake plays after a delay. The animator check relies on Unity's bool
					// conversion, which is false once the component has been destroyed.
					Singleton<TimerManager>.Instance.AddTimer(0.6333333f, new TimerFinish((object[] args) =>
					{
						if (animator)
						{
							animator.Play("uishake");
						}
					}), new object[0]);
				}
			}
		}
	}

	private IEnumerator AutoCloseDlg()
	{
		_autoclosetimeLab.text = string.Format(Helper.GetLanguage(2327), _autoclosesec);
		// With the default 10, the label shows 10 and then 9 down to 0 once per second. After one
		// more second the window closes, about 11 seconds in all.
		for (int remaining = _autoclosesec - 1; remaining >= 0; remaining--)
		{
			yield return new WaitForSeconds(1f);
			_autoclosetimeLab.text = string.Format(Helper.GetLanguage(2327), remaining);
		}
		yield return new WaitForSeconds(1f);
		onOKClick(null);
	}

	private IEnumerator TopNumWalk(UILabel lab, int from, int to)
	{
		if (from == to)
		{
			LabScrollEnd(lab);
			yield break;
		}
		// A gap of up to 100 moves 1 per frame; larger gaps move gap/100 per frame, so a roll
		// takes about 100 frames. For example, 0 to 2500 steps 25 at a time.
		int step = 1;
		if (Mathf.Abs(from - to) > 100)
		{
			step = Mathf.Abs(from - to) / 100;
		}
		if (from > to)
		{
			step = -step;
		}
		int current = from;
		while (current != to)
		{
			lab.text = current.ToString();
			current += step;
			// The sum exceeds the gap only once current has passed the target. For example, 0 to
			// 253 steps by 2, and after 252 comes 254, so the sum is 254 + 1 = 255 > 253 and
			// current snaps to 253.
			if (Mathf.Abs(current - from) + Mathf.Abs(current - to) > Mathf.Abs(from - to))
			{
				current = to;
			}
			SoundController.Instance.PlaySoundEffect(2041u);
			// Yields one frame per step and plays the tick sound each step.
			yield return 0;
		}
		lab.text = to.ToString();
		SoundController.Instance.PlaySoundEffect(2041u);
		LabScrollEnd(lab);
	}

	private void CheckLvUp()
	{
		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			return;
		}
		// Levels before and after the clamped change are compared, and the upgrade window opens
		// only on a rise. Replays skip this.
		int oldLevel = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(_minedata.baseinfo.ladderpoint).level;
		int newLevel = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(_minedata.baseinfo.ladderpoint + _minePacketRecord.ladderpoint).level;
		if (oldLevel < newLevel)
		{
			BELROREN.UIManager.OpenWindow("DanceGame1v1Upgrade", new object[] { oldLevel, newLevel });
		}
	}

	private void onAnimFinish(object[] args)
	{
		// The animation stage comes from args[0] and defaults to 0 when no arguments are sent.
		int stage = args.Length > 0 ? (int)args[0] : 0;
		if (stage == 0)
		{
			CheckLvUp();
			if (_minePacketRecord.ladderpoint >= 0)
			{
				// Gains, including zero, get a leading plus and one colour markup; losses carry
				// their own minus sign and another colour.
				_mytopresultLab.text = string.Format("[6EFE68FF]+{0}[-]", _minePacketRecord.ladderpoint);
			}
			else
			{
				_mytopresultLab.text = string.Format("[FF6770FF]{0}[-]", _minePacketRecord.ladderpoint);
			}
			// The top total rolls from the old points to the new total, floored at zero.
			_mytopscoreLab.StartCoroutine(TopNumWalk(_mytopscoreLab, _minedata.baseinfo.ladderpoint, Mathf.Max(_minedata.baseinfo.ladderpoint + _minePacketRecord.ladderpoint, 0)));
		}
		else if (stage == 1)
		{
			// An escaped side's label is inactive and does not roll, which is why LabScrollEnd
			// also proceeds on the escape flags.
			if (_leftscoreLab.isActiveAndEnabled)
			{
				_leftscoreLab.StartCoroutine(TopNumWalk(_leftscoreLab, 0, _leftPacketRecord.score));
			}
			if (_rightscoreLab.isActiveAndEnabled)
			{
				_rightscoreLab.StartCoroutine(TopNumWalk(_rightscoreLab, 0, _rightPacketRecord.score));
			}
		}
	}
}
