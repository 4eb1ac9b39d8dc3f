using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Chat bubble for a voice message; plays the clip on click and runs the volume animation while
/// this clip is the one playing.
/// </summary>
public class SingleSoundRecord : LuaBehaviour
{
    public UIButton    _playButton;
    public UISprite    _volSprite;
    public UISpriteAnimation _volAnim;
    public UILabel     _timeLabel;

    string _url;
    string _md5;
    float _time;

    XLua.LuaTable __Hitfix_xluaStateTable;
    static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;
    static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_Start;
    static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_OnDestroy;
    static XLua.__Gen_Hotfix_Delegate18 __Hitfix0_IsVoice;
    static XLua.__Gen_Hotfix_Delegate332 __Hitfix0_SetContent;
    static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_OnPlayClick;
    static XLua.__Gen_Hotfix_Delegate46 __Hitfix0_resetUI;
    static XLua.__Gen_Hotfix_Delegate610 __Hitfix0_onSoundNotice;

    public SingleSoundRecord() {
        if (_c__Hitfix0_ctor != null) {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
        }
    }

    void Start()
    {
        if (__Hitfix0_Start != null) {
            __Hitfix0_Start(__Hitfix_xluaStateTable);
            return;
        }
        _playButton.onClick.Clear();
        _playButton.onClick.Add(new EventDelegate(OnPlayClick));

        // Registered in Start and removed in OnDestroy so destroyed bubbles stop receiving sound
        // notices.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, onSoundNotice);
    }

    void OnDestroy()
    {
        if (__Hitfix0_OnDestroy != null) {
            __Hitfix0_OnDestroy(__Hitfix_xluaStateTable);
            return;
        }

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND, onSoundNotice);
    }

    public static bool IsVoice(string content) {
        if (__Hitfix0_IsVoice != null) {
            return __Hitfix0_IsVoice(content);
        }
        // A message counts as voice only when its JSON has all of url, md5 and time.
        Hashtable hash = content.hashtableFromJson();
        if (hash != null && hash.ContainsKey("url") && hash.ContainsKey("md5") && hash.ContainsKey("time")) {
            return true;
        }
        return false;

    }

    public void SetContent(string content, float time = 0f)
    {
        if (__Hitfix0_SetContent != null) {
            __Hitfix0_SetContent(__Hitfix_xluaStateTable, content, time);
            return;
        }
        if (IsVoice(content)) {
            Hashtable hash = content.hashtableFromJson();
            _url = Convert.ToString(hash["url"]);
            _md5 = Convert.ToString(hash["md5"]);
                _time = (float)Convert.ToDouble(hash["time"]);
        }
        else {
            // Non-JSON content is treated as a local recording: the whole string is the md5 and
            // the duration comes from the caller.
            _url = null;
            _md5 = content;
            _time = time;
        }
        resetUI();
    }

    void OnPlayClick()
    {
        if (__Hitfix0_OnPlayClick != null) {
            __Hitfix0_OnPlayClick(__Hitfix_xluaStateTable);
            return;
        }
        if (Singleton<ChatRecord>.Instance.IsRefuseWork())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9167), 0.5f, null);
            return;
        }

        // Without a url, playback goes by md5 alone; otherwise the url is passed as well.
        if (string.IsNullOrEmpty(_url))
            Singleton<ChatRecord>.Instance.playrec(_md5);
        else
            Singleton<ChatRecord>.Instance.playrec(_url, _md5);
    }

    void resetUI()
    {
        if (__Hitfix0_resetUI != null) {
            __Hitfix0_resetUI(__Hitfix_xluaStateTable);
            return;
        }
        // Duration is rounded up, so 2.1 shows as "3s".
        _timeLabel.text = string.Format("{0}s", (int)Mathf.Ceil(_time));
        // Animate only when the recorder reports play id 0 and its current md5 is this bubble's;
        // any other case rewinds and pauses the animation.
        if (Singleton<ChatRecord>.Instance.PlayId() == 0 && Singleton<ChatRecord>.Instance.curplaymd5() == _md5)
        {
            if (Singleton<ChatRecord>.Instance.IsPlaying())
            {
                if (!_volAnim.isPlaying) _volAnim.Play();
            }
            else
            {
                if (_volAnim.isPlaying)
                {
                    _volAnim.ResetToBeginning();
                    _volAnim.Pause();
                }
            }
        }
        else
        {
            if (_volAnim.isPlaying)
            {
                _volAnim.ResetToBeginning();
                _volAnim.Pause();
            }
        }            
    }

    void onSoundNotice(params object[] o)
    {
        if (__Hitfix0_onSoundNotice != null) {
            __Hitfix0_onSoundNotice(__Hitfix_xluaStateTable, o);
            return;
        }
        int ret = (int)o[0];
        // Notices with a result code of 3 or more, or a nonzero action, leave the UI alone.
        if (ret >= 3) return;

        int action = (int)o[1];
        if (action != 0) return;
        // Only the bubble whose md5 is the one currently playing refreshes.
        if (Singleton<ChatRecord>.Instance.curplaymd5() != _md5) return;
        resetUI();
    }
}
