/*
 * Holds the state of one room session in a partial class: a static current-room slot, the room and
 * seated-player packets, and references to the scene, game, audio and UDP client, plus per-room
 * lists and dictionaries. Setting CurrentRoom to null releases the previous room through Releas
 * before clearing it. Any assignment to CurrentRoom resets the static iswaitingenterposres flag.
 * The parameterless constructor runs Init, while the packet constructor only stores its two
 * arguments.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;


//新的房间数据
public partial class Room
{
    private static Room _currentRoom;
    public static Room CurrentRoom { 
        set
        {
            // Releas is called only when clearing to null; assigning one room over another stores
            // the new one without releasing the old.
            if (value==null&& _currentRoom!= null)
            {
                _currentRoom.Releas();
            }
            _currentRoom = value;
            iswaitingenterposres = false;
        } get { return _currentRoom; } 
    }
    
    private PacketRoomInfo _roomInfo;
    public PacketRoomInfo RoomInfo { get { return _roomInfo; } set { _roomInfo = value; } }
    private List<PacketSlotUserInfo> _playerInfos;
    public List<PacketSlotUserInfo> Players { get { return _playerInfos; } set { _playerInfos = value; } }
    private SceneController _scene;
    public SceneController Scene { get { return _scene; } set { _scene = value; } }
    /// <summary>
    /// Both arrays have fixed sizes, 20 roles and 4 positions. Every slot is null until it is
    /// filled elsewhere.
    /// </summary>
    private Role[] _roles = new Role[20];
    public SingRoomPosition[] _positions = new SingRoomPosition[4];
    private List<int> _songOwners = new List<int>();
    public List<int> Singers { get { return _songOwners; } }

    private List<int> _songIds = new List<int>();
    public List<int> Songs { get { return _songIds; } }

    private int _tumblerRandSeed;
    private List<int> _tumblersLst = new List<int>();
    /// <summary>
    /// Each role maps to a list of vectors for positions, and the next dictionary does the same for
    /// angles; both start empty.
    /// </summary>
    private Dictionary<Role,List<Vector3>> rolePos = new Dictionary<Role, List<Vector3>>();
    private Dictionary<Role,List<Vector3>> roleAngles = new Dictionary<Role, List<Vector3>>();

    public int TumblerRandSeed { get { return _tumblerRandSeed; } set { _tumblerRandSeed = value; } }
    public List<int> TumblersUsnLst { get { return _tumblersLst; } set { _tumblersLst = value; } }
    private DanceGame _danceGame;
    public DanceGame Game { set { _danceGame = value; } get { return _danceGame; } }
    public UDPClient _udpClient;
    private string _udpServerIp = null;
    private int _udpServerPort;
    //激活UDP连接尝试次数
    private int _udpTryTimes = 0;

    public ReceiveAudioBuffer _receiveAudioBuffer;
    // Add into room
    public MicRecord _micRecord;

    /// <summary>
    /// 表示这个位置没有人
    /// </summary>
    private int KTV_POS_EMPTY = 255;
    /// <summary>
    /// 表示这个位置没有状态
    /// </summary>
    private int KTV_POS_CLOSE = 254;

    private bool _iswedding = false;
    public bool iswedding { get { return _iswedding; }  set { _iswedding = value; } }

    /// <summary>
    /// 进入房间全部消息接结束
    /// </summary>
    bool enterRoomFinish;

    /// <summary>
    /// 当前演唱歌曲阶段后是否已经开始了游戏
    /// </summary>
    bool gameHasStart;

    //主播四宫格信息
    public AnchorInfo anchorInfo;

    public Dictionary<int,int> anchorSingTimes = new Dictionary<int, int>();

    public List<AnchorSong> anchorSongList = new List<AnchorSong>();

    public List<string> anchorPhoto_url = new List<string>();

    public List<string> anchorPhoto_md5 = new List<string>();

    RoomAudioController roomAudioController;

    public SingGame singGame ;

    public bool serverMsgGameEnd;

    public Dictionary<int, uint> passengerInviteRejectTime = new Dictionary<int, uint>();
    public Dictionary<int, uint> passengerKickTime = new Dictionary<int, uint>();

    /// <summary>
    /// This and the static fields below belong to the class, not to an instance, so they keep their
    /// values when CurrentRoom changes.
    /// </summary>
    public static bool _isEnterRoom = false;

    private bool changeready;
    private bool hasReceive;
    private bool isWaiting;

    public static MethodCallback1 TaskLeaveCallback;
    private static bool sIsLeave;
    private static ROOMKIND sLastRoomKind;
    private static bool sLastRoomOwner;

    private float lastNotStartTime;
    private int downloadSong;
    public bool waitPresentRes;

    public static int anchorsn;

    /// <summary>
    /// Both current entries start at -1 while the next-speed entries start at 0, so the two arrays
    /// differ until something assigns them.
    /// </summary>
    private int[] currentqiuqianspeed = new int[] { -1, -1 };
    private int[] nextqiuqianspeed = new int[2];
    public float[] SwingStartTime = new float[2];

    public Room()
    {
        Init();
    }
    /// <summary>
    /// Init is not called here, so only the field initializers above apply besides these two
    /// assignments.
    /// </summary>
    public Room(PacketRoomInfo roominfo, List<PacketSlotUserInfo> players)
    {
        _roomInfo = roominfo;
        _playerInfos = players;
    }

    // 是否在延迟等待请求房间位置信息
    public static bool iswaitingenterposres = false;
}
