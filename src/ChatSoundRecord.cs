/*
 * Shows one voice chat message and keeps its play state in step with the shared ChatRecord player.
 * SetChat parses the message's JSON content into a url, md5 and duration, stores the message and
 * refreshes the UI. Clicking play hands the stored message to ChatRecord, unless ChatRecord
 * refuses work, in which case a tip is shown instead. Between Start and OnDestroy the component
 * listens for chat sound notices and redraws only when a notice names this message's index.
 */
using UnityEngine;
using System;
using System.Collections;
using XLua;

[Hotfix]
public class ChatSoundRecord : LuaBehaviour
{
    public UIButton _playButton;
    public UISprite _volSprite;
    public UISpriteAnimation _volAnim;
    public UISprite _redSprite;
    public UILabel _timeLabel;

    ChatMessage _chatinfo;

    string _url;
    string _md5;
    float _time;

    void Start()
    {
        _playButton.onClick.Clear();
        _playButton.onClick.Add(new EventDelegate(OnPlayClick));

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, onSoundNotice);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND, onSoundNotice);
    }

    public void SetChat(ChatMessage chatinfo)
    {
        Hashtable info = MiniJsonExtensions.hashtableFromJson(chatinfo.content);

        // The content JSON is expected to hold url, md5 and time keys; time is read as a double
        // and narrowed to float.
        _url = Convert.ToString(info["url"]);
        _md5 = Convert.ToString(info["md5"]);
        _time = (float)Convert.ToDouble(info["time"]);

        _chatinfo = chatinfo;

        resetUI();
    }

    void OnPlayClick()
    {
        if (Singleton<ChatRecord>.Instance.IsRefuseWork())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2297), 0.5f, null);
            return;
        }

        Singleton<ChatRecord>.Instance.playrec(_chatinfo);

    }

    void resetUI()
    {
        if (_chatinfo == null)
            return;

        _redSprite.gameObject.SetActive(!_chatinfo.voiceread);

        // The duration is rounded up, so 2.1 seconds shows as "3s".
        _timeLabel.text = string.Format("{0}s", (int)Mathf.Ceil(_time));

        // Only the message whose index matches ChatRecord's current play id can animate, and only
        // while playing; an animation that is running otherwise is reset to its first frame and
        // paused.
        if (Singleton<ChatRecord>.Instance.PlayId() == _chatinfo.idx)
        {
            if (Singleton<ChatRecord>.Instance.IsPlaying())
            {
                if (!_volAnim.isPlaying)
                    _volAnim.Play();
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
        // Notices whose first argument is 3 or more are ignored; the second argument is the
        // message index.
        if ((int)o[0] >= 3)
            return;

        // Notices that arrive before SetChat are dropped, since there is no message index to
        // compare against.
        if (_chatinfo == null)
            return;

        int msgid = (int)o[1];

        if (msgid != _chatinfo.idx)
            return;

        resetUI();
    }
}
