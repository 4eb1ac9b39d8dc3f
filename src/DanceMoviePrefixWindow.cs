/*
 * Shows an intro prompt before a dance movie. On open it wires the close and OK buttons, hides the
 * top UI and fills the label with a localized string chosen by the DanceMovieMgr game type. Close
 * calls UIManager.ReturnOpenWindow; OK clears _isqiangzhiyindao and asks MuseumMgr to play the
 * movie for the current type.
 */
using UnityEngine;
using BELROREN;
using XLua;


[Hotfix]
public class DanceMoviePrefixWindow : UIWindow {
    UILabel _contentLabel;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
    
    protected override void OnOpen(params object[] pars) {
        base.OnOpen(pars);
        _contentLabel = GetChildComponent<UILabel>("bg/talk/content");
        UIEventListener.Get(GetChild("bg/tl/TitleArea/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("bg/ButtonOK")).onClick = onOKClick;
        TopUI.Instance.HideAll();

        // The result type matches no branch, so the label keeps its existing text.
        if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.dance)
        {
            _contentLabel.text = Helper.GetLanguage(2323);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.music)
        {
            _contentLabel.text = Helper.GetLanguage(2324);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.taigu)
        {
            _contentLabel.text = Helper.GetLanguage(2325);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.paopao)
        {
            _contentLabel.text = Helper.GetLanguage(2326);
        }
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onCloseClick(GameObject obj)
    {
        UIManager.ReturnOpenWindow();
    }

    private void onOKClick(GameObject obj)
    {
        Singleton<DanceMovieMgr>.Instance._isqiangzhiyindao = false;
        MuseumMgr.Instance.PlayDanceMovie(DanceMovieMgr.Instance.gamemovietype);
    }

}
