/*
 * Holds the current game recorder and the replay state, and turns a saved record file back into a
 * Room running in replay. A file starts with a length int, a data-length int and that many data
 * bytes, followed by a length-prefixed protobuf RoomInfoRecord. GetRoomInfo reads just that part.
 * ReplayGame uses it to pick the recorder type, then rewinds and lets the recorder load the whole
 * file. An app reset clears the recorder and any replay room.
 */
using System;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using ResourceLoader = Common.ResourceLoader;

public class GameRecordManager : Singleton<GameRecordManager>
{
    public string savePath;

    private GameRecorder mCurRecorder = null;
    private bool mIsReplay = false;
    private Room mRoom = null;

    private string mCurRecordFile = null;

    public GameRecordManager()
    {
        // Record files live under the app's persistent data folder, which is created on first use.
        savePath = Application.persistentDataPath + "/museum/";
        if (!Directory.Exists(savePath))
        {
            Directory.CreateDirectory(savePath);
        }

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, OnAppReset);
    }

    private void OnAppReset(params object[] pars)
    {
        SetRecorder(null);
    }

    public void SetRecorder(GameRecorder recorder)
    {
        mCurRecorder = recorder;
        mIsReplay = false;

        // Clearing the recorder also tears down the replay room's roles. The current file name is
        // reset only when a room was set.
        if (recorder == null)
        {
            if (mRoom != null)
            {
                mRoom.ClearRoles();
                mRoom = null;

                mCurRecordFile = string.Empty;
            }
        }
    }

    public GameRecorder CurRecorder
    {
        get
        {
            return mCurRecorder;
        }
    }

    public bool IsReplay
    {
        get
        {
            return mIsReplay;
        }
    }

    public Room Room
    {
        get
        {
            return mRoom;
        }

        set
        {
            mRoom = value;
        }
    }

    public string CurFile
    {
        get
        {
            return mCurRecordFile;
        }
    }

    /// <summary>
    /// 播放记录结束的处理
    /// </summary>
    public void PlayRecorderEnd()
    {
        // ReplayGame clears the current room's roles before a non-karaoke replay, and this call
        // rebuilds them.
        if (Room.CurrentRoom != null)
            Room.CurrentRoom.CreateRoles();
    }

    public RoomInfoRecord GetRoomInfo(string fileName)
    {
        FileStream fs = new FileStream(fileName, FileMode.Open);
        // 第一个int，PB序列化后的长度
        byte[] read = new byte[4];
        fs.Read(read, 0, 4);
        int pblen = BitConverter.ToInt32(read, 0);

        // 第二个int，数据的长度
        read = new byte[4];
        fs.Read(read, 0, 4);
        int datalen = BitConverter.ToInt32(read, 0);

        // 读取数据
        read = new byte[datalen];
        // The data block is read only to move the stream past it, which leaves the position at the
        // room-info length prefix.
        fs.Read(read, 0, datalen);
        string info = BitConverter.ToString(read, 0);

        RoomInfoRecord roomInfo = GetRoomInfo(fs);

        fs.Flush();
        fs.Close();

        return roomInfo;
    }

    private RoomInfoRecord GetRoomInfo(Stream stream)
    {
        // Expects the stream to be positioned at a 4-byte length followed by that many protobuf
        // bytes.
        byte[] read = new byte[4];
        stream.Read(read, 0, 4);
        int pblen = BitConverter.ToInt32(read, 0);

        read = new byte[pblen];
        stream.Read(read, 0, pblen);
        MemoryStream ms = new MemoryStream(read);

        RoomInfoRecord roomInfo = Serializer.Deserialize<RoomInfoRecord>(ms);
        return roomInfo;
    }

    public void ReplayGame(string fileName)
    {
        mIsReplay = true;
        mCurRecordFile = fileName;

        FileStream fs = new FileStream(fileName, FileMode.Open);
        // 第一个int，PB序列化后的长度
        byte[] read = new byte[4];
        fs.Read(read, 0, 4);
        int pblen = BitConverter.ToInt32(read, 0);

        // 第二个int，数据的长度
        read = new byte[4];
        fs.Read(read, 0, 4);
        int datalen = BitConverter.ToInt32(read, 0);

        // 读取数据
        read = new byte[datalen];
        fs.Read(read, 0, datalen);
        string info = BitConverter.ToString(read, 0);

        // PB数据
        RoomInfoRecord roomInfo = GetRoomInfo(fs);
        // The mode is reduced modulo 100 before matching, so mode values that differ by a multiple
        // of 100 select the same recorder. An unknown mode logs an error, closes the file and
        // turns replay off, but the file name stays set.
        switch ((BELROREN.GAMEMODE)((int)roomInfo.roominfo.gamemode % 100))
        {
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC:
                mCurRecorder = new ClassicsDanceRecoder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS:
                mCurRecorder = new MusicDanceRecorder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO:
                mCurRecorder = new TaiguDanceRecorder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO:
                mCurRecorder = new BubbleDanceRecorder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG:
                mCurRecorder = new SingGameRecorder();
                break;
            default:
                Debugger.LogError("TODO:");
                fs.Close();
                mIsReplay = false;
                return;
        }
        // The header was consumed above, so the stream is rewound to let the recorder read the
        // file from its start.
        fs.Position = 0;
        mCurRecorder.Load(fs);

        mRoom = new Room(roomInfo.roominfo, roomInfo.players);
        if (roomInfo.roominfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG)
        {
            mRoom.Singers.Add(roomInfo.self);
            // The song id comes from the record that was just loaded, so Load must run before this
            // line.
            mRoom.Songs.Add((mCurRecorder as SingGameRecorder)._ktvGameRecord.songId);
            mRoom.CheckDownloadSong();
            SceneInfo sceneInfo = Singleton<DataManager>.Instance._sceneDatas.GetUnit(roomInfo.roominfo.stageid, true);
            // Roles are placed and the game is started only after the scene change completes, in
            // EnterRoomSceneFinish.
            SceneManager.Instance.ChangeScene(sceneInfo.model,EnterRoomSceneFinish);
        }
        else
        {
            if (Room.CurrentRoom != null)
                Room.CurrentRoom.ClearRoles();

            mRoom.StartGame(true);
        }

        fs.Flush();
        fs.Close();
    }

    private void EnterRoomSceneFinish()
    {
        mRoom.Scene = SceneManager.Instance.CurrentController;
        // 创建角色
        mRoom.CreateSingPositions();
        mRoom.StartGame(true);
    }
}
