using Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;

/// <summary>
/// 婚礼进行页面
/// </summary>
public class WeddingMarchWindow : UIWindow
{
    #region UI
    public UILabel _LabelText;

    public UILabel _LabelTitle;
    /// <summary>
    /// Panel holding the NPC labels. NpcTalk shows it for each line and hides it when that line's
    /// time runs out.
    /// </summary>
    private GameObject _NPC;
    #endregion UI

    /// <summary>
    /// Shared by Tick callbacks and the chain methods. The argument is the step whose Tick just
    /// fired, or null when StartWedding starts the chain.
    /// </summary>
    private delegate void TickTimeCallBack(workplanning p);

    /// <summary>
    /// One scripted step. content holds the text or animation name, or "1" for a step that only
    /// waits. time is how much of the OnUpdate value must build up before the same chain moves on.
    /// title is used only by NPC talk steps.
    /// </summary>
    public class workplanning
    {
        public string title;
        public string content;
        public float time;
    }

    /// <summary>
    /// One-shot countdown that calls its callback with _planning once, when the time it has built
    /// up reaches the total.
    /// </summary>
    private class Tick
    {
        public workplanning _planning;
        private float _time;
        private float _totaltime;
        private bool _break;
        private TickTimeCallBack _callback;

        public Tick(float totaltime, TickTimeCallBack fun)
        {
            _totaltime = totaltime;
            _callback = fun;
        }

        public bool done
        {
            get { return _break; }
        }

        /// <summary>
        /// Adds f to the elapsed time and fires when the total is reached. With a total of 1.0 and
        /// f of 0.6 per call, the first call leaves 0.6 and returns false. The second reaches 1.2,
        /// sets done, runs the callback and returns true. The 0.2 overshoot is not carried into the
        /// next step's Tick, and later calls return false without counting. done is set before the
        /// callback, so IsTickEmpty sees this Tick as finished.
        /// </summary>
        public bool update(float f)
        {
            if (_break)
            {
                return false;
            }
            _time += f;
            if (_time >= _totaltime)
            {
                _break = true;
                _callback(_planning);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the elapsed time and the fired flag so the same Tick would count down again from
        /// zero.
        /// </summary>
        public void reset()
        {
            _time = 0f;
            _break = false;
        }
    }

    /// <summary>
    /// _Tick1 and _Tick2 take turns. One is read and updated by OnUpdate, while the other collects
    /// the Ticks that survive plus any queued by callbacks during that pass. This way the list
    /// being enumerated is never changed inside its foreach.
    /// </summary>
    private List<Tick> _Tick1;

    private List<Tick> _Tick2;

	/// <summary>
	/// True means _Tick1 is the read list and _Tick2 the write list. OnUpdate flips it after each
	/// pass, and AddTick and IsTickEmpty pick their lists from it.
	/// </summary>
	private bool _uselist1;

	/// <summary>
	/// Chain-starting callbacks. StartWedding only enumerates the values, calling each once with
	/// null, so the keys are never looked up.
	/// </summary>
	private Dictionary<int, TickTimeCallBack> _worker;
	
    private Role _male;
    private Role _female;
    private Role _witness;
    private Role _BestMan1;//伴郎1
    private Role _BestMan2;//伴郎2
    private Role _BestGirl1;//伴娘1
    private Role _BestGirl2;//伴娘2
    /// <summary>
    /// Camera animator controller in use before the wedding. StartWedding saves it and
    /// WeddingFinish puts it back.
    /// </summary>
    private RuntimeAnimatorController _camctrl;

    /// <summary>
    /// Set by the MA_Refresh handler and cleared by the next OnUpdate pass.
    /// </summary>
    private bool _ignoreNextDelay;
    private List<workplanning> _npctalk;
    private List<workplanning> _maleanim;
    private List<workplanning> _femaleanim;
    private List<workplanning> _witnessanim;
    private List<workplanning> _bestmananim;
    private List<workplanning> _bestgirlanim;

    /// <summary>
    /// Holds the same six list instances the callbacks consume, so a step popped by a callback is
    /// gone from here too. Its keys run 1 to 6, while _worker uses 1 and 3 to 7.
    /// </summary>
    private Dictionary<int, List<workplanning>> _planning;

    /// <summary>
    /// Set by the first WeddingFinish call. Every later call returns at once, so the teardown runs
    /// at most once per instance.
    /// </summary>
    private bool _enterfinish;

    public static bool g_judge = false;

    public WeddingMarchWindow()
    {
		_uselist1 = true;
    }

    #region UIWindow
    /// <summary>
    /// The three handlers registered here are removed with the same arguments in OnDestroy, so a
    /// handler added here needs a matching removal there.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Refresh, IgnoreNextDelay);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Refresh, IgnoreNextDelay);
    }

    /// <summary>
    /// Order matters. The lists and callback maps are built first, then InitCfg fills the step
    /// queues, then the NPC panel and labels are looked up. Only after that does StartWedding run,
    /// because it starts every chain at once and NpcTalk writes to _NPC and both labels straight
    /// away.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        WeddingSceneBuild.Ins.taizi.gameObject.SetActive(true);
        _Tick1 = new List<Tick>();
        _Tick2 = new List<Tick>();
        _npctalk = new List<workplanning>();
        _maleanim = new List<workplanning>();
        _femaleanim = new List<workplanning>();
        _witnessanim = new List<workplanning>();
        _bestmananim = new List<workplanning>();
        _bestgirlanim = new List<workplanning>();
        _worker = new Dictionary<int, TickTimeCallBack>();
        _worker[1] = NpcTalk;
        _worker[3] = MaleAnim;
        _worker[4] = FeMaleAnim;
        _worker[5] = WitnessAnim;
        _worker[6] = BestManAnim;
        _worker[7] = BestGirlAnim;
        _planning = new Dictionary<int, List<workplanning>>();
        _planning[1] = _npctalk;
        _planning[2] = _maleanim;
        _planning[3] = _femaleanim;
        _planning[4] = _witnessanim;
        _planning[5] = _bestmananim;
        _planning[6] = _bestgirlanim;
        InitCfg();
        base.OnOpen(pars);
        _NPC = GetChild("Mask/Bottom/NPC");
        this._LabelText = this.GetChildComponent<UILabel>("Mask/Bottom/NPC/Label");
        this._LabelTitle = this.GetChildComponent<UILabel>("Mask/Bottom/NPC/Labeltitle");
        this._LabelTitle.text = Singleton<LoversTreeMgr>.Instance.GetPastorData().Name;
        TopUI.Instance.HideAll();
        StartUpdate();

        StartWedding();
    }

    protected override void OnClose()
    {
        WeddingFinish(true);
        base.OnClose();
    }

    /// <summary>
    /// Advances every pending Tick by f. Ticks that do not fire move to the other list. Fired Ticks
    /// are dropped, and the next step each one starts is queued by its callback into that same
    /// other list. The read list is then cleared and the two lists swap roles. If _uselist1 is true
    /// at open, Ticks queued by StartWedding sit in _Tick2 and are first advanced on the second
    /// update, because the first pass reads the empty _Tick1.
    /// </summary>
    protected override bool OnUpdate(float f)
    {
        // One pass runs with f = 0, so no Tick advances or fires in it, though the lists still
        // swap.
        if (_ignoreNextDelay)
        {
            _ignoreNextDelay = false;
            f = 0;
        }
        List<Tick> _in;
        List<Tick> _out;
        if (this._uselist1)
        {
            _in = this._Tick1;
            _out = this._Tick2;
        }
        else
        {
            _in = this._Tick2;
            _out = this._Tick1;
        }
        // A callback fired here calls AddTick, which writes into _out, so _in is not modified
        // while it is enumerated.
        foreach (Tick t in _in)
        {
            if (!t.update(f))
            {
                _out.Add(t);
            }
        }
        _in.Clear();
        this._uselist1 = !this._uselist1;
        return false;
    }
    #endregion UIWindow

    /// <summary>
    /// Always writes to the list OnUpdate is not reading. A Tick added from a callback during
    /// OnUpdate is therefore first advanced on the next update, not in the pass that queued it.
    /// </summary>
    private void AddTick(Tick tick)
    {
        if (_uselist1)
        {
            _Tick2.Add(tick);
        }
        else
        {
            _Tick1.Add(tick);
        }
    }

    /// <summary>
    /// Looks at the write list, which holds ticks already carried over or newly queued this frame,
    /// and at ticks in the read list that have not fired yet. Each chain calls it when its own list
    /// is empty, and only the chain that finds no tick left calls WeddingFinish.
    /// </summary>
    private bool IsTickEmpty()
    {
        List<Tick> _read = _uselist1 ? _Tick1 : _Tick2;
        List<Tick> _write = _uselist1 ? _Tick2 : _Tick1;
        if (_write.Count != 0)
        {
            return false;
        }
        // The Tick whose callback is running already has done set, so it does not hold the
        // ceremony open. Ticks further along in this list that have not been reached in this pass
        // still count as pending.
        foreach (Tick t in _read)
        {
            if (!t.done)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 初始化time
    /// </summary>
    private void InitCfg()
    {
        // Each CSV row can add one step to each of the six queues. Rows are read in file order and
        // every chain takes steps from the front, so a column's steps run in row order while the
        // columns run independently of one another.
        LocalConfigFile file = new LocalConfigFile("WeddingPlanning.csv");
        var cfg = file.GetCfg();
        foreach (var elem in cfg)
        {
            // A column value of "0" means the row has no step for this queue, and the matching
            // time column is then ignored.
            if (elem.talk != "0")
            {
                workplanning t = new workplanning();
                // elem.name is wrapped in braces and used as a format index into slot 0's name,
                // slot 1's name and the pastor's name. For example, a name of "2" gives "{2}",
                // which becomes the pastor's name.
                t.title = string.Format(@"{" + elem.name + "}", Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).Name, Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).Name, Singleton<LoversTreeMgr>.Instance.GetPastorData().Name);
                t.content = elem.talk;
                t.time = elem.time1;
                _npctalk.Add(t);
            }
            if (elem.maleanim != "0")
            {
                workplanning t = new workplanning();
                t.content = elem.maleanim;
                t.time = elem.time2;
                _maleanim.Add(t);
            }
            if (elem.femaleanim != "0")
            {
                workplanning t = new workplanning();
                t.content = elem.femaleanim;
                t.time = elem.time3;
                _femaleanim.Add(t);
            }
            if (elem.witness != "0")
            {
                workplanning t = new workplanning();
                t.content = elem.witness;
                t.time = elem.time4;
                _witnessanim.Add(t);
            }
            if (elem.groomsman != "0")
            {
                workplanning t = new workplanning();
                t.content = elem.groomsman;
                t.time = elem.time5;
                _bestmananim.Add(t);
            }
            if (elem.bridesmaid != "0")
            {
                workplanning t = new workplanning();
                t.content = elem.bridesmaid;
                t.time = elem.time6;
                _bestgirlanim.Add(t);
            }
        }
    }

    /// <summary>
    /// Chain for the NPC dialogue panel, called with null to start and then by each expiring Tick.
    /// It takes the next queued line, shows it with its title and queues a Tick for its time. A "1"
    /// step queues the Tick without showing anything. With no line left the chain ends, and the
    /// wedding finishes if no Tick anywhere is still pending.
    /// </summary>
    private void NpcTalk(workplanning p)
    {
        // When a shown line's time runs out, the panel is hidden. The start call (null) and the
        // end of a wait step ("1") leave it as it is, and a following line shows it again below.
        if (p != null && p.content != "1")
        {
            this._NPC.SetActive(false);
        }
        p = null;
        if (this._npctalk.Count > 0)
        {
            p = this._npctalk[0];
            this._npctalk.RemoveAt(0);
        }
        if (p == null)
        {
            if (IsTickEmpty())
            {
                this.WeddingFinish();
            }
            return;
        }
        // The Tick is built before the "1" check, so wait steps and shown lines both hold the
        // chain for p.time.
        Tick t = new Tick(p.time, NpcTalk);
        t._planning = p;
        if (p.content == "1")
        {
            this.AddTick(t);
            return;
        }
        _NPC.SetActive(true);
        // {0} is filled with slot 0's name and {1} with slot 1's name, so a line such as "{0} and
        // {1}" becomes both names.
        string content = string.Format(p.content, Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).Name, Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).Name);
        // The config text stores the two characters backslash and n. This turns them into a real
        // line break for the label.
        content = content.Replace(@"\n", "\n");
        this._LabelText.text = content;
        this._LabelTitle.text = p.title;
        this.AddTick(t);
    }

    private void MaleAnim(workplanning p)
    {
        p = null;
        if (this._maleanim.Count > 0)
        {
            p = this._maleanim[0];
            this._maleanim.RemoveAt(0);
        }
        if (p == null)
        {
            if (IsTickEmpty())
            {
                this.WeddingFinish();
            }
            return;
        }
        Tick t = new Tick(p.time, MaleAnim);
        t._planning = p;
        if (p.content == "1")
        {
            this.AddTick(t);
            return;
        }
        if (_male)
        {
            // For a role whose gender is not Boy, any animation name containing "jinchang" gets
            // "_la" appended: "jinchang" plays "jinchang_la". Other names play unchanged.
            if (_male.Data.Gender != Gender.Boy && p.content.IndexOf("jinchang") != -1)
                _male.PlayAnimation(p.content + "_la", 0.2f, 0f, 1);
            else
                _male.PlayAnimation(p.content, 0.2f, 0f, 1);
        }
        this.AddTick(t);
    }

    private void FeMaleAnim(workplanning p)
    {
        p = null;
        if (this._femaleanim.Count > 0)
        {
            p = this._femaleanim[0];
            this._femaleanim.RemoveAt(0);
        }
        if (p == null)
        {
            if (IsTickEmpty())
            {
                this.WeddingFinish();
            }
            return;
        }
        Tick t = new Tick(p.time, FeMaleAnim);
        t._planning = p;
        if (p.content == "1")
        {
            this.AddTick(t);
            return;
        }
        if (_female)
        {
            if (_female.Data.Gender != Gender.Boy && p.content.IndexOf("jinchang") != -1)
                _female.PlayAnimation(p.content + "_la", 0.2f, 0f, 1);
            else
                _female.PlayAnimation(p.content, 0.2f, 0f, 1);
        }
        this.AddTick(t);
    }

    /// <summary>
    /// Chain for the pastor. Its animations go through the single-argument PlayAnimation call
    /// instead of the three extra values the couple's chains pass.
    /// </summary>
    private void WitnessAnim(workplanning p)
    {
        p = null;
        if (this._witnessanim.Count > 0)
        {
            p = this._witnessanim[0];
            this._witnessanim.RemoveAt(0);
        }
        if (p == null)
        {
            if (IsTickEmpty())
            {
                this.WeddingFinish();
            }
            return;
        }
        Tick t = new Tick(p.time, WitnessAnim);
        t._planning = p;
        if (p.content == "1")
        {
            this.AddTick(t);
            return;
        }
        if (_witness)
        {
            _witness.PlayAnimation(p.content);
        }
        this.AddTick(t);
    }

    private void BestManAnim(workplanning p)
    {
        p = null;
        if (this._bestmananim.Count > 0)
        {
            p = this._bestmananim[0];
            this._bestmananim.RemoveAt(0);
        }
        if (p == null)
        {
            if (IsTickEmpty())
            {
                this.WeddingFinish();
            }
            return;
        }
        Tick t = new Tick(p.time, BestManAnim);
        t._planning = p;
        if (p.content == "1")
        {
            this.AddTick(t);
            return;
        }
        if (_BestMan1)
        {
            _BestMan1.PlayAnimation(p.content);
        }
        if (_BestMan2)
        {
            _BestMan2.PlayAnimation(p.content);
        }
        Debugger.Log("man:" + p.content);
        this.AddTick(t);
    }

    private void BestGirlAnim(workplanning p)
    {
        p = null;
        if (this._bestgirlanim.Count > 0)
        {
            p = this._bestgirlanim[0];
            this._bestgirlanim.RemoveAt(0);
        }
        if (p == null)
        {
            if (IsTickEmpty())
            {
                this.WeddingFinish();
            }
            return;
        }
        Tick t = new Tick(p.time, BestGirlAnim);
        t._planning = p;
        if (p.content == "1")
        {
            this.AddTick(t);
            return;
        }
        if (_BestGirl1)
        {
            _BestGirl1.PlayAnimation(p.content);
        }
        if (_BestGirl2)
        {
            _BestGirl2.PlayAnimation(p.content);
        }
        Debugger.Log("girl:" + p.content);
        this.AddTick(t);
    }

    private bool ShowName(workplanning p)
    {
        if (_male) _male.ShowName(true);
        if (_female) _female.ShowName(true);
        if (_witness) _witness.ShowName(true);
        if (_BestMan1) _BestMan1.ShowName(true);
        if (_BestMan2) _BestMan2.ShowName(true);
        if (_BestGirl1) _BestGirl1.ShowName(true);
        if (_BestGirl2) _BestGirl2.ShowName(true);
        return true;
    }

    private void StartWedding()
    {
        SoundController.Instance.StopBackground(); ;
        SoundController.Instance.MusicAudioAccompany.clip = Common.ResourceLoader.Load<AudioClip>("Sound/2024.mp3");
        SoundController.Instance.MusicAudioAccompany.Play();
        // Slot indices: 0 becomes _male and 1 becomes _female. The same indices pick the real room
        // players further down.
        const int manpos = 0;
        const int womanpos = 1;
        if (Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(manpos) != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(manpos).Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(manpos));
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            part.RemovePart(IndependentPart.Wing);
            part.RemovePart(IndependentPart.Shoulder);
            _male = part;
            _male.SetPosition(Vector3.zero);
            _male.transform.localRotation = Quaternion.Euler(Vector3.zero);
            RuntimeAnimatorController c2 = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/man_wedding.controller");
            _male.Controller.SetAnimatorController(c2);
            part.RemoveToMuchPart(IndependentPart.Ring);
        }

        if (Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(womanpos) != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(womanpos).Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(womanpos));
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            part.RemovePart(IndependentPart.Wing);
            part.RemovePart(IndependentPart.Shoulder);
            _female = part;
            _female.SetPosition(Vector3.zero);
            _female.transform.localRotation = Quaternion.Euler(Vector3.zero);
            RuntimeAnimatorController c = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/woman_wedding.controller");
            _female.Controller.SetAnimatorController(c);
            part.RemoveToMuchPart(IndependentPart.Ring);
        }

        if (Singleton<LoversTreeMgr>.Instance.GetPastorData() != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetPastorData().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetPastorData());
            part.ChangePet(0);
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            _witness = part;
            // The leading slash makes Find look for a root-level object. The marker must exist at
            // the scene root, since its transform is read directly.
            var pos = GameObject.Find("/zhanwei_siyi");
            _witness.SetPosition(pos.transform.position);
            _witness.transform.localRotation = pos.transform.localRotation;
            RuntimeAnimatorController c = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
            _witness.Controller.SetAnimatorController(c);
        }

        if (Singleton<LoversTreeMgr>.Instance.GetBestMan1Data() != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestMan1Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetBestMan1Data());
            part.ChangePet(0);
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            _BestMan1 = part;
            var pos = GameObject.Find("/zhanwei_banlang_1");
            _BestMan1.SetPosition(pos.transform.position);
            _BestMan1.transform.localRotation = pos.transform.localRotation;
            RuntimeAnimatorController c = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
            _BestMan1.Controller.SetAnimatorController(c);
        }
        if (Singleton<LoversTreeMgr>.Instance.GetBestMan2Data() != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestMan2Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetBestMan2Data());
            part.ChangePet(0);
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            _BestMan2 = part;
            var pos = GameObject.Find("/zhanwei_banlang_2");
            _BestMan2.SetPosition(pos.transform.position);
            _BestMan2.transform.localRotation = pos.transform.localRotation;
            RuntimeAnimatorController c = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
            _BestMan2.Controller.SetAnimatorController(c);
        }

        if (Singleton<LoversTreeMgr>.Instance.GetBestGirl1Data() != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestGirl1Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetBestGirl1Data());
            part.ChangePet(0);
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            _BestGirl1 = part;
            var pos = GameObject.Find("/zhanwei_banniang_1");
            _BestGirl1.SetPosition(pos.transform.position);
            _BestGirl1.transform.localRotation = pos.transform.localRotation;
            RuntimeAnimatorController c = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
            _BestGirl1.Controller.SetAnimatorController(c);
        }
        if (Singleton<LoversTreeMgr>.Instance.GetBestGirl2Data() != null)
        {
            var role = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestGirl2Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role part = role.AddComponent<Role>();
            part.SetData(Singleton<LoversTreeMgr>.Instance.GetBestGirl2Data());
            part.ChangePet(0);
            part.HidePet();
            part.RemovePart(IndependentPart.HandTake);
            _BestGirl2 = part;
            var pos = GameObject.Find("/zhanwei_banniang_2");
            _BestGirl2.SetPosition(pos.transform.position);
            _BestGirl2.transform.localRotation = pos.transform.localRotation;
            RuntimeAnimatorController c = Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
            _BestGirl2.Controller.SetAnimatorController(c);
        }

        // 镜头播放动画
        _camctrl = CameraControl.Instance.Animator.runtimeAnimatorController;
        // The controller read on the line above is kept in _camctrl so WeddingFinish can restore
        // it. Scene wutai_010 gets its own wedding camera controller, and every other scene gets
        // the 011 one.
        if (SceneManager.Instance.Current == "wutai_010")
        {
            CameraControl.Instance.SetRuntimeAnimatorController(Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/cam/wedding_cam_010.controller"));
        }
        else
        {
            CameraControl.Instance.SetRuntimeAnimatorController(Common.ResourceLoader.Load<RuntimeAnimatorController>("Motion/cam/wedding_cam_011.controller"));
        }
        // The camera is locked with no target here. WeddingFinish locks it onto the local player's
        // controller when that player is one of the couple.
        CameraControl.Instance.Lock(null);
        // Each chain is started with null. A chain that finds a step queues its first Tick. One
        // whose queue is empty ends at once, and if no Tick has been queued by then, IsTickEmpty
        // is true and WeddingFinish runs.
        foreach (TickTimeCallBack callback in _worker.Values)
        {
           callback(null);
        }
        if (Room.CurrentRoom.Players[0].slotstate == SLOT_STATE.STATE_EXIST)
        {
            var role = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(manpos).ID);
            if (role != null)
            {
                role.ShowName(false);
                role.SetVisible(false);
            }
        }
        if (Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST)
        {
            var role = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(womanpos).ID);
            if (role != null)
            {
                role.ShowName(false);
                role.SetVisible(false);
            }
        }
        // Turns on the scene's ef object when WeddingSceneBuild holds one.
        if (WeddingSceneBuild.Ins.ef)
        {
            WeddingSceneBuild.Ins.ef.SetActive(true);
        }
    }

    /// <summary>
    /// 有人离开婚礼
    /// </summary>
    /// <param name="ms"></param>
    private void LeaveRoomNoticeRes(MemoryStream ms)
    {
    }

    /// <summary>
    /// 有人进入婚礼
    /// </summary>
    /// <param name="ms"></param>
    private void EnterRoomNoticeRes(MemoryStream ms)
    {
        // When a player enters slot 0 or 1 during the ceremony, both couple avatars are hidden
        // again by deactivating their GameObjects. Entries into other slots are ignored.
        var p = Serializer.Deserialize<CS_PacketEnterRoomNoticeRes>(ms);
        if (p.slotidx == 0 || p.slotidx == 1)
        {
            if (Room.CurrentRoom.Players[0].slotstate == SLOT_STATE.STATE_EXIST)
            {
                Role role = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).ID);
                if (role != null)
                {
                    role.ShowName(false);
                    role.gameObject.SetActive(false);
                }
            }
            if (Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST)
            {
                Role role = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).ID);
                if (role != null)
                {
                    role.ShowName(false);
                    role.gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// 忽略下个时间算法
    /// </summary>
    private void IgnoreNextDelay(object[] a)
    {
        // Makes the next OnUpdate pass run with zero elapsed time.
        _ignoreNextDelay = true;
    }

    /// <summary>
    /// 结婚流程结束
    /// </summary>
    private void WeddingFinish(bool clean = false)
    {
        // If closing this window leads to OnClose, the WeddingFinish(true) call made there returns
        // here because the flag is already set.
        if (_enterfinish)
        {
            return;
        }
        _enterfinish = true;
        if (g_judge)
        {
            if (this._male)
                UnityEngine.Object.Destroy(this._male.gameObject);
            if (this._female)
                UnityEngine.Object.Destroy(this._female.gameObject);
            if (this._witness)
                UnityEngine.Object.Destroy(this._witness.gameObject);
            if (this._BestMan1)
                UnityEngine.Object.Destroy(this._BestMan1.gameObject);
            if (this._BestMan2)
                UnityEngine.Object.Destroy(this._BestMan2.gameObject);
            if (this._BestGirl1)
                UnityEngine.Object.Destroy(this._BestGirl1.gameObject);
            if (this._BestGirl2)
                UnityEngine.Object.Destroy(this._BestGirl2.gameObject);
        }
        else
        {
            if (_male) UnityEngine.Object.Destroy(_male.gameObject);
            if (_female) UnityEngine.Object.Destroy(_female.gameObject);
            if (_witness) UnityEngine.Object.Destroy(_witness.gameObject);
            if (_BestMan1) UnityEngine.Object.Destroy(_BestMan1.gameObject);
            if (_BestMan2) UnityEngine.Object.Destroy(_BestMan2.gameObject);
            if (_BestGirl1) UnityEngine.Object.Destroy(_BestGirl1.gameObject);
            if (_BestGirl2) UnityEngine.Object.Destroy(_BestGirl2.gameObject);
        }
        // Both the clean and the full ending clear the room's wedding flag.
        Room.CurrentRoom.iswedding = false;
        // A clean ending (from OnClose) stops here.
        if (clean)
        {
            return;
        }
        // Full ending: stops the wedding track and goes back to a random background track.
        SoundController.Instance.MusicAudioAccompany.Stop();
        var ctrl = SceneManager.Instance.CurrentController;
        SoundController.Instance.PlayRandomBackground(0f);
        // Restores the camera animator saved in StartWedding and the camera pose held by
        // LoversTreeMgr.
        CameraControl.Instance.SetRuntimeAnimatorController(_camctrl);
        CameraControl.Instance.transform.position = Singleton<LoversTreeMgr>.Instance.campos;
        CameraControl.Instance.transform.rotation = Singleton<LoversTreeMgr>.Instance.camrotation;
        // Puts the real slot 0 avatar back at the scene controller's first wedding position,
        // visible and named. Slot 1 below uses the second position.
        var m = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).ID);
        if (m != null)
        {
            m.SetVisible(true);
            m.ShowName(true);
            m.SetPosition(ctrl.weddingPositions[0].position);
            m.transform.localRotation = Quaternion.Euler(Vector3.zero);
            // Runs only on the client whose player owns this avatar. The avatar is set to zero
            // around the camera lock, then moved back to its wedding spot, and a staff reward
            // request is sent.
            if (m.Data.ID == RoleManager.Instance.UID)
            {
                m.SetPosition(Vector3.zero);
                CameraControl.Instance.Lock(m.Controller);
                m.SetPosition(ctrl.weddingPositions[0].position);
                CS_PacketRoomWeddingStaffRewardReq req = new CS_PacketRoomWeddingStaffRewardReq();
                req.id1 = PacketID.ROOM_PROTOCOL;
                req.id2 = PacketID2.ROOM_WEDDING_STAFF_REWARD;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }
            m.UpdateData(m.Data);
            m.ChangeMount(m.MountID, false);
        }
        var w = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).ID);
        if (w != null)
        {
            w.SetVisible(true);
            w.ShowName(true);
            w.SetPosition(ctrl.weddingPositions[1].position);
            w.transform.localRotation = Quaternion.Euler(Vector3.zero);
            if (w.Data.ID == RoleManager.Instance.UID)
            {
                w.SetPosition(Vector3.zero);
                CameraControl.Instance.Lock(w.Controller);
                w.SetPosition(ctrl.weddingPositions[1].position);
                CS_PacketRoomWeddingStaffRewardReq req = new CS_PacketRoomWeddingStaffRewardReq();
                req.id1 = PacketID.ROOM_PROTOCOL;
                req.id2 = PacketID2.ROOM_WEDDING_STAFF_REWARD;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }
            w.UpdateData(w.Data);
            w.ChangeMount(w.MountID, false);
        }
        // Closes this window, then opens WeddingWaitingWindow one frame later through
        // Game.DelayFrames.
        UIManager.CloseWindow(_configData.winName, true);
        Game.Instance.DelayFrames(1, new Action(() =>
        {
            UIManager.OpenWindow("WeddingWaitingWindow", true);
        }));
    }
}
