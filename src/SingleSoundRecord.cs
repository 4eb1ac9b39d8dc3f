/*
 * Shows one voice chat message with a play button, a duration label and a volume animation.
 * SetContent turns the message into a url, an md5 and a duration, then refreshes the UI. Clicking
 * play hands these to the ChatRecord singleton. Sound notices from ClientMsgDispatcher, registered
 * in Start and removed in OnDestroy, refresh the animation through resetUI. Each method defers to
 * its XLua hotfix delegate when one is set.
 */
using UnityEngine;
using System.Collections;
using System;

public class SingleSoundRecord : LuaBehaviour
{
    public UIButton    _playButton;
    public UISprite    _volSprite;
    public UISpriteAnimation _volAnim;
    public UILabel     _timeLabel;

    /// <summary>
    /// A null or empty _url means playback is looked up by _md5 alone.
    /// </summary>
    string _url;
    string _md5;
    float _time;

    XLua.LuaTable __Hotfix_xluaStateTable;
    static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Start;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;
    static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsVoice;
    static XLua.__Gen_Hotfix_Delegate332 __Hotfix0_SetContent;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnPlayClick;
    static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_resetUI;
    static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_onSoundNotice;

    public SingleSoundRecord() {
        if (_c__Hotfix0_ctor != null) {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    void Start()
    {
        if (__Hotfix0_Start != null) {
            __Hotfix0_Start(__Hotfix_xluaStateTable);
            return;
        }
        _playButton.onClick.Clear();
        _playButton.onClick.Add(new EventDelegate(OnPlayClick));

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, onSoundNotice);
    }

    void OnDestroy()
    {
        if (__Hotfix0_OnDestroy != null) {
            __Hotfix0_OnDestroy(__Hotfix_xluaStateTable);
            return;
        }

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND, onSoundNotice);
    }

    /// <summary>
    /// True only when content parses as JSON into a table holding all three keys url, md5 and time;
    /// any other text gives false.
    /// </summary>
    public static bool IsVoice(string content) {
        if (__Hotfix0_IsVoice != null) {
            return __Hotfix0_IsVoice(content);
        }
        Hashtable hash = content.hashtableFromJson();
        if (hash != null && hash.ContainsKey("url") && hash.ContainsKey("md5") && hash.ContainsKey("time")) {
            return true;
        }
        return false;

    }

    public void SetContent(string content, float time = 0f)
    {
        if (__Hotfix0_SetContent != null) {
            __Hotfix0_SetContent(__Hotfix_xluaStateTable, content, time);
            return;
        }
        // JSON voice content is parsed a second time here to read its values. Plain content is
        // instead kept as the md5, with the duration taken from the time argument and the url
        // cleared.
        if (IsVoice(content)) {
            Hashtable hash = content.hashtableFromJson();
            _url = Convert.ToString(hash["url"]);
            _md5 = Convert.ToString(hash["md5"]);
                _time = (float)Convert.ToDouble(hash["time"]);
        }
        else {
            _url = null;
            _md5 = content;
            _time = time;
        }
        resetUI();
    }

    void OnPlayClick()
    {
        if (__Hotfix0_OnPlayClick != null) {
            __Hotfix0_OnPlayClick(__Hotfix_xluaStateTable);
            return;
        }
        // While ChatRecord refuses work, a localized tip is shown and nothing is played.
        if (Singleton<ChatRecord>.Instance.IsRefuseWork())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9167), 0.5f, null);
            return;
        }

        // Without a url only the md5 is passed; otherwise both url and md5 go to playrec.
        if (string.IsNullOrEmpty(_url))
            Singleton<ChatRecord>.Instance.playrec(_md5);
        else
            Singleton<ChatRecord>.Instance.playrec(_url, _md5);
    }

    void resetUI()
    {
        if (__Hotfix0_resetUI != null) {
            __Hotfix0_resetUI(__Hotfix_xluaStateTable);
            return;
        }
        // The duration is rounded up, so 2.1 shows "3s" and 0 shows "0s".
        _timeLabel.text = string.Format("{0}s", (int)Mathf.Ceil(_time));
        // The animation runs only when this message's md5 is ChatRecord's current one, PlayId is 0
        // and playback is on. In every other case a running animation is rewound and paused, and a
        // stopped one is left alone.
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

    /// <summary>
    /// o[0] is read as a result code and o[1] as an action. Notices with a code of 3 or more, a
    /// non-zero action, or another message's md5 are ignored.
    /// </summary>
    void onSoundNotice(params object[] o)
    {
        if (__Hotfix0_onSoundNotice != null) {
            __Hotfix0_onSoundNotice(__Hotfix_xluaStateTable, o);
            return;
        }
        int ret = (int)o[0];
        if (ret >= 3) return;

        int action = (int)o[1];
        if (action != 0) return;
        if (Singleton<ChatRecord>.Instance.curplaymd5() != _md5) return;
        resetUI();
    }
}
