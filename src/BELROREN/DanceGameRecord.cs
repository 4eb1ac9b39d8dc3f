/*
 * Defines protobuf-net message contracts for recorded dance-game data: shared per-game containers,
 * classic-mode UI command and game records, bubble-mode score records, and a timed float sample.
 * Each type pairs private fields with properties tagged by ProtoMember numbers, and those numbers
 * are the wire identity while the Name strings only label the schema, so renumbering breaks
 * previously saved data. Repeated fields are readonly lists exposed through getters, so the
 * deserializer appends into the list the field initializer created and the lists are never null.
 * Every class implements IExtensible, keeping unrecognised fields in extensionObject so they
 * survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using System.ComponentModel;
using Object = UnityEngine.Object;

namespace BELROREN
{
#region 主要的
#region 触点
    /// <summary>
    /// Groups the DanceTouchRecord entries that share one time value;
    /// DanceGameBaseRecord.selfHitTouchs holds a sequence of these groups.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceTouchRecords")]
    public class DanceTouchRecords : IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets the serializer create instances, and field
        /// initializers run with it, so the touch list exists before any item is read into it.
        /// </summary>
        public DanceTouchRecords() { }

        private float _time;

        /// <summary>
        /// With IsRequired false and a default of 0, a time of exactly 0 is left off the wire and
        /// reads back as 0 because the field starts at 0; FixedSize writes any other value as four
        /// bytes.
        /// </summary>
        [DefaultValue(default(float))]
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        public float time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// No setter exists, so callers fill the list with Add and the deserializer appends to it;
        /// an empty list writes nothing and reads back empty.
        /// </summary>
        private readonly List<DanceTouchRecord> _touchs = new List<DanceTouchRecord>();

        [ProtoMember(2, Name = @"touchs", DataFormat = DataFormat.Default)]
        public List<DanceTouchRecord> touchs
        {
            get { return _touchs; }
        }

        /// <summary>
        /// Stays null until unknown fields are read or GetExtensionObject is called with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference;
        /// Extensible.GetExtensionObject creates the store lazily through the ref parameter.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endregion

#region 数据包
    /// <summary>
    /// Top-level per-game container whose eight tagged members hold result packets, several rate,
    /// score, action and hit lists, optional song data and the game length.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceGameBaseRecord")]
    public class DanceGameBaseRecord : IExtensible
    {
        public DanceGameBaseRecord()
        {
        }

        private readonly List<PacketRecord> _results = new List<PacketRecord>();
        [ProtoMember(1, Name = @"results", DataFormat = DataFormat.Default)]
        public List<PacketRecord> results
        {
            get { return _results; }
        }

        private readonly List<DanceIntRecords> _selfRate = new List<DanceIntRecords>();
        [ProtoMember(2, Name = @"selfRate", DataFormat = DataFormat.Default)]
        public List<DanceIntRecords> selfRate
        {
            get { return _selfRate; }
        }

        private readonly List<DanceIntIntRecords> _playerScores = new List<DanceIntIntRecords>();
        [ProtoMember(3, Name = @"playerScores", DataFormat = DataFormat.Default)]
        public List<DanceIntIntRecords> playerScores
        {
            get { return _playerScores; }
        }

        private readonly List<DanceIntIntIntRecords> _playerAction = new List<DanceIntIntIntRecords>();
        [ProtoMember(4, Name = @"playerAction", DataFormat = DataFormat.Default)]
        public List<DanceIntIntIntRecords> playerAction
        {
            get { return _playerAction; }
        }

        private readonly List<DanceIntRecords> _selfHitKeys = new List<DanceIntRecords>();
        [ProtoMember(5, Name = @"selfHitKeys", DataFormat = DataFormat.Default)]
        public List<DanceIntRecords> selfHitKeys
        {
            get { return _selfHitKeys; }
        }

        private readonly List<DanceTouchRecords> _selfHitTouchs = new List<DanceTouchRecords>();
        [ProtoMember(6, Name = @"selfHitTouchs", DataFormat = DataFormat.Default)]
        public List<DanceTouchRecords> selfHitTouchs
        {
            get { return _selfHitTouchs; }
        }

        /// <summary>
        /// Because the default is null, a null reference is skipped on write and an absent field
        /// leaves it null on read, so readers must check it before use.
        /// </summary>
        private DanceSongInfo _danceSongData = null;
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"danceSongData", DataFormat = DataFormat.Default)]
        public DanceSongInfo danceSongData { get { return _danceSongData; } set { _danceSongData = value; } }

        /// <summary>
        /// The initializer and the DefaultValue must stay equal: a value of 240 is omitted and
        /// restored as 240 by the initializer, while 180 is written and read back as 180; if only
        /// the initializer became 200, a saved 240 would load as 200.
        /// </summary>
        private float _gamelen = 240f;
        [ProtoMember(8, IsRequired = false, Name = @"gamelen", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(240f)]
        public float gamelen { get { return _gamelen; } set { _gamelen = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endregion
#endregion

#region 经典舞
#region 经典舞UI操作指令
    /// <summary>
    /// One UI command: a time plus two integer fields; zero in any of them is omitted from the wire
    /// and restored as zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ClassicsDanceUICtrl")]
    public class ClassicsDanceUICtrl : IExtensible
    {
        public ClassicsDanceUICtrl() { }

        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        private int _tag;
        /// <summary>
        /// TwosComplement encodes as a plain varint, so small non-negative tags take one or two
        /// bytes while any negative value takes ten.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"tag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tag { get { return _tag; } set { _tag = value; } }

        /// <summary>
        /// Stored as an int rather than a bool, so any integer round-trips unchanged; only 0 is
        /// treated as the default and omitted.
        /// </summary>
        private int _isshow;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"isshow", DataFormat = DataFormat.TwosComplement)]
        public int isshow { get { return _isshow; } set { _isshow = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Batches the UI commands that share one time value; ClassicsDanceGameRecord.uiop holds a
    /// sequence of these batches.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ClassicsDanceUICtrls")]
    public class ClassicsDanceUICtrls : IExtensible
    {
        public ClassicsDanceUICtrls() { }

        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        private readonly List<ClassicsDanceUICtrl> _keys = new List<ClassicsDanceUICtrl>();
        [ProtoMember(2, Name = @"keys", DataFormat = DataFormat.Default)]
        public List<ClassicsDanceUICtrl> keys { get { return _keys; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endregion

#region Game记录
    /// <summary>
    /// Classic-mode record holding three independent lists; none has a default marker, so an empty
    /// list writes nothing and each comes back empty rather than null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ClassicsDanceGameRecord")]
    public class ClassicsDanceGameRecord : IExtensible
    {
        public ClassicsDanceGameRecord()
        {
        }

        private readonly List<DanceIntRecords> _gameKeys = new List<DanceIntRecords>();
        [ProtoMember(1, Name = @"gameKeys", DataFormat = DataFormat.Default)]
        public List<DanceIntRecords> gameKeys
        {
            get { return _gameKeys; }
        }

        private readonly List<ClassicsDanceUICtrls> _uiop = new List<ClassicsDanceUICtrls>();
        // 界面UI指令
        [ProtoMember(2, Name = @"uiop", DataFormat = DataFormat.Default)]
        public List<ClassicsDanceUICtrls> uiop
        {
            get { return _uiop; }
        }

        private readonly List<DanceStep> _dancesteps = new List<DanceStep>();
        [ProtoMember(3, Name = @"dancesteps", DataFormat = DataFormat.Default)]
        public List<DanceStep> dancesteps
        {
            get { return _dancesteps; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endregion
#endregion

#region 泡泡舞
#region 泡泡得分记录
    /// <summary>
    /// One bubble score entry with a position; each of the four members is optional and omitted
    /// when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BubbleScoreRecord")]
    public class BubbleScoreRecord : IExtensible
    {
        public BubbleScoreRecord() { }

        private int _score;
        [ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int score { get { return _score; } set { _score = value; } }

        private float _x;
        // 泡泡位置坐标
        [ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float x { get { return _x; } set { _x = value; } }

        private float _y;
        // 泡泡位置坐标
        [DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
        public float y { get { return _y; } set { _y = value; } }
        /// <summary>
        /// Third position component under tag 4, encoded like x and y as four fixed bytes.
        /// </summary>
        private float _z;
        [DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name = @"z", DataFormat = DataFormat.FixedSize)]
        public float z { get { return _z; } set { _z = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Batches the bubble score entries that share one time value; BubbleDanceGameRecord.selfRate
    /// holds a sequence of these batches.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BubbleScoreRecords")]
    public class BubbleScoreRecords : IExtensible
    {
        public BubbleScoreRecords() { }

        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        private readonly List<BubbleScoreRecord> _score = new List<BubbleScoreRecord>();
        [ProtoMember(2, Name = @"score", DataFormat = DataFormat.Default)]
        public List<BubbleScoreRecord> score { get { return _score; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endregion 得分记录

#region 游戏记录
    /// <summary>
    /// Bubble-mode record; its selfRate uses tag 1 and holds BubbleScoreRecords, unlike the
    /// same-named tag 2 list in DanceGameBaseRecord, since each message numbers its members
    /// independently.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BubbleDanceGameRecord")]
    public class BubbleDanceGameRecord : IExtensible
    {
        public BubbleDanceGameRecord()
        {
        }

        private readonly List<BubbleScoreRecords> _selfRate = new List<BubbleScoreRecords>();
        [ProtoMember(1, Name = @"selfRate", DataFormat = DataFormat.Default)]
        public List<BubbleScoreRecords> selfRate
        {
            get { return _selfRate; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endregion
#endregion

    /// <summary>
    /// 浮点数据
    /// </summary>
    [Serializable, ProtoContract(Name = @"FloatRecord")]
    public class FloatRecord : IExtensible
    {
        public FloatRecord() { }

        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// Inside the setter below, value is the implicit setter parameter, which shadows the
        /// property of the same name, so the assignment stores the incoming number in the field.
        /// </summary>
        private float _value;
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float value { get { return _value; } set { _value = value; } }

        /// <summary>
        /// Same lazily created unknown-field store as in the other contracts, returned through the
        /// explicit IExtensible member beneath it.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
