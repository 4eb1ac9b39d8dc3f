/*
 * Shows details of the current room's song with a remaining-time label that refreshes on every
 * update. OnOpen binds the labels and takes a SongInfoItem from its first parameter. If an item is
 * present, it starts updates, moves the item, fills in song name, mode, difficulty and scene from
 * Room.CurrentRoom, and shows the time; if not, the whole window root is hidden. Each update
 * recomputes the remaining time from the item's mCurrentTime.
 */
using UnityEngine;
using BELROREN;

public class DanceGameInfoTip : UIWindow
{
    private UILabel _songname;
    private UILabel _songtime;
    private UILabel _dancemode;
    private UILabel _dancediff;
    private UILabel _scenename;

    private SongInfoItem   _songitem;
    private uint    _totaltime;

  	//===============================================       
  	protected override void OnInit()
    {
        base.OnInit();
    }

    //===============================================
    protected override void   OnDestroy()
    {
        base.OnDestroy();   
    }

    //===============================================
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _songname = this.GetChildComponent<UILabel>("mask/Top/Clip/LabelSongName");
        _songtime = this.GetChildComponent<UILabel>("mask/Top/LabelBpm");
        _dancemode = this.GetChildComponent<UILabel>("mask/Top/LabelModeName");
        _dancediff = this.GetChildComponent<UILabel>("mask/Top/LabelDiff");
        _scenename = this.GetChildComponent<UILabel>("mask/Top/LabelSceneName");

        // The as cast yields null for any other type, and Unity's object truth test is also false
        // for a destroyed item.
        _songitem = pars[0] as SongInfoItem;
        if (_songitem)
        {
            StartUpdate();
            _songitem.transform.localPosition = new Vector3(0, 2048);
            setInfo();

            setTime();
        }
        else
        {
            _root.SetActive(false);
        }
    }

    //===============================================
    protected override void OnClose()
    {
        base.OnClose();
    }

    //===============================================
	protected override bool OnUpdate(float time)
    {
        setTime();
        return false;
    }
    
    //===============================================
    private void setInfo()
    {
        DanceSongData songdata = MusicManager.Instance.GetDanceSongData((uint)Room.CurrentRoom.RoomInfo.musicid);
        _songname.text = songdata.Name;
        // Only the last two decimal digits of the mode select the text; gamemode 203 gives 3 and
        // language entry 383.
        int danceMode = ((int)Room.CurrentRoom.RoomInfo.gamemode) % 100;
        _dancemode.text = Helper.GetLanguage(380 + danceMode);
        _dancediff.text = Helper.GetLanguage(123 + Room.CurrentRoom.RoomInfo.diff);
        _scenename.text =   Singleton<DataManager>.Instance._sceneDatas.GetUnit(Room.CurrentRoom.RoomInfo.stageid).name;
        // The song length is cached here so that setTime can subtract from it.
        _totaltime = songdata.Time;
    }

    //===============================================
    private void setTime()
    {
        // The current time is truncated to a whole number before the subtraction; a total of 180
        // and a current time of 42.7 give 138.
        _songtime.text = Helper.ConvertNumberToTime(_totaltime - (uint)_songitem.mCurrentTime, true);
    }
}
