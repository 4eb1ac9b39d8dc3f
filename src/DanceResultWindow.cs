/*
 * Shows the end-of-round results for the local player and every other record, then leaves the
 * screen in a way that depends on room kind and replay state. OnOpen finds child widgets by path
 * and calls UpdateUI, which fills labels from the first record, builds one row per record and
 * starts a coroutine that reveals the grade, the place, a counting score and the reward rows in
 * sequence. OnClickOK is the exit, reached from the OK button, a room-master-close packet, a guide
 * countdown or the movie suffix window; a flag makes only its first call act. OnClose then opens
 * at most one follow-up window or tip, based on level-up, gift and pet state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
public class DanceResultWindow : UIWindow
{
    /// <summary>
    /// animation() uses the array position as the lookup key, so entries must stay in the order of
    /// the rank and grade values they match.
    /// </summary>
    public static string[] _rankName = new string[] { "pic_big_1st", "pic_big_2nd", "pic_big_3rd", "pic_big_4th" };
    public static string[] _rateName = new string[] { "settlement_b_f", "settlement_b_e", "settlement_b_d", "settlement_b_c", "settlement_b_b", "settlement_b_a", "settlement_b_s" };

    protected UILabel _myScore;
    protected UISprite _myRate;
    protected UISprite _myIndex;

    protected UILabel _coin1;
    protected UILabel _coin2;
    protected UILabel _exp1;
    protected UILabel _exp2;
	protected UILabel _tili1;
	protected UILabel _tili2;
    protected UILabel _qinmidu1;
    protected UILabel _qinmidu2;
    
    protected GameObject		_extra;
    protected UIGrid		    _extragrid;
    protected UILabel		    _petexp1;
    protected GameObject		_petexp;
    protected UILabel		    _babyactivity1;
    protected GameObject		_babyactivity;


 
    protected UIGrid		_selfgrid;
    protected UIGrid _grid;

    protected GameObject _itemPfb;
    protected GameObject _myResult;
    protected GameObject _buttons;
    protected GameObject _saveBtn;
    protected GameObject _shareBtn;
    protected GameObject _infoTexts;
	
	protected UILabel _tickDownLabel;

    protected Vector3 _myResultStartPos;
    protected Vector3 _buttonsStartPos;

    /// <summary>
    /// Set from the first open argument. UpdateUI and animation() read index 0 as the local
    /// player's record, and every entry gets a row in the grid.
    /// </summary>
    protected List<PacketRecord> _results = null;
    protected List<ResultItem> _items = new List<ResultItem>();
    /// <summary>
    /// Gift ids from the local record. A non-empty list makes OnClose open HeartGiftWindow, unless
    /// a role level-up comes first, in which case the list goes to RoleLevelUpWindow.
    /// </summary>
    protected List<int> _gifts = new List<int>();
    /// <summary>
    /// Base plus bonus coin of the local record, passed with _gifts to whichever follow-up window
    /// OnClose opens.
    /// </summary>
    protected int _gaingcash = 0;
    protected Animator _myAnimator;
    protected GameObject _mybg;
    protected GameObject _myratebg;
    protected GameObject _myscoretitle;

 

    protected GameObject _myexpbg;
    protected GameObject _mytilibg;
    protected GameObject _mycoinbg;
    protected GameObject _myqinmidubg;

    protected UIWidget _buttonWidget;
    protected Animator _buttonAnimator;

    protected GameObject _SingInfos;
    protected UILabel _labelHot;
    protected UILabel _labelGift;
    protected UILabel _labelLike;
    protected UILabel _labelDislike;
    protected Animator _singInfoAnim;

    protected ROOMKIND _roomkind;

    protected GameObject _starRoot = null;
    protected GameObject[] _stars = new GameObject[3];
    protected UILabel[] _conditions = new UILabel[3];
    protected UILabel _gamemodetip = null;
    /// <summary>
    /// Set by the first OnClickOK call, so later calls from the button, the countdown, the packet
    /// or the movie window return at once.
    /// </summary>
    protected bool _btncloseclick = false;
    /// <summary>
    /// The local record's favorite_degree, written into the current recorder when the player saves.
    /// </summary>
    protected int _selfhotgoals = 0;
    /// <summary>
    /// Seconds given to tickdown when the guide reaches step 2. OnOpen raises it to 10000 while a
    /// dance movie is playing.
    /// </summary>
    protected int _autoclosetime = 10;
    /// <summary>
    /// Read from the second open argument; the cast throws if that argument is not a boxed int.
    /// </summary>
    protected int _teammode = 0;

    protected EffectTarget _effect;

    /// <summary>
    /// Paired with OnDestroy, which removes the same two handlers from the same dispatchers.
    /// </summary>
    protected override void OnInit()
    {
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MASTER_CLOSE, OnRoomMasterClose);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, GuideSpecialOperation);
    }

    protected override void OnDestroy()
    {
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MASTER_CLOSE, OnRoomMasterClose);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, GuideSpecialOperation);
    }

	/// <summary>
	/// Runs when the room-master-close packet arrives. Outside replay, if PlayerInSofa returns
	/// false for the local UID, the screen is left as if OK were pressed; otherwise the window
	/// stays open.
	/// </summary>
	void OnRoomMasterClose(MemoryStream ms){
		if (!Singleton<GameRecordManager>.Instance.IsReplay && !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID)){
			OnClickOK(null);
		}
	}

    protected override void OnOpen(params object[] pars)
    {
        // Expected arguments: [0] the PacketRecord list with the local player first, [1] the team
        // mode as an int.
        _teammode = (int)pars[1];
        _results = pars[0] as List<PacketRecord>;
        _myScore = GetChildComponent<UILabel>("SelfResult/LabelScore");
        _myRate = GetChildComponent<UISprite>("SelfResult/RateBg/Rate");
        _myIndex = GetChildComponent<UISprite>("SelfResult/RankIndex");

        _coin1 = this.GetChildComponent<UILabel>("SelfResult/Grid/1coin/anim/LabelCoin");
        _coin2 = this.GetChildComponent<UILabel>("SelfResult/Grid/1coin/anim/LabelCoin2");

        _exp1 = this.GetChildComponent<UILabel>("SelfResult/Grid/2exp/anim/LabelExp");
        _exp2 = this.GetChildComponent<UILabel>("SelfResult/Grid/2exp/anim/LabelExp2");

        _qinmidu1 = this.GetChildComponent<UILabel>("SelfResult/Grid/3qinmidu/anim/LabelQinMiDu");
        _qinmidu2 = this.GetChildComponent<UILabel>("SelfResult/Grid/3qinmidu/anim/LabelQinMiDu2");

        _extra = GetChild("SelfResult/Grid/5petexp");
        _extragrid = GetChildComponent<UIGrid>("SelfResult/Grid/5petexp/anim/Grid");
        _petexp = GetChild("SelfResult/Grid/5petexp/anim/Grid/51petexp");
        _petexp1 = GetChildComponent<UILabel>("SelfResult/Grid/5petexp/anim/Grid/51petexp/LabelPetExp");
        _babyactivity = GetChild("SelfResult/Grid/5petexp/anim/Grid/52babyactivity");
        _babyactivity1 = GetChildComponent<UILabel>("SelfResult/Grid/5petexp/anim/Grid/52babyactivity/LabelBabyActivity");


		_tili1 = this.GetChildComponent<UILabel>("SelfResult/Grid/4tili/anim/LabelTiLi");
		_tili2 = this.GetChildComponent<UILabel>("SelfResult/Grid/4tili/anim/LabelTiLi2");

		_selfgrid = GetChildComponent<UIGrid>("SelfResult/Grid");
        _grid = GetChildComponent<UIGrid>("Grid");
        _itemPfb = GetChild("Grid/RankItem");
        // The template row is hidden so that only the clones made in UpdateUI show in the grid.
        if (_itemPfb)
        {
            _itemPfb.SetActive(false);
        }
        _myResult = GetChild("SelfResult");
        _myAnimator = _myResult.GetComponent<Animator>();
        _buttons = GetChild("Buttons");
        _buttonWidget = _buttons.GetComponent<UIWidget>();
        _buttonAnimator = _buttons.GetComponent<Animator>();
        _shareBtn = GetChild("Buttons/ButtonShare");
        _saveBtn = GetChild("Buttons/ButtonSave");

        _effect = _myResult.GetComponent<EffectTarget>();
        // Share stays hidden until animation() reaches its last step.
        _shareBtn.SetActive(false);
        _mybg = GetChild("SelfResult/BG");
        _myratebg = GetChild("SelfResult/RateBg");
        _myscoretitle = GetChild("SelfResult/Label");

        _myexpbg=GetChild("SelfResult/Grid/2exp");
        _mytilibg=GetChild("SelfResult/Grid/4tili");
        _mycoinbg=GetChild("SelfResult/Grid/1coin");
        _myqinmidubg=GetChild("SelfResult/Grid/3qinmidu");
	   _tickDownLabel = GetChildComponent<UILabel>("SelfResult/LabelTickDown");
		if(_tickDownLabel)_tickDownLabel.gameObject.SetActive(false);

		_infoTexts = GetChild("SelfResult/InfoTexts");
        _SingInfos = GetChild("Grid/SingInfos");
        if (_SingInfos)
        {
            _SingInfos.SetActive(false);
        }
        _labelHot = GetChildComponent<UILabel>("Grid/SingInfos/anim/LabeHot");
        _labelGift = GetChildComponent<UILabel>("Grid/SingInfos/anim/LabeGift");
        _labelLike = GetChildComponent<UILabel>("Grid/SingInfos/anim/LabeLike");
        _labelDislike = GetChildComponent<UILabel>("Grid/SingInfos/anim/LabelDislike");
        _singInfoAnim = GetChildComponent<Animator>("Grid/SingInfos/anim");

        _gamemodetip = this.GetChildComponent<UILabel>("SelfResult/gamemodetip");
        _starRoot = GetChild("SelfResult/StarRoot");
        for (int i = 0; i < 3; ++i)
        {
            _stars[i] = GetChild("SelfResult/StarRoot/Star_" + i);
            _conditions[i] = GetChildComponent<UILabel>("SelfResult/StarRoot/LabelCondition_" + i);
        }

        // Start positions are recorded before any animation moves the panels.
        _myResultStartPos = _myResult.transform.localPosition;
        _buttonsStartPos = _buttons.transform.localPosition;

        
        UIEventListener.Get(GetChild("Buttons/ButtonOK")).onClick = OnClickOK;
        UIEventListener.Get(_shareBtn).onClick = OnClickShare;
        UIEventListener.Get(_saveBtn).onClick = OnClickSave;
  
        TopUI.Instance.HideAll();

        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            BELROREN.UIManager.CloseAllHoverWindow();
        }


		// While a dance movie plays, the suffix window gets OnClickOK as its callback, and the
		// guide countdown becomes 10000 seconds instead of 10.
		if (Singleton<DanceMovieMgr>.Instance.IsPlaying){
			BELROREN.UIManager.OpenWindow("DanceMovieSuffixWindow", new System.Action<GameObject>(OnClickOK));
			_autoclosetime = 10000;
		}
		// Must follow the lookups above, since UpdateUI writes into those labels and starts
		// animation().
		UpdateUI();
        // add audio for page open & rate open
         SoundController.Instance.PlaySoundEffect(2040);


         Singleton<AliCollection>.Instance.Pop("dancegame");
        // On the guide movie path, the movie is set to its result stage and its window is reopened
        // over this one.
        if (Singleton<DanceMovieMgr>.Instance.IsPlaying && Singleton<DanceMovieMgr>.Instance.IsGuide)
        {
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.result;
            BELROREN.UIManager.OpenWindow("DanceMovieWindow");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Show);
            (BELROREN.UIManager.GetWindow("DanceMovieWindow") as DanceMovieWindow).AutoHideCollider();
        }
        //防止宝宝升级窗口还没创建
        PetManager.Instance.petInfoReq();
        // Runs last, after the widget lookups, because it writes into _gamemodetip.
        setGameModeTipLabel();
    }

    /// <summary>
    /// The order of checks decides the single follow-up: role level-up, then gifts, then pet
    /// level-up, then a pet feed tip. The movie flags are cleared before any of these.
    /// </summary>
    protected override void OnClose()
    {
		Singleton<DanceMovieMgr>.Instance.IsGuide = false;
		Singleton<DanceMovieMgr>.Instance.IsPlaying = false;
        if (RoleManager.Instance.isLevelUp)
        {
            BELROREN.UIManager.OpenWindow("RoleLevelUpWindow",RoleManager.Instance.SelfData.Level,_gifts,_gaingcash);
        }
        else if (_gifts.Count > 0)
        {
            // In forced guide inside a KTV room, the gift window is skipped and the method returns
            // before the DanceMovieWindow close at the end.
            if (Singleton<GuideManager>.Instance.IsForceGuiding && Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                return;
            }
            else
            {
                BELROREN.UIManager.OpenWindow("HeartGiftWindow", _gifts, _gaingcash);
            }
        }
        else if (PetManager.Instance.isLevelUp)
        {
            BELROREN.UIManager.OpenWindow("PetLevelUpWindow");
        }
        else if (PetManager.Instance.needMsgFeed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7022),0.5f);
            // Cleared so the tip shows once for each pending feed message.
            PetManager.Instance.needMsgFeed = false;
        }
        BELROREN.UIManager.CloseWindow("DanceMovieWindow");
    }

    /// <summary>
    /// Fills the local player's labels and reward totals, adds one grid row per record (the local
    /// one included), shows the KTV sing stats when the room is KTV, and then starts the reveal
    /// coroutine.
    /// </summary>
    virtual protected void UpdateUI()
    {
        // The player's own record comes first, where animation() reads the grade and place.
        PacketRecord self = _results[0];
        _myScore.text = self.score.ToString();
        _coin1.text = self.base_gcash.ToString();
        _coin2.text = self.bonus_gcash.ToString();
        _exp1.text = self.base_exp.ToString();
        _exp2.text = self.bonus_exp.ToString();
        _qinmidu1.text = self.closepoint.ToString();
        _petexp1.text = self.petexp.ToString();
        _babyactivity1.text = self.babyactivity.ToString();
        // AddRange appends to the existing list rather than replacing it.
        _gifts.AddRange(self.giftid);
        // Example: a base of 30 and a bonus of 20 give 50.
        _gaingcash = self.base_gcash + self.bonus_gcash;
        _selfhotgoals = self.favorite_degree;

        foreach (PacketRecord record in _results)
        {
            // Each row is a clone of the hidden template, parented under _grid; its ResultItem is
            // kept in _items.
            GameObject go = PrefabManager.Instantiate(_itemPfb, _grid.transform);
            go.SetActive(true);
            Helper.GetElement<UILabel>(go, "LabelName").text = record.nick;
            Helper.GetElement<UILabel>(go, "LabelScore").text = record.score.ToString();
            _items.Add(go.GetComponent<ResultItem>());
        }
        // Asks the grid to lay out the new rows on its next update.
        _grid.repositionNow = true;

        // In replay the room comes from the record manager, so the room kind matches the recorded
        // game rather than the live room.
        var roomobj = Singleton<GameRecordManager>.Instance.IsReplay ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        _roomkind = roomobj.RoomInfo.roomkind;
        if (_roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            _SingInfos.SetActive(true);
            _labelHot.text = self.favorite_degree.ToString();
            _labelGift.text = self.gift_num.ToString();
            _labelLike.text = self.praise_num.ToString();
            _labelDislike.text = self.negative_num.ToString();
        }
        StartCoroutine(animation());
    }

    /// <summary>
    /// The screen's exit; _btncloseclick makes it run only once. It restores the scene and the
    /// background music, then decides what happens to the room from replay state and room kind. The
    /// current recorder is cleared on every path.
    /// </summary>
    protected void OnClickOK(GameObject go)
    {
        if (_btncloseclick) return;
        _btncloseclick = true;
        Room.WaitingRoomAutoReady();
        SceneManager.Instance.CurrentController.SetSceneVisible(true);
        // A positive last effect time selects random background music; otherwise track 1 plays.
        float time = SoundController.Instance.EffectAudio.getLastEffectTime();
        if (time > 0)
        {
            SoundController.Instance.PlayRandomBackground(0);
        }
        else
        {
            SoundController.Instance.PlayBackground(1, true);
        }
       
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            // Guide replays stay in the room: the slot list is requested, playback ends and the
            // room is set to random music. Other replays change to the Community scene, with
            // ChangeSceneFinish as the callback.
            if (Singleton<DanceMovieMgr>.Instance.IsGuide|| Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                Room.GetRoomSlotReq(true);
                Singleton<GameRecordManager>.Instance.SetRecorder(null);
                Singleton<GameRecordManager>.Instance.PlayRecorderEnd();

                Room.CurrentRoom.RoomInfo.randmusic = true;
            }
            else
            {
                SceneManager.Instance.ChangeScene("Community", ChangeSceneFinish, 1);
                Singleton<GameRecordManager>.Instance.SetRecorder(null);
                Singleton<GameRecordManager>.Instance.PlayRecorderEnd();
            }
        }
        else
        {
            Singleton<GameRecordManager>.Instance.SetRecorder(null);
            // In a single-dance room the slot list is refreshed, and only the room master sends
            // the master-close request to the server.
            if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SINGLE_DANCE)
            {
                Room.GetRoomSlotReq(true);
                if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
                {
                    CS_PacketRoomMasterCloseReq packet = new CS_PacketRoomMasterCloseReq();
                    packet.id1 = PacketID.ROOM_PROTOCOL;
                    packet.id2 = PacketID2.ROOM_MASTER_CLOSE;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
                }
            }
            else if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE)
            {
                // Guild battle rooms are left outright; any other room kind is reset through
                // ResetSingRoom.
                Room.LeaveRoomReq(null);
                SoundController.Instance.PlayBackground(1, true);
            }
            else
            {
                Room.CurrentRoom.ResetSingRoom();
            }
            // Runs on every live path, requesting the local user's data again.
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    /// <summary>
    /// Callback for the replay scene change; calls ReturnOpenWindow once the change completes.
    /// </summary>
    void ChangeSceneFinish()
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// For one SDK value, it hides the effect and the touch overlay, stops the countdown and starts
    /// a screenshot coroutine by name on GameUpdater with a fixed file name. For any other value,
    /// it opens the invite window instead.
    /// </summary>
    protected void OnClickShare(GameObject go)
    {
        if(Singleton<sdkhelper>.Instance.sdk == "taiguo")
		{
			_effect.HideEffect();
			// The countdown was started on _grid, so it has to be stopped through _grid as well.
			if (tickdownCoroutine != null)
				_grid.StopCoroutine(tickdownCoroutine);
			TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
			string filename = "test.jpg";
			GameUpdater.Instance.StartCoroutine("ResultScreenSnapshot", filename);
		}
      else
      {
          BELROREN.UIManager.OpenWindow("InviteNaiveBoyWindow");
      }
    }

    protected void OnClickSave(GameObject go)
    {
        // Hot goals are written before the save, so they are part of the saved record.
        Singleton<GameRecordManager>.Instance.CurRecorder.setHotGoals(_selfhotgoals);
        //保存时配置当前音效
        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            //copy from KtvSoundSettingWindow
            VideoSoundSet unitVoice = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume", true);
            // Each KTV sound setting is stored as its configured default. Volumes are normalized
            // by InverseLerp into 0..1 within the setting's range, so min 0, max 100 and default
            // 80 give 0.8. Switches are true only when the default equals 1.
            float voice_volume = Mathf.InverseLerp(unitVoice.mini_val, unitVoice.max_val, unitVoice.default_val);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.voice = voice_volume;

            VideoSoundSet unitAccompany = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume", true);
            float accompany_volume = Mathf.InverseLerp(unitAccompany.mini_val, unitAccompany.max_val, unitAccompany.default_val);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.accompany = accompany_volume;
            VideoSoundSet unitReverbNum = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num", true);
            float reverb_volume = Mathf.InverseLerp(unitReverbNum.mini_val, unitReverbNum.max_val, unitReverbNum.default_val);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.reverbNum = reverb_volume;

            VideoSoundSet unitSurround = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch", true);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.surround = (unitSurround.default_val == 1) ? true : false;




            VideoSoundSet unitEmbellish = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_sfx", true);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.embellish = (unitEmbellish.default_val == 1) ? true : false;
            VideoSoundSet unitReverbType = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type", true);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.reverb = (int)unitReverbType.default_val;

            VideoSoundSet unitVoiceChange = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_change", true);
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.voiceChange = (int)unitVoiceChange.default_val;
        }
		// Guild battle records are saved through GuildBattleMgr and all others through the current
		// recorder. Message 212 appears only when the save call returns true.
		if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE){
			if(Singleton<GuildBattleMgr>.Instance.SaveRec(null)){
            	BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(212));
			}
		}else{
	        if(Singleton<GameRecordManager>.Instance.CurRecorder.Save(null)){
		   		BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(212));
			}
		}
    }

    /// <summary>
    /// Adds an EffectTarget to the BG child named eft, sets its effect id and shows it at once;
    /// each call adds another component.
    /// </summary>
    protected void addBGEffect()
    {
        GameObject eff = Helper.GetGo(_mybg, "eft");
        EffectTarget taa=eff.AddComponent<EffectTarget>();
        taa.setEffectId(48);
        taa.ShowEffect();
       
       
    }


    /// <summary>
    /// Plays a state on layer 0, then yields one frame at a time until normalizedTime reaches 1, so
    /// the caller waits for one full play of the state. The first check happens one frame after
    /// Play.
    /// </summary>
    IEnumerator playanim(Animator animator, string anim)
    {
        animator.Play(anim, 0);
        while (true)
        {
            yield return 0;
            AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
            if (info.normalizedTime >= 1)
                break;
        }
    }

    /// <summary>
    /// Counts the score label up from 0 to the value UpdateUI wrote, in steps every 0.0625 s over
    /// 1.5 s (24 steps), and plays a tick sound on each step.
    /// </summary>
    IEnumerator soretick()
    {
        float spanTime = 0.0625f;//时间间隔
        float kTotalTimes = 1.5f;//总累计时间-秒数
        // int.Parse reads the label back, so it must still hold the plain integer that UpdateUI
        // set.
        int finit = int.Parse(_myScore.text);
        int totaltimes = (int)(kTotalTimes / spanTime);//时间共计次数
        // Example: a score of 1200 gives steps of 50 and ends on the 24th tick. A score of 10
        // gives 0, raised to 1, so it ends after 10 ticks. For 1210, the 25th tick reaches 1250
        // and the clamp below cuts it to 1210.
        int itemsum = finit / totaltimes;//显示数值
        if (itemsum == 0)
            itemsum = 1;
        int parta = 0;
        _myScore.gameObject.SetActive(true);
        _myScore.text = "0";
        while (true)
        {
            yield return new WaitForSeconds(spanTime);
            parta = parta + itemsum;
            if (parta > finit)
            {
                parta = finit;
            }
           
            _myScore.text = parta.ToString();
			SoundController.Instance.PlaySoundEffect(2041);
            if (parta == finit)
                break;
        }
    }

    /// <summary>
    /// The reveal sequence, each step waiting for the one before: the panel's "shengji" state, the
    /// grade and place sprites, the background effect, the score count-up, the "add" state of each
    /// reward row in sibling order, and finally the share button.
    /// </summary>
    IEnumerator animation()
    {
        // Yielding the enumerator makes Unity run it as a nested coroutine and wait for it to
        // finish.
        yield return playanim(_myAnimator, "shengji");
    
        if (_myRate != null)
        {
            // The rate sprite is indexed by the first record's grade (RANK_F..RANK_S, 0 to 6) and
            // the rank sprite below by its place (0 to 3). That record must be present, and out of
            // range the lookup throws.
            _myRate.spriteName = _rateName[(int)_results[0].rank_panding];
            _myRate.MakePixelPerfect();

            _myRate.gameObject.SetActive(true);
        }
       
        if (_myIndex != null)
        {
            _myIndex.spriteName = _rankName[_results[0].rank];
            _myIndex.MakePixelPerfect();
            _myIndex.gameObject.SetActive(true);
        }
        addBGEffect();
        if (_myResult != null)
        {   // add audio for score up
            yield return StartCoroutine(soretick());
            // Rows are taken by sibling index 0 to 2, so the grid needs at least three children,
            // each with an Animator.
            yield return StartCoroutine(playanim(_selfgrid.transform.GetChild(0).GetComponent<Animator>(), "add"));
            yield return StartCoroutine(playanim(_selfgrid.transform.GetChild(1).GetComponent<Animator>(), "add"));
            yield return StartCoroutine(playanim(_selfgrid.transform.GetChild(2).GetComponent<Animator>(), "add"));
            // A fourth row is activated and animated only when the grid has exactly four children.
            if (_selfgrid.transform.childCount == 4)
            {
                _selfgrid.transform.GetChild(3).gameObject.SetActive(true);
                yield return StartCoroutine(playanim(_selfgrid.transform.GetChild(3).GetComponent<Animator>(), "add"));
            }
        }

        _shareBtn.SetActive(true);
        StartCoroutine(playanim(_shareBtn.GetComponent<Animator>(),"add"));
    }

    /// <summary>
    /// Kept so OnClickShare can stop the countdown started in GuideSpecialOperation; null until the
    /// guide reaches step 2.
    /// </summary>
    protected IEnumerator tickdownCoroutine;

    /// <summary>
    /// Shows each value from sec down to 0, one per second, then exits through OnClickOK. With 10,
    /// it shows 10 through 0 and closes after about 11 seconds.
    /// </summary>
    IEnumerator tickdown(int sec)
    {		
		int seccnt = sec;
		_tickDownLabel.gameObject.SetActive(true);
		while( seccnt >= 0 ){
			_tickDownLabel.text = string.Format(Helper.GetLanguage(2327), seccnt);
			seccnt--;
			yield return new WaitForSeconds(1);
		}
		OnClickOK(null);
    }

    /// <summary>
    /// Guide callback: step 2 starts the auto-close countdown on _grid, and other steps do nothing.
    /// </summary>
    void GuideSpecialOperation(object[] args)
    {
        int step = (int)args[0];
        if (step == 2)
        {
            tickdownCoroutine = tickdown(_autoclosetime);
            _grid.StartCoroutine(tickdownCoroutine);
        }
    }

    /// <summary>
    /// Builds the mode line from the replay room during replay, otherwise from the current room.
    /// KTV rooms show the first song's name with a fixed suffix; other rooms show the dance song, a
    /// mode text and a difficulty text, plus a speed text for mode 2.
    /// </summary>
    virtual protected void setGameModeTipLabel()
    {
        var roomobj = Singleton<GameRecordManager>.Instance.IsReplay ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        if (roomobj.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            string songname = MusicManager.Instance.GetSingSongData((uint)roomobj.Songs[0]).Name;
            var instr = songname + "-" + Helper.GetLanguage(8050);
            _gamemodetip.text = instr;
        }
        else
        {
            string songname = MusicManager.Instance.GetDanceSongData((uint)roomobj.RoomInfo.musicid).Name;
            // Only the last two digits of gamemode choose the mode text: gamemode 102 gives 2,
            // which gives language id 382. Difficulty is offset from 123 in the same way.
            var modestr = Helper.GetLanguage((int)roomobj.RoomInfo.gamemode % 100 + 380);
            var difstr = Helper.GetLanguage(123 + roomobj.RoomInfo.diff);
            var instr = songname + "-" + modestr + difstr;
            if ((int)roomobj.RoomInfo.gamemode % 100 == 1)
            {
                //do nothing
            }
            else if ((int)roomobj.RoomInfo.gamemode % 100 == 3)
            {
                //do nothing
            }
            else if ((int)roomobj.RoomInfo.gamemode % 100 == 2)
            {
                // The speed text id is 126 plus speed, so speed 1 reads id 127.
                var speedstr = Helper.GetLanguage(126 + roomobj.RoomInfo.speed);
                instr = instr + speedstr;
            }
            else if ((int)roomobj.RoomInfo.gamemode % 100 == 4)
            {
                //do nothing
            }
            _gamemodetip.text = instr;
        }
    }
}
