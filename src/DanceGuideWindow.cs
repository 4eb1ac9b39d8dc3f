/*
 * Shows guide dialogue in a talk bubble, using a guide table that is copied into _cfg each time
 * the window opens. ShowGuide looks up an entry by its GUIDE_INDEX value, plays its optional voice
 * clip, restarts the typewriter on its text and sets an expiry time. OnUpdate checks that time
 * each frame and hides the bubble once it is reached. On close, the window picks a game mode from
 * the DanceMovieMgr movie type, marks a task ID as obtainable for three of the types, and sends an
 * intro-replay request over TCP.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using XLua;

[Hotfix]
public class DanceGuideWindow : UIWindow
{
    UIEventListener _listen;
    GameObject _talkprab;
    UILabel _content;
    TypewriterEffect _labeleffect;
    GameObject[] _sp;
    /// <summary>
    /// Guide entries keyed by ID; ShowGuide casts its GUIDE_INDEX argument to int to find them.
    /// </summary>
    Dictionary<int, DanceGuide> _cfg = new Dictionary<int, DanceGuide>();
    /// <summary>
    /// isShowing and endtime together drive auto-hide in OnUpdate; HideGuide clears isShowing but
    /// leaves endtime as it was.
    /// </summary>
    bool isShowing;
    float endtime;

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
        _listen = GetChildComponent<UIEventListener>("bg");
        _talkprab = GetChild("bg/talk");
        _talkprab.SetActive(false);
        _content = GetChildComponent<UILabel>("bg/talk/content");
        _labeleffect = _content.GetComponent<TypewriterEffect>();
        _sp = new GameObject[]
        {
            GetChild("bg/talk/1"),
            GetChild("bg/talk/2"),
            GetChild("bg/talk/3"),
            GetChild("bg/talk/4"),
        };
        _content.text = string.Empty;
        _content.alpha = 0;
        // Load adds entries with Dictionary.Add, so a duplicate ID throws; _cfg is cleared first
        // so reopening the window starts from an empty table.
        Load();
        StartUpdate();
    }

    protected override void OnClose()
    {
        // Classic is the fallback, used for the dance and result movie types, which add no task
        // ID.
        GAMEMODE mode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
        var movietype = Singleton<DanceMovieMgr>.Instance.gamemovietype;
        if (movietype == DanceMovieConfigCell.GameType.taigu)
        {
            Singleton<TaskManager>.Instance.canGetTasks.Add(10000);
            mode = GAMEMODE.SINGLE_GAMEMODE_TAIKO;
        }
        else if (movietype == DanceMovieConfigCell.GameType.paopao)
        {
            Singleton<TaskManager>.Instance.canGetTasks.Add(10002);
            mode = GAMEMODE.SINGLE_GAMEMODE_PAOPAO;
        }
        else if (movietype == DanceMovieConfigCell.GameType.music)
        {
            Singleton<TaskManager>.Instance.canGetTasks.Add(10004);
            mode = GAMEMODE.SINGLE_GAMEMODE_VOS;
        }
        CS_PacketIntroReplayReq req = new CS_PacketIntroReplayReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_INTRO_REPLAY;
        req.gamemode = mode;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    protected override bool OnUpdate(float time)
    {
        // An endtime of zero or less means the bubble stays up until HideGuide is called directly.
        if (isShowing && endtime > 0 && Time.time >= endtime)
        {
            HideGuide();
        }
        return false;
    }

    private void Load()
    {
        _cfg.Clear();
        foreach (var unit in Singleton<DataManager>.Instance._DanceGuide.GetUnits())
        {
            _cfg.Add(unit.ID, unit);
        }
    }

    public void ShowGuide(GUIDE_INDEX index)
    {
        int id = (int)index;
        // Unknown indices are ignored, and any bubble already showing stays as it was.
        if (!_cfg.ContainsKey(id))
            return;
        DanceGuide cfg = _cfg[id];
        isShowing = true;
        // Example: a time of 5 at Time.time 12 gives endtime 17; a time of 0 or -1 is stored
        // unchanged, so OnUpdate never expires it.
        endtime = cfg.time > 0 ? Time.time + cfg.time : cfg.time;
        _talkprab.SetActive(true);
        if (!string.IsNullOrEmpty(cfg.voice))
        {
            // The path is the table's voice name under SoundGuide with an .mp3 suffix; a clip that
            // does not load means no sound plays.
            AudioClip clip = Common.ResourceLoader.Load<AudioClip>(string.Format("SoundGuide/{0}.mp3", cfg.voice));
            if (clip != null)
            {
                SoundController.Instance.UserSound.clip = clip;
                SoundController.Instance.UserSound.Play();
            }
        }
        _sp[0].SetActive(true);
        // Table text stores line breaks as a backslash followed by n, and these become real
        // newlines before display.
        string text = cfg.ext.Replace("\\n", "\n");
        _content.alpha = 1;
        _content.text = text;
        // Resetting after the text is set replays the typing from the first character for each new
        // entry.
        _labeleffect.ResetToBeginning();
    }

    public void HideGuide()
    {
        isShowing = false;
        _talkprab.SetActive(false);
    }
}
