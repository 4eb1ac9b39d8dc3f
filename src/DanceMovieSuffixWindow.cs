/*
 * Shows the end-of-movie prompt for the current dance movie game type and offers quit or retry.
 * Both buttons run the optional callback passed on open, with a null argument, and then close the
 * window. Retry also queues a restart that runs at the WorkLead Enter_World step.
 */
using UnityEngine;
using BELROREN;

public class DanceMovieSuffixWindow : UIWindow
{
    private UILabel _contentLabel;
    private System.Action<GameObject> _reswindowOK = null;


    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        if (pars.Length > 0)
        {
            // If the first argument is of any other type, the callback stays null and both buttons
            // only close the window.
            _reswindowOK = pars[0] as System.Action<GameObject>;
        }

        _contentLabel = GetChildComponent<UILabel>("bg/talk/content");

        UIEventListener.Get(GetChild("bg/tl/TitleArea/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("bg/ButtonQuit")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("bg/ButtonRetry")).onClick = onRetryClick;

        TopUI.Instance.HideAll();

        // Each game type maps to its own language entry. A type outside these four leaves the
        // label text unchanged.
        if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.dance)
        {
            _contentLabel.text = Helper.GetLanguage(9197);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.music)
        {
            _contentLabel.text = Helper.GetLanguage(9198);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.taigu)
        {
            _contentLabel.text = Helper.GetLanguage(9199);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.paopao)
        {
            _contentLabel.text = Helper.GetLanguage(9200);
        }


    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCloseClick(GameObject a)
    {
        if (_reswindowOK != null)
        {
            _reswindowOK(null);
        }

        UIManager.CloseWindow(_configData.winName);
    }
    void onRetryClick(GameObject a)
    {
        if(_reswindowOK!=null)
        {
            _reswindowOK(null);
        }

        UIManager.CloseWindow(_configData.winName);
        WorkLead.WorkLeadPack.AddWorkLead(WorkLead.Step.Enter_World, (MethodCallback1)onRetryEnterWorld);
    }

    /// <summary>
    /// Static, so it uses no state of the closed window. It clears _isqiangzhiyindao, closes the
    /// loading screen and replays the movie with the game type still held by DanceMovieMgr.
    /// </summary>
    static void onRetryEnterWorld()
    {
        Singleton<DanceMovieMgr>.Instance._isqiangzhiyindao = false;
        SceneManager.Instance.waiteCloseLoadingNow();
        Singleton<MuseumMgr>.Instance.PlayDanceMovie(Singleton<DanceMovieMgr>.Instance.gamemovietype);
    }
}
