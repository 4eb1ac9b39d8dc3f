/*
 * Plays an intro sequence for two players, then hands off to the DanceGame1v1RealTimeFight window.
 * On open it moves the running DanceGame out of view and fills the left and right panels from
 * LadderMgr's slot data. It then gives each role a gender-matched pvp animator and starts the Work
 * coroutine. Work introduces the left role, then the right one, shows both side by side, restores
 * the saved animators and calls AllFinish, which resumes the game and swaps windows. If either
 * slot is empty, or a player other than the local one leaves the room, the window closes instead.
 */
using UnityEngine;
using System.Collections;
using Common;
using BELROREN;
using System;

public class DanceGame1v1FightBegin : UIWindow {

	UILabel _leftname = null;
	UILabel _leftlv = null;
	UILabel _leftfamilyname = null;
	UILabel _leftnum = null;
	UITexture _lefticon = null;
	GameBadgeCell _leftcell = null;

	UILabel _rightname = null;
	UILabel _rightlv = null;
	UILabel _rightfamilyname = null;
	UILabel _rightnum = null;
	UITexture _righticon = null;
	GameBadgeCell _rightcell = null;

	GameObject _fireEffect = null;
	GameObject _centerroot = null;
	UILabel _songname = null;
	UILabel _modename = null;

	GameObject _mask = null;
	GameObject _panel = null;

	GameObject _userheadlight = null;

	/// <summary>
	/// Scene roles looked up from _curroom by each slot's usersn in InitRole.
	/// </summary>
	Role _leftrole = null;
	Role _rightrole = null;
	/// <summary>
	/// Controllers the roles had before InitRole replaced them; Work's last stage puts them back.
	/// </summary>
	RuntimeAnimatorController _leftanimctrl = null;
	RuntimeAnimatorController _rightanimctrl = null;
	PacketSlotUserInfo _leftdata = null;
	PacketSlotUserInfo _rightdata = null;

	/// <summary>
	/// Runs every coroutine here; OnRoleLeaveRoom stops all of them on it to abort the intro.
	/// </summary>
	MonoBehaviour _motor = null;

	DanceGame _game = null;

	Room _curroom = null;

	protected override void OnInit()
	{
		base.OnInit();
		// Paired with the Unregister calls in OnDestroy, which must pass the same handler methods
		// so the registrations are removed.
		ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
		ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
		ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_motor = _root.GetComponent<MonoBehaviour>();

		_leftname = this.GetChildComponent<UILabel>("Panel/left/an/name");
		_leftlv = this.GetChildComponent<UILabel>("Panel/left/an/icon/LabelLevel");
		_leftfamilyname = this.GetChildComponent<UILabel>("Panel/left/an/family");
		_leftnum = this.GetChildComponent<UILabel>("Panel/left/an/num");
		_lefticon = this.GetChildComponent<UITexture>("Panel/left/an/icon/TextureIcon");
		_leftcell = this.GetChildComponent<GameBadgeCell>("Panel/left/an/huizhang");

		_rightname = this.GetChildComponent<UILabel>("Panel/right/an/name");
		_rightlv = this.GetChildComponent<UILabel>("Panel/right/an/icon/LabelLevel");
		_rightfamilyname = this.GetChildComponent<UILabel>("Panel/right/an/family");
		_rightnum = this.GetChildComponent<UILabel>("Panel/right/an/num");
		_righticon = this.GetChildComponent<UITexture>("Panel/right/an/icon/TextureIcon");
		_rightcell = this.GetChildComponent<GameBadgeCell>("Panel/right/an/huizhang");

		_songname = this.GetChildComponent<UILabel>("mask/center/name");
		_modename = this.GetChildComponent<UILabel>("mask/center/mode");

		_mask = GetChild("mask");
		_panel = GetChild("Panel");
		// Both stay hidden until Work's final stage reveals them.
		_mask.SetActive(false);
		_panel.SetActive(false);

		_fireEffect = GetChild("Panel/ring");
		_centerroot = GetChild("mask/center");

        // In replay the recorded room supplies roles, scene positions and room info instead of the
        // live room.
        _curroom = GameRecordManager.Instance.IsReplay ? GameRecordManager.Instance.Room : Room.CurrentRoom;


		Debugger.Log(_curroom);
        Debugger.Log(_curroom.RoomInfo.roomkind);
        Debugger.Log(_curroom.RoomInfo.gamemode);
		// Order matters: setContent may close the window when a slot is empty, and InitRole is then
		// skipped since it dereferences the same slot data.
		PauseGame();
		setContent();
		if (_leftdata == null || _rightdata == null)
			return;
		InitRole();

		// With no MonoBehaviour on the root, Work never runs, so AllFinish is never reached and
		// the game stays out of view.
		if (_motor)
			_motor.StartCoroutine(Work());
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	protected override bool OnUpdate(float time)
	{
		return base.OnUpdate(time);
	}

	/// <summary>
	/// Moves the DanceGame far off screen instead of disabling it, and ContinueGame moves it back
	/// to the origin. Any exception, such as a null _game when none is found, is logged and
	/// swallowed here.
	/// </summary>
	void PauseGame()
	{
		try {
			_game=GameObject.FindObjectOfType<DanceGame>();
			_game.transform.localPosition=new Vector3(3069,3069,0);
			Debugger.Log("PauseGame");
		} catch (Exception e) {
			Debugger.LogError(e);
		}
	}

	void ContinueGame()
	{

        // A replay has no server to sync with, so readiness is triggered locally; a live match
        // asks the room for a sync.
        if (GameRecordManager.Instance.IsReplay)
        {
            _game.OnAllPlayerReady();
        }
        else
        {
            Room.SendGameSyncReq();
        }


		_game.transform.localPosition = Vector3.zero;
		Debugger.Log("ContinueGame");
	}

	void setContent()
	{
		PacketSlotUserInfo left = LadderMgr.Instance.GetLeftSlotUserInfo();
		PacketSlotUserInfo right = LadderMgr.Instance.GetRightSlotUserInfo();

		_leftdata = left;
		_rightdata = right;

		if(_leftdata==null||_rightdata==null)
		{
			Debugger.Log("DanceGame1v1FightBegin OnRoleLeaveRoom");
			// Passes id 0, so OnRoleLeaveRoom leaves and closes the window unless the local
			// player's ID is 0.
			OnRoleLeaveRoom(new object[]{0}); //强行退出角色
			return;
		}
		// Stores this left and right pair in LadderMgr before any label is filled.
		LadderMgr.Instance.CacheData(_leftdata, _rightdata);

		_leftname.text = left.baseinfo.nick;
		_leftlv.text = string.Format("Lv{0}", left.baseinfo.level);
		// No guild info or a guildid of 0 shows an empty family label.
		_leftfamilyname.text = ((left.guildinfo == null || left.guildinfo.guildid == 0) ? string.Empty : left.guildinfo.guildname);
		_leftnum.text = left.baseinfo.ladderpoint.ToString();
		RoleData.GetHeadIcon(left.baseinfo.usersn, _lefticon, left.baseinfo.icon, left.baseinfo.headurl, left.baseinfo.headmd5);
		// The badge is driven by the same ladderpoint value shown in the num label.
		_leftcell.SetExp(_leftdata.baseinfo.ladderpoint);


		_rightname.text = right.baseinfo.nick;
		_rightlv.text = string.Format("Lv{0}", right.baseinfo.level);
		_rightfamilyname.text = ((right.guildinfo == null || right.guildinfo.guildid == 0) ? string.Empty : right.guildinfo.guildname);
		_rightnum.text = right.baseinfo.ladderpoint.ToString();
		RoleData.GetHeadIcon(right.baseinfo.usersn, _righticon, right.baseinfo.icon, right.baseinfo.headurl, right.baseinfo.headmd5);
		_rightcell.SetExp(_rightdata.baseinfo.ladderpoint);

		_songname.text = MusicManager.Instance.GetDanceSongData((uint)_curroom.RoomInfo.musicid).Name;

		// Only the last two digits of gamemode pick the mode text: gamemode 205 gives subkind 5
		// and langId 385, the same as gamemode 305.
		var subkind = (int)_curroom.RoomInfo.gamemode % 100;

		int langId = subkind + 380;
		_modename.text = Helper.GetLanguage (langId);
		Debugger.Log ("mode id:" + Helper.GetLanguage (langId) + " " + _curroom.RoomInfo.gamemode);
		Debugger.Log ("song id:" + (uint)_curroom.RoomInfo.musicid);
		Debugger.Log ("diff id:" + (uint)_curroom.RoomInfo.diff);
	}

	/// <summary>
	/// Needs both slot users present as roles in _curroom, since their results are dereferenced
	/// with no null check.
	/// </summary>
	void InitRole()
	{
		_leftrole = _curroom.GetRole(_leftdata.baseinfo.usersn);
		_rightrole = _curroom.GetRole(_rightdata.baseinfo.usersn);

		// Saved before the swap so Work can restore it after the intro.
		_leftanimctrl=_leftrole.Controller.Animator.runtimeAnimatorController;
		
		// Any gender other than GENDER_MALE gets the woman controller.
		if(_leftdata.baseinfo.gender == GENDER.GENDER_MALE)
		{
			RuntimeAnimatorController ctrl=ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/man_pvp.controller");
			_leftrole.Controller.SetAnimatorController(ctrl);
		}
		else
		{
			RuntimeAnimatorController ctrl=ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/woman_pvp.controller");
			_leftrole.Controller.SetAnimatorController(ctrl);
		}

		_rightanimctrl=_rightrole.Controller.Animator.runtimeAnimatorController;
		
		if(_rightdata.baseinfo.gender == GENDER.GENDER_MALE)
		{
			RuntimeAnimatorController ctrl=ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/man_pvp.controller");
			_rightrole.Controller.SetAnimatorController(ctrl);
		}
		else
		{
			RuntimeAnimatorController ctrl=ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/woman_pvp.controller");
			_rightrole.Controller.SetAnimatorController(ctrl);
		}

		// Hidden so Work can reveal the roles one at a time.
		_leftrole.gameObject.SetActive(false);
		_rightrole.gameObject.SetActive(false);

        // One effect instance serves both roles; Work repositions it at each team start point.
        _userheadlight = Helper.LoadEffect(137, null);
		_userheadlight.transform.localScale = Vector3.one;  
		_userheadlight.transform.position = _curroom.Scene.positionsTeamStart[0].position;
		_userheadlight.SetActive (false);


		// Pets and baby are cleared for the intro; AllFinish restores only the pets, from each
		// role's PetInfo.
		_leftrole.ChangePet(0);
		_leftrole.ChangeBaby(null);
		
		_rightrole.ChangePet(0);
		_rightrole.ChangeBaby(null);
	}

	void onAnimFinish(params object[] a)
	{
		// Empty arguments count as type 0, and a first argument that is not a boxed int throws on
		// the cast.
		int type = a.Length > 0 ? (int)a[0] : 0;
		if(type == 0)
		{
			BeginCg();
		}
		else if(type == 1)
		{
			_centerroot.SetActive(false);
			_fireEffect.SetActive(false);
		}
	}

	void OnRoleLeaveRoom(params object[] a)
	{
		// The first argument is taken as the leaving player's ID, and the local player's own leave
		// is ignored.
		if (a.Length > 0)
		{
			int id = (int)a[0];
			if (id != RoleManager.Instance.SelfData.ID)
			{
				// Coroutines are stopped before the window closes so Work cannot go on moving
				// roles or call AllFinish.
				Room.LeaveRoomReq();
				if (_motor)
				{
					_motor.StopAllCoroutines();
				}

				UIManager.CloseWindow(_configData.winName);
				TopUI.Instance.ShowTip(Helper.GetLanguage(4221), 0.5f, null);
			}
		}
	}

	void BeginCg(){}

	/// <summary>
	/// Callers set the role's scale to zero before starting its animation, so it becomes visible
	/// only after one frame has played.
	/// </summary>
	IEnumerator ShowRole(Role role)
	{
		yield return 0;
		role.transform.localScale=Vector3.one;
		role.ShowName(true);
	}

    /// <summary>
    /// The two cues fire about 1 s and 4.3 s after the background music stops.
    /// </summary>
    IEnumerator PlayMusic()
	{
		SoundController.Instance.StopBackground();
		yield return new WaitForSeconds(1f);
		SoundController.Instance.PlaySoundEffect(2072);
		yield return new WaitForSeconds(3.3f);
		SoundController.Instance.PlaySoundEffect(2073);
	}

	/// <summary>
	/// Timeline after the initial wait: left role appears at 0 s, light on it at 2 s and off at
	/// about 3.13 s, then at 3.3 s the right role replaces it. The same light cycle runs on the
	/// right role. At 6.6 s both roles and the panels are shown, and at 9.9 s the animators are
	/// restored and AllFinish runs. The first four stage failures log a tag and end the coroutine,
	/// leaving the game out of view.
	/// </summary>
	IEnumerator Work()
	{
		yield return new WaitForSeconds(0.1f);
		yield return new WaitForEndOfFrame();
		try{
			// Kept hidden during the intro; AllFinish enables it again as its last step.
			_game.m_Controller.gameObject.SetActive(false);
		}catch(Exception e){
			Debugger.LogError("1");
			Debugger.LogError(e);
			yield break;
		}

		bool isSameGender=_leftdata.baseinfo.gender == _rightdata.baseinfo.gender;
		try{
			_leftrole.transform.position = _curroom.Scene.positionsTeamStart[0].position;
			_leftrole.transform.rotation = _curroom.Scene.positionsTeamStart[0].rotation;

			_rightrole.transform.position = _curroom.Scene.positionsTeamStart[1].position;
			_rightrole.transform.rotation = _curroom.Scene.positionsTeamStart[1].rotation;

			// The camera controller is loaded by the current scene's name, so each scene needs its
			// own controller file.
			CameraControl.Instance.SetRuntimeAnimatorController(ResourceLoader.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath+SceneManager.Instance.Current+".controller"));
			CameraControl.Instance.Animator.Play("team1_start_show");
			_motor.StartCoroutine(PlayMusic());
			_leftrole.gameObject.SetActive(true);
			_leftrole.ShowName(false);
			_leftrole.transform.localScale = Vector3.zero;
			_leftrole.PlayAnimation("open_01",0f,0,1);
			_motor.StartCoroutine(ShowRole(_leftrole));
		}catch(Exception e){
			Debugger.LogError("2");
			Debugger.LogError(e);
			yield break;
		}

		yield return new WaitForSeconds(2f);	
		_userheadlight.transform.position = _curroom.Scene.positionsTeamStart[0].position;
		_userheadlight.SetActive (true);

		yield return new WaitForSeconds(1f);	
		yield return new WaitForSeconds(4.0f/30.0f);
		_userheadlight.SetActive (false);
		yield return new WaitForSeconds(5.0f/30.0f);

		try{
			// Shrinks the left role to zero scale so only the right role is visible during its
			// intro.
			_leftrole.transform.localScale = Vector3.zero;
			_leftrole.ShowName(false);

			_rightrole.gameObject.SetActive(true);
			_rightrole.ShowName(false);
			_rightrole.transform.localScale = Vector3.zero;
			// Same-gender pairs give the right role open_02, and mixed pairs give it open_01,
			// matching the left.
			_rightrole.PlayAnimation(isSameGender?"open_02":"open_01",0f,0,1);
			_motor.StartCoroutine(ShowRole(_rightrole));
		}catch(Exception e){
			Debugger.LogError("3");
			Debugger.LogError(e);
			yield break;
		}

		yield return new WaitForSeconds(2f);	
		_userheadlight.transform.position = _curroom.Scene.positionsTeamStart[1].position;
		_userheadlight.SetActive (true);

		yield return new WaitForSeconds(1f);	
		yield return new WaitForSeconds(4f/30f);
		_userheadlight.SetActive (false);
		yield return new WaitForSeconds(5f/30f);
		try{
			_rightrole.transform.localScale = Vector3.zero;
			_rightrole.ShowName(false);

			_mask.SetActive(true);
			_panel.SetActive(true);
			// Only positions change here; rotations wait until after the 3.3 s animations.
			_leftrole.transform.position = _curroom.Scene.positionsTeam[0].position;
			_rightrole.transform.position = _curroom.Scene.positionsTeam[1].position;

			_leftrole.transform.localScale=Vector3.one; _leftrole.ShowName(true);
			_rightrole.transform.localScale=Vector3.one; _rightrole.ShowName(true);
			_leftrole.PlayAnimation("L_tiaoxin_01",0f,0,1);
			_rightrole.PlayAnimation("R_tiaoxin_01",0f,0,1);
		}catch(Exception e){
			Debugger.LogError("4");
			Debugger.LogError(e);
			yield break;
		}

		yield return new WaitForSeconds(3.3f);
		try{
			_leftrole.transform.rotation = _curroom.Scene.positionsTeam[0].rotation;
			_rightrole.transform.rotation = _curroom.Scene.positionsTeam[1].rotation;
			_leftrole.Controller.SetAnimatorController(_leftanimctrl);
			_rightrole.Controller.SetAnimatorController(_rightanimctrl);
			AllFinish(null);
		}catch(Exception e){
			Debugger.LogError("4");
			Debugger.LogError(e);
		}
		yield break;
	}

	/// <summary>
	/// Resumes the game first, then restores pets, opens the real-time window and closes this one.
	/// Re-enabling the game controller comes last.
	/// </summary>
	void AllFinish(params object[] a)
	{
		ContinueGame();
		_leftrole.ChangePet(_leftrole.Data.PetInfo==null?0:_leftrole.Data.PetInfo.itemcode);
		_rightrole.ChangePet(_rightrole.Data.PetInfo==null?0:_rightrole.Data.PetInfo.itemcode);
		UIManager.OpenWindow("DanceGame1v1RealTimeFight");
		UIManager.CloseWindow(_configData.winName);
		_game.SetAnimation();
		_game.m_Controller.gameObject.SetActive(true);
	}
}
