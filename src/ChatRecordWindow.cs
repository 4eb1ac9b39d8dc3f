/*
 * Drives a voice-message recording window. Opening it starts a recording through the ChatRecord
 * singleton. OnUpdate advances a progress bar and dispatches a finish once the maximum time is
 * passed. Chat sound events arriving on MH_Chat/MA_SOUND then move the window through stop, file
 * ready and upload. A finished recording is either uploaded at once and handed as JSON to a
 * caller-supplied callback (Custom mode), or shown for replay and, on OK, uploaded and sent to a
 * chat channel. Each method first forwards to its static xLua hotfix delegate when one is
 * assigned, and then skips its C# body.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using XLua.LuaDLL;

public class ChatRecordWindow : UIWindow
{
    /// <summary>
    /// Background collider, disabled while recording and enabled again once a cancel or finish
    /// event stops the recording.
    /// </summary>
    private BoxCollider _bgwall;
    private GameObject _recordArea;
    private GameObject _replayArea;
    private UIProgressBar _timebar;
    private UIButton _playButton;
    private UISprite _labaSprite;
    private UISpriteAnimation _volAnim;
    private UILabel _timeLabel;
    private UIButton _noButton;
    private UIButton _okButton;
    /// <summary>
    /// Set from the open parameters in channel mode. The target sn is only used when sending on the
    /// Private channel.
    /// </summary>
    private ChatChannel _channel;
    private int _targetsn;
    /// <summary>
    /// Maximum recording length, copied from ChatRecord.maxtime at open. The progress bar value is
    /// _curtime divided by this.
    /// </summary>
    private float _totaltime;
    private float _curtime;
    /// <summary>
    /// True from ChatRecord.begin in OnOpen until a path calls end. Every stop path checks it
    /// first, so end is not called twice for one recording.
    /// </summary>
    private bool _nowrecording;
    /// <summary>
    /// Path, length and work id are copied from ChatRecord when Record2File arrives. _workid is
    /// compared with File2WWW replies so that only this window's upload is acted on.
    /// </summary>
    private string _recordfilepath;
    private int _recordtime;
    private int _workid;
    private RecordType _recordType;
    /// <summary>
    /// In Custom mode this receives the JSON string holding url, md5 and time.
    /// </summary>
    private Action<string> _customcallfun;
    /// <summary>
    /// Set by closewindow and consumed by OnUpdate, which closes the window and clears the flag.
    /// </summary>
    private bool _needclose;
    /// <summary>
    /// Ping listeners append their answers to this list. It is reused every frame.
    /// </summary>
    private List<bool> _pingflag;
    /// <summary>
    /// Per-instance Lua state returned by the constructor hotfix and passed to every other hotfix
    /// delegate.
    /// </summary>
    private LuaTable __Hotfix_xluaStateTable;

    public ChatRecordWindow()
    {
        // The list must exist before the first OnUpdate, because Ping clears and reads it on every
        // frame.
        this._pingflag = new List<bool>();
        if (_c__Hotfix0_ctor != null)
        {
            this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    /// <summary>
    /// Called after recording stops. A recording shorter than one second (lastrecordtime 0) shows a
    /// tip and closes the window. Otherwise the window stays open so the Record2File event can
    /// switch it to the replay view.
    /// </summary>
    private void CheckRecordQuality()
    {
        if (__Hotfix0_CheckRecordQuality != null)
        {
            __Hotfix0_CheckRecordQuality(this.__Hotfix_xluaStateTable);
        }
        else if (Singleton<ChatRecord>.Instance.lastrecordtime < 1)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(0x8f4), 0.5f, null);
            this.closewindow();
        }
    }

    /// <summary>
    /// Only sets a flag. The actual UIManager close runs in the next OnUpdate, after the current
    /// handler has returned.
    /// </summary>
    private void closewindow()
    {
        if (__Hotfix0_closewindow != null)
        {
            __Hotfix0_closewindow(this.__Hotfix_xluaStateTable);
        }
        else
        {
            this._needclose = true;
        }
    }

    /// <summary>
    /// Dispatches a tick-beat message carrying _pingflag so listeners can append answers. Returns
    /// true when at least one appended value is true. With no listeners, or only false entries, it
    /// returns false, and OnUpdate then dispatches CancelRecord.
    /// </summary>
    private bool Ping()
    {
        if (__Hotfix0_Ping != null)
        {
            return __Hotfix0_Ping(this.__Hotfix_xluaStateTable);
        }
        // Cleared first so that answers from the previous frame cannot count for this one.
        this._pingflag.Clear();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, new object[] { this._pingflag });
        bool anyAnswered = false;
        foreach (bool answered in this._pingflag)
        {
            anyAnswered = anyAnswered || answered;
        }
        return anyAnswered;
    }

    /// <summary>
    /// Stops an active recording and any playback before the base close, so the ChatRecord
    /// singleton is not left recording or playing for a closed window.
    /// </summary>
    protected override void OnClose()
    {
        if (__Hotfix0_OnClose != null)
        {
            __Hotfix0_OnClose(this.__Hotfix_xluaStateTable);
        }
        else
        {
            if (this._nowrecording)
            {
                this._nowrecording = false;
                Singleton<ChatRecord>.Instance.end();
            }
            Singleton<ChatRecord>.Instance.StopPlayChat();
            base.OnClose();
        }
    }

    protected override void OnDestroy()
    {
        if (__Hotfix0_OnDestroy != null)
        {
            __Hotfix0_OnDestroy(this.__Hotfix_xluaStateTable);
        }
        else
        {
            base.OnDestroy();
            // Unregisters with a new delegate for the same method and instance, which compares
            // equal to the one registered in OnInit.
            Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(this.onSoundNotice));
        }
    }

    protected override void OnInit()
    {
        if (__Hotfix0_OnInit != null)
        {
            __Hotfix0_OnInit(this.__Hotfix_xluaStateTable);
        }
        else
        {
            base.OnInit();
            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(this.onSoundNotice));
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        if (__Hotfix0_OnOpen != null)
        {
            __Hotfix0_OnOpen(this.__Hotfix_xluaStateTable, pars);
        }
        else
        {
            base.OnOpen(pars);
            // Two call forms are accepted. A single Action<string> selects Custom mode; otherwise
            // pars[0] is a ChatChannel and pars[1] an int target sn. Any other input only flags a
            // close. The setup below still runs and starts recording, and the next OnUpdate then
            // closes the window.
            if ((pars.Length >= 1) && (pars[0] is Action<string>))
            {
                this._recordType = RecordType.Custom;
                this._customcallfun = pars[0] as Action<string>;
            }
            else if (pars.Length >= 2)
            {
                this._channel = (ChatChannel) pars[0];
                this._targetsn = (int) pars[1];
            }
            else
            {
                this.closewindow();
            }
            this._bgwall = base.GetChildComponent<BoxCollider>("bg");
            this._recordArea = base.GetChild("bg/record");
            this._replayArea = base.GetChild("bg/replay");
            this._timebar = base.GetChildComponent<UIProgressBar>("bg/record/ProgressBar");
            this._playButton = base.GetChildComponent<UIButton>("bg/replay/ButtonPlay");
            UIEventListener.Get(this._playButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.onPlayClick);
            this._labaSprite = base.GetChildComponent<UISprite>("bg/replay/Spritelaba");
            this._volAnim = base.GetChildComponent<UISpriteAnimation>("bg/replay/Spritelaba");
            this._timeLabel = base.GetChildComponent<UILabel>("bg/replay/LabelTime");
            this._noButton = base.GetChildComponent<UIButton>("bg/replay/ButtonNO");
            UIEventListener.Get(this._noButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.onNOClick);
            this._okButton = base.GetChildComponent<UIButton>("bg/replay/ButtonOK");
            UIEventListener.Get(this._okButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.onOKClick);
            // Starts in the record view. The replay view appears only when Record2File arrives in
            // channel mode.
            this._recordArea.SetActive(true);
            this._replayArea.SetActive(false);
            this._totaltime = Singleton<ChatRecord>.Instance.maxtime;
            this._curtime = 0f;
            this._timebar.value = 0f;
            this._bgwall.enabled = false;
            this._volAnim.Pause();
            // Recording begins last, after the bar, timer and animation are reset. _nowrecording
            // marks it for OnUpdate and for the event handlers.
            base.StartUpdate();
            Singleton<ChatRecord>.Instance.begin();
            this._nowrecording = true;
        }
    }

    private void onNOClick(GameObject a)
    {
        if (__Hotfix0_onNOClick != null)
        {
            __Hotfix0_onNOClick(this.__Hotfix_xluaStateTable, a);
        }
        else
        {
            // NO discards the recording by closing the window. OnClose then stops any playback.
            UIManager.CloseWindow(_configData.winName, true);
        }
    }

    private void onOKClick(GameObject a)
    {
        if (__Hotfix0_onOKClick != null)
        {
            __Hotfix0_onOKClick(this.__Hotfix_xluaStateTable, a);
        }
        else
        {
            // Uploads the recorded file. The result comes back as a File2WWW event matched on
            // _workid, which then calls sendMsg.
            Singleton<ChatRecord>.Instance.pushfile2www(this._recordfilepath, this._workid);
        }
    }

    private void onPlayClick(GameObject a)
    {
        if (__Hotfix0_onPlayClick != null)
        {
            __Hotfix0_onPlayClick(this.__Hotfix_xluaStateTable, a);
        }
        else
        {
            // Plays back the last recorded file. setAnim follows the playback state through sound
            // events.
            Singleton<ChatRecord>.Instance.playrec(this._recordfilepath);
        }
    }

    /// <summary>
    /// Handles every chat sound event. o[0] is the event type. For File2WWW, o[1] is a success
    /// flag, o[2] the work id, o[3] the url and o[4] the md5.
    /// </summary>
    private void onSoundNotice(object[] o)
    {
        if (__Hotfix0_onSoundNotice != null)
        {
            __Hotfix0_onSoundNotice(this.__Hotfix_xluaStateTable, o);
        }
        else
        {
            ChatSoundEventType type = (ChatSoundEventType) o[0];
            // Any event type whose value is below 3 only refreshes the speaker animation.
            if (((int) o[0]) < 3)
            {
                this.setAnim();
            }
            else if (type == ChatSoundEventType.CancelRecord)
            {
                if (!this._nowrecording)
                {
                    return;
                }
                this._bgwall.enabled = true;
                this._nowrecording = false;
                Singleton<ChatRecord>.Instance.end();
                this.CheckRecordQuality();
            }
            else if (type == ChatSoundEventType.FinishRecord)
            {
                if (!this._nowrecording)
                {
                    return;
                }
                this._bgwall.enabled = true;
                this._nowrecording = false;
                Singleton<ChatRecord>.Instance.end();
                this.CheckRecordQuality();
            }
            else if (type == ChatSoundEventType.CloseWindow)
            {
                if (!this._nowrecording)
                {
                    this.closewindow();
                    return;
                }
                this._nowrecording = false;
                Singleton<ChatRecord>.Instance.end();
                this.closewindow();
            }
            else if (type == ChatSoundEventType.Terminate)
            {
                if (!this._nowrecording)
                {
                    this.closewindow();
                    return;
                }
                this._nowrecording = false;
                Singleton<ChatRecord>.Instance.end();
                this.closewindow();
            }
            else if (type == ChatSoundEventType.Record2File)
            {
                // A null path means no file was produced, so the window closes. In Custom mode the
                // file is uploaded straight away. In channel mode the replay view shows the length
                // in seconds; for example, recordtime 7 gives the label 7".
                string lastrecordfilepath = Singleton<ChatRecord>.Instance.lastrecordfilepath;
                if (lastrecordfilepath != null)
                {
                    this._recordfilepath = lastrecordfilepath;
                    this._workid = Singleton<ChatRecord>.Instance.workid;
                    this._recordtime = Singleton<ChatRecord>.Instance.lastrecordtime;
                    if (this._recordType == RecordType.Custom)
                    {
                        Singleton<ChatRecord>.Instance.pushfile2www(this._recordfilepath, this._workid);
                    }
                    else
                    {
                        this._recordArea.SetActive(false);
                        this._replayArea.SetActive(true);
                        this._timeLabel.text = string.Format("{0}\"", this._recordtime);
                    }
                }
                else
                {
                    this.closewindow();
                }
            }
            else if ((type == ChatSoundEventType.File2WWW) && ((bool) o[1]))
            {
                int workId = (int) o[2];
                string str = o[3] as string;
                string md = o[4] as string;
                if (workId == this._workid)
                {
                    // Custom mode builds the same url/md5/time JSON that sendMsg builds, hands it
                    // to the callback, then closes.
                    if (this._recordType == RecordType.Custom)
                    {
                        Hashtable param = new Hashtable();
                        param.Add("url", str.ToString());
                        param.Add("md5", md.ToString());
                        param.Add("time", this._recordtime.ToString());
                        string jstr = MiniJsonExtensions.toJson(param);
                        this._customcallfun(jstr);
                        this.closewindow();
                    }
                    else
                    {
                        this.sendMsg(str, md);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Each frame this advances the timer, applies a pending close, and cancels recording when no
    /// ping listener answers. It always returns false.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (__Hotfix0_OnUpdate != null)
        {
            return __Hotfix0_OnUpdate(this.__Hotfix_xluaStateTable, time);
        }
        if (this._nowrecording)
        {
            this._curtime += time;
            // Example: with maxtime 10 and _curtime 4 the bar shows 0.4. Past 10 the bar is held
            // at 1 and FinishRecord is dispatched.
            this._timebar.value = Mathf.Clamp01(this._curtime / this._totaltime);
            if (this._curtime > this._totaltime)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] { ChatSoundEventType.FinishRecord });
            }
        }
        if (this._needclose)
        {
            UIManager.CloseWindow(_configData.winName, true);
            this._needclose = false;
        }
        // Ping runs every frame, even when not recording. In that case the CancelRecord handler
        // returns early because _nowrecording is false.
        if (!this.Ping())
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] { ChatSoundEventType.CancelRecord });
        }
        return false;
    }

    /// <summary>
    /// Serializes url, md5 and the recording length to JSON and routes it by channel. Room goes to
    /// the couple-house request when a current house exists, and Private uses _targetsn. A channel
    /// matching none of the branches sends nothing. The window is flagged to close in every case.
    /// </summary>
    private void sendMsg(string url, string md5)
    {
        if (__Hotfix0_sendMsg != null)
        {
            __Hotfix0_sendMsg(this.__Hotfix_xluaStateTable, url, md5);
        }
        else
        {
            Hashtable param = new Hashtable();
            param.Add("url", url.ToString());
            param.Add("md5", md5.ToString());
            param.Add("time", this._recordtime.ToString());
            string jstr = MiniJsonExtensions.toJson(param);
            if (RecordType.Normal == this._recordType)
            {
                if (this._channel == ChatChannel.Area)
                {
                    ChatManager.Instance.SendChatXiaoLaBaReq(jstr, 1);
                }
                else if (ChatChannel.World == this._channel)
                {
                    ChatManager.Instance.SendChatDaLaBaReq(jstr, 1);
                }
                else if (this._channel == ChatChannel.Guild)
                {
                    ChatManager.Instance.SendChatGuildReq(jstr, 1);
                }
                else if (this._channel == ChatChannel.Room)
                {
                    if (CoupleHouse.CurrentHouse != null)
                    {
                        ChatManager.Instance.SendChatCoupleHouseReq(jstr, 1);
                    }
                    else
                    {
                        ChatManager.Instance.SendChatRoomReq(jstr, 1);
                    }
                }
                else if (this._channel == ChatChannel.Private)
                {
                    ChatManager.Instance.SendChatPrivateReq(this._targetsn, jstr, 1);
                }
                else if (this._channel == ChatChannel.Channel)
                {
                    ChatManager.Instance.SendChatLobbyReq(jstr, 1);
                }
            }
            else
            {
                this._customcallfun(jstr);
            }
            this.closewindow();
        }
    }

    /// <summary>
    /// Plays the speaker animation only while ChatRecord reports PlayId 0 and IsPlaying. In every
    /// other state a running animation is rewound and paused. Play is called only when the
    /// animation is not already running, so repeated events do not restart it.
    /// </summary>
    private void setAnim()
    {
        if (__Hotfix0_setAnim != null)
        {
            __Hotfix0_setAnim(this.__Hotfix_xluaStateTable);
        }
        else if (Singleton<ChatRecord>.Instance.PlayId() == 0)
        {
            if (Singleton<ChatRecord>.Instance.IsPlaying())
            {
                if (!this._volAnim.isPlaying)
                {
                    this._volAnim.Play();
                }
            }
            else if (this._volAnim.isPlaying)
            {
                this._volAnim.ResetToBeginning();
                this._volAnim.Pause();
            }
        }
        else if (this._volAnim.isPlaying)
        {
            this._volAnim.ResetToBeginning();
            this._volAnim.Pause();
        }
    }

    /// <summary>
    /// Static hotfix hooks. Each non-null hook replaces the C# body of the matching method.
    /// </summary>
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_CheckRecordQuality;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_closewindow;
    private static __Gen_Hotfix_Delegate49 __Hotfix0_Ping;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnClose;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnInit;
    private static __Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_onNOClick;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_onOKClick;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_onPlayClick;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_onSoundNotice;
    private static __Gen_Hotfix_Delegate466 __Hotfix0_OnUpdate;
    private static __Gen_Hotfix_Delegate115 __Hotfix0_sendMsg;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_setAnim;

    /// <summary>
    /// Deafult has the same value 0 as Normal, so the two compare equal.
    /// </summary>
    public enum RecordType
    {
        Normal = 0,
        Custom = 1,
        Deafult = 0
    }
}
