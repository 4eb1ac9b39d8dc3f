/*
 * Lets the player pick one of four dance movie game types with toggles, then starts it. Confirming
 * while Room.CurrentRoom is set first shows a message box. Only a positive answer sends a
 * leave-room request, and that request's completion callback runs the same start path as the
 * no-room case. Cancelling closes the window, and reopens SysSet when the window was opened with
 * arguments.
 */
using UnityEngine;
using BELROREN;

public class DanceMovieSelWindow : UIWindow
{
    private UIToggle _music;
    private UIToggle _dance;
    private UIToggle _taigu;
    private UIToggle _paopao;

    /// <summary>
    /// Set when OnOpen receives any argument at all; the argument values themselves are ignored.
    /// </summary>
    private bool _needreturn = false;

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

        if(pars.Length>0)
        {
            _needreturn = true;
        }

        _music = GetChildComponent<UIToggle>("bg/sc/Grid/musiccheck");
        _dance = GetChildComponent<UIToggle>("bg/sc/Grid/dancecheck");
        _taigu = GetChildComponent<UIToggle>("bg/sc/Grid/taigucheck");
        _paopao = GetChildComponent<UIToggle>("bg/sc/Grid/paopaocheck");

        UIEventListener.Get(GetChild("bg/ButtonNO")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("bg/ButtonOK")).onClick = onEnterClick;
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName);
        if(_needreturn)
        {
            UIManager.OpenWindow("SysSet");
        }
    }

    void onEnterClick(GameObject a)
    {

        if (Room.CurrentRoom != null)
        {
            object[] pars =
                    new object[2] { Helper.GetLanguage(2490), (OnBoolChange)onLeaveRoomConfirm };
            UIManager.OpenWindow("MessageBoxWindow", pars);
        }
        else
        {
            EnterDanceMovie();
        }

    }

    void EnterDanceMovie()
    {
        Singleton<DanceMovieMgr>.Instance._isqiangzhiyindao = false;
        // Toggles are checked in the order music, dance, taigu. If none of those is on, paopao is
        // chosen, so a type is set even when every toggle is off.
        if (_music.value)
        {
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.music;
        }
        else if(_dance.value)
        {
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.dance;
        }
        else if(_taigu.value)
        {
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.taigu;
        }
        else
        {
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.paopao;
        }
        // The type is stored before these calls because PlayDanceMovie is given the value just
        // written. The window closes before playback starts.
        Singleton<DanceMovieMgr>.Instance.ConverLocalRecordData();
        UIManager.CloseWindow(_configData.winName);
        Singleton<MuseumMgr>.Instance.PlayDanceMovie(Singleton<DanceMovieMgr>.Instance.gamemovietype);
    }



    void onLeaveRoomConfirm(bool b)
    {
        if (b)
        {
            Room.LeaveRoomReq(onLeaveRoomDone);
        }
    }

    void onLeaveRoomDone()
    {
        EnterDanceMovie();
    }
}
