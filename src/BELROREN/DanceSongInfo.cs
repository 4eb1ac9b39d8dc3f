#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN
{

    /// <summary>
    /// Only members marked ProtoMember are written as numbered protobuf fields, so the Lua table
    /// and the static hook delegates never reach the stream. The contract does not set
    /// SkipConstructor, so protobuf-net builds instances through the public parameterless
    /// constructor.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DanceSongInfo")]
    public class DanceSongInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sets no backing field, so ints start at 0, strings at null and isopen at false. Because
        /// deserialization also goes through here, the constructor hook runs for every record read
        /// from a stream, not only for objects built in code.
        /// </summary>
        public DanceSongInfo()
        {
            // With no constructor hook the Lua table stays null, and any accessor hook assigned
            // later is invoked with a null table for this instance.
            if (_c__Hotfix0_ctor != null)
            {
                // The hook receives the new object and returns the table that each later hook call
                // on this instance is given. It is stored only here and never replaced elsewhere
                // in this class.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Stays 0 until assigned, since the constructor sets nothing.
        /// </summary>
        private int _id;
        /// <summary>
        /// Tag 1 with varint wire type gives key byte (1 &lt;&lt; 3) | 0 = 0x08. TwosComplement
        /// writes the int as a plain varint, so 300 becomes 0xAC 0x02, while a negative value is
        /// sign-extended to 64 bits and costs ten bytes. IsRequired = true makes protobuf-net write
        /// it even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // While the getter delegate is non-null it alone supplies the result and _id is not
            // read. The null check runs on every read, so assigning or clearing the static
            // delegate changes behaviour for all instances at once, including ones built earlier.
            get { if (__Hotfix0_get_id != null) { return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable); } return _id; }
            // An assigned setter hook takes the value and returns early, leaving _id unchanged.
            // Getter and setter hooks are checked separately, so with only the setter hook
            // assigned a later read still returns the old field value.
            set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value); return; } _id = value; }
        }

        /// <summary>
        /// Starts as null because the constructor leaves it alone.
        /// </summary>
        private string _name;
        /// <summary>
        /// Tag 2 with length-delimited wire type 2 gives key (2 &lt;&lt; 3) | 2 = 0x12. The string
        /// follows as its UTF-8 byte count and then its bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            // String getter hooks all share one delegate type and string setter hooks share
            // another, so name, desc and model use the same Lua call shapes.
            get { if (__Hotfix0_get_name != null) { return __Hotfix0_get_name.Invoke(__Hotfix_xluaStateTable); } return _name; }
            set { if (__Hotfix0_set_name != null) { __Hotfix0_set_name.Invoke(__Hotfix_xluaStateTable, value); return; } _name = value; }
        }

        private string _desc;
        /// <summary>
        /// Tag 3 gives key (3 &lt;&lt; 3) | 2 = 0x1A. Like name, the value is null until set or
        /// read from a stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { if (__Hotfix0_get_desc != null) { return __Hotfix0_get_desc.Invoke(__Hotfix_xluaStateTable); } return _desc; }
            set { if (__Hotfix0_set_desc != null) { __Hotfix0_set_desc.Invoke(__Hotfix_xluaStateTable, value); return; } _desc = value; }
        }

        private int _duration;
        /// <summary>
        /// Tag 4 gives key 0x20. No unit or range is enforced; any int is stored and written as
        /// given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duration
        {
            // Same rule as every int property: the hook result wins over _duration whenever the
            // static getter delegate is non-null.
            get { if (__Hotfix0_get_duration != null) { return __Hotfix0_get_duration.Invoke(__Hotfix_xluaStateTable); } return _duration; }
            set { if (__Hotfix0_set_duration != null) { __Hotfix0_set_duration.Invoke(__Hotfix_xluaStateTable, value); return; } _duration = value; }
        }

        private int _bpm;
        /// <summary>
        /// Tag 5 gives key 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"bpm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bpm
        {
            get { if (__Hotfix0_get_bpm != null) { return __Hotfix0_get_bpm.Invoke(__Hotfix_xluaStateTable); } return _bpm; }
            // No range check is made, so zero and negative values are accepted. On the wire they
            // cost one byte and ten bytes respectively.
            set { if (__Hotfix0_set_bpm != null) { __Hotfix0_set_bpm.Invoke(__Hotfix_xluaStateTable, value); return; } _bpm = value; }
        }

        private int _bq;
        /// <summary>
        /// Tag 6 gives key 0x30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"bq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bq
        {
            get { if (__Hotfix0_get_bq != null) { return __Hotfix0_get_bq.Invoke(__Hotfix_xluaStateTable); } return _bq; }
            set { if (__Hotfix0_set_bq != null) { __Hotfix0_set_bq.Invoke(__Hotfix_xluaStateTable, value); return; } _bq = value; }
        }

        private string _model;
        /// <summary>
        /// Tag 7 with wire type 2 gives key (7 &lt;&lt; 3) | 2 = 58, that is 0x3A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string model
        {
            get { if (__Hotfix0_get_model != null) { return __Hotfix0_get_model.Invoke(__Hotfix_xluaStateTable); } return _model; }
            set { if (__Hotfix0_set_model != null) { __Hotfix0_set_model.Invoke(__Hotfix_xluaStateTable, value); return; } _model = value; }
        }

        private int _jinyue_e;
        /// <summary>
        /// Tags 8 to 19 hold twelve ints in four groups of three, each group ending in _e, _n and
        /// _h. Tag 8 gives key 0x40.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"jinyue_e", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jinyue_e
        {
            get { if (__Hotfix0_get_jinyue_e != null) { return __Hotfix0_get_jinyue_e.Invoke(__Hotfix_xluaStateTable); } return _jinyue_e; }
            set { if (__Hotfix0_set_jinyue_e != null) { __Hotfix0_set_jinyue_e.Invoke(__Hotfix_xluaStateTable, value); return; } _jinyue_e = value; }
        }

        private int _jinyue_n;
        /// <summary>
        /// Tag 9 gives key 0x48.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"jinyue_n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jinyue_n
        {
            get { if (__Hotfix0_get_jinyue_n != null) { return __Hotfix0_get_jinyue_n.Invoke(__Hotfix_xluaStateTable); } return _jinyue_n; }
            set { if (__Hotfix0_set_jinyue_n != null) { __Hotfix0_set_jinyue_n.Invoke(__Hotfix_xluaStateTable, value); return; } _jinyue_n = value; }
        }

        private int _jinyue_h;
        /// <summary>
        /// Tag 10 gives key 0x50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"jinyue_h", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jinyue_h
        {
            get { if (__Hotfix0_get_jinyue_h != null) { return __Hotfix0_get_jinyue_h.Invoke(__Hotfix_xluaStateTable); } return _jinyue_h; }
            set { if (__Hotfix0_set_jinyue_h != null) { __Hotfix0_set_jinyue_h.Invoke(__Hotfix_xluaStateTable, value); return; } _jinyue_h = value; }
        }

        private int _jingdian_e;
        /// <summary>
        /// Tag 11 gives key 0x58.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"jingdian_e", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jingdian_e
        {
            get { if (__Hotfix0_get_jingdian_e != null) { return __Hotfix0_get_jingdian_e.Invoke(__Hotfix_xluaStateTable); } return _jingdian_e; }
            set { if (__Hotfix0_set_jingdian_e != null) { __Hotfix0_set_jingdian_e.Invoke(__Hotfix_xluaStateTable, value); return; } _jingdian_e = value; }
        }

        private int _jingdian_n;
        /// <summary>
        /// Tag 12 gives key 0x60.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"jingdian_n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jingdian_n
        {
            get { if (__Hotfix0_get_jingdian_n != null) { return __Hotfix0_get_jingdian_n.Invoke(__Hotfix_xluaStateTable); } return _jingdian_n; }
            set { if (__Hotfix0_set_jingdian_n != null) { __Hotfix0_set_jingdian_n.Invoke(__Hotfix_xluaStateTable, value); return; } _jingdian_n = value; }
        }

        private int _jingdian_h;
        /// <summary>
        /// Tag 13 gives key 0x68.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"jingdian_h", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jingdian_h
        {
            get { if (__Hotfix0_get_jingdian_h != null) { return __Hotfix0_get_jingdian_h.Invoke(__Hotfix_xluaStateTable); } return _jingdian_h; }
            set { if (__Hotfix0_set_jingdian_h != null) { __Hotfix0_set_jingdian_h.Invoke(__Hotfix_xluaStateTable, value); return; } _jingdian_h = value; }
        }

        private int _taigu_e;
        /// <summary>
        /// Tag 14 gives key 0x70.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"taigu_e", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taigu_e
        {
            get { if (__Hotfix0_get_taigu_e != null) { return __Hotfix0_get_taigu_e.Invoke(__Hotfix_xluaStateTable); } return _taigu_e; }
            set { if (__Hotfix0_set_taigu_e != null) { __Hotfix0_set_taigu_e.Invoke(__Hotfix_xluaStateTable, value); return; } _taigu_e = value; }
        }

        private int _taigu_n;
        /// <summary>
        /// Tag 15 is the last tag whose varint key fits in one byte: (15 &lt;&lt; 3) | 0 = 120.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"taigu_n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taigu_n
        {
            get { if (__Hotfix0_get_taigu_n != null) { return __Hotfix0_get_taigu_n.Invoke(__Hotfix_xluaStateTable); } return _taigu_n; }
            set { if (__Hotfix0_set_taigu_n != null) { __Hotfix0_set_taigu_n.Invoke(__Hotfix_xluaStateTable, value); return; } _taigu_n = value; }
        }

        private int _taigu_h;
        /// <summary>
        /// From tag 16 on the key is 128 or more and needs two varint bytes: (16 &lt;&lt; 3) = 128
        /// encodes as 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"taigu_h", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taigu_h
        {
            get { if (__Hotfix0_get_taigu_h != null) { return __Hotfix0_get_taigu_h.Invoke(__Hotfix_xluaStateTable); } return _taigu_h; }
            set { if (__Hotfix0_set_taigu_h != null) { __Hotfix0_set_taigu_h.Invoke(__Hotfix_xluaStateTable, value); return; } _taigu_h = value; }
        }

        private int _paopao_e;
        /// <summary>
        /// Tag 17 gives key 136, encoded 0x88 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"paopao_e", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopao_e
        {
            get { if (__Hotfix0_get_paopao_e != null) { return __Hotfix0_get_paopao_e.Invoke(__Hotfix_xluaStateTable); } return _paopao_e; }
            set { if (__Hotfix0_set_paopao_e != null) { __Hotfix0_set_paopao_e.Invoke(__Hotfix_xluaStateTable, value); return; } _paopao_e = value; }
        }

        private int _paopao_n;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"paopao_n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopao_n
        {
            get { if (__Hotfix0_get_paopao_n != null) { return __Hotfix0_get_paopao_n.Invoke(__Hotfix_xluaStateTable); } return _paopao_n; }
            set { if (__Hotfix0_set_paopao_n != null) { __Hotfix0_set_paopao_n.Invoke(__Hotfix_xluaStateTable, value); return; } _paopao_n = value; }
        }

        private int _paopao_h;
        /// <summary>
        /// Tag 19 closes the first group of twelve. Its matching _level member sits 15 tags later
        /// at 34.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"paopao_h", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopao_h
        {
            get { if (__Hotfix0_get_paopao_h != null) { return __Hotfix0_get_paopao_h.Invoke(__Hotfix_xluaStateTable); } return _paopao_h; }
            set { if (__Hotfix0_set_paopao_h != null) { __Hotfix0_set_paopao_h.Invoke(__Hotfix_xluaStateTable, value); return; } _paopao_h = value; }
        }

        private bool _isopen;
        /// <summary>
        /// Default format writes a bool as varint 0 or 1. Tag 20 gives key 160, encoded 0xA0 0x01,
        /// so with IsRequired this member always costs three bytes, false included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"isopen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isopen
        {
            // Bool hooks use their own delegate pair because the value type differs from the int
            // and string accessors.
            get { if (__Hotfix0_get_isopen != null) { return __Hotfix0_get_isopen.Invoke(__Hotfix_xluaStateTable); } return _isopen; }
            set { if (__Hotfix0_set_isopen != null) { __Hotfix0_set_isopen.Invoke(__Hotfix_xluaStateTable, value); return; } _isopen = value; }
        }

        private int _point;
        /// <summary>
        /// Tag 21 gives key 168, encoded 0xA8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int point
        {
            get { if (__Hotfix0_get_point != null) { return __Hotfix0_get_point.Invoke(__Hotfix_xluaStateTable); } return _point; }
            set { if (__Hotfix0_set_point != null) { __Hotfix0_set_point.Invoke(__Hotfix_xluaStateTable, value); return; } _point = value; }
        }

        private int _meter;
        /// <summary>
        /// Tag 22 gives key 176, encoded 0xB0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"meter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int meter
        {
            get { if (__Hotfix0_get_meter != null) { return __Hotfix0_get_meter.Invoke(__Hotfix_xluaStateTable); } return _meter; }
            set { if (__Hotfix0_set_meter != null) { __Hotfix0_set_meter.Invoke(__Hotfix_xluaStateTable, value); return; } _meter = value; }
        }

        private int _jinyue_e_level;
        /// <summary>
        /// The _level members take tags 23 to 34 in the same group and _e, _n, _h order as tags 8
        /// to 19, each shifted by 15. For example, jinyue_e is 8 and jinyue_e_level is 23.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"jinyue_e_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jinyue_e_level
        {
            get { if (__Hotfix0_get_jinyue_e_level != null) { return __Hotfix0_get_jinyue_e_level.Invoke(__Hotfix_xluaStateTable); } return _jinyue_e_level; }
            set { if (__Hotfix0_set_jinyue_e_level != null) { __Hotfix0_set_jinyue_e_level.Invoke(__Hotfix_xluaStateTable, value); return; } _jinyue_e_level = value; }
        }

        private int _jinyue_n_level;
        /// <summary>
        /// Tag 24 matches jinyue_n at tag 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"jinyue_n_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jinyue_n_level
        {
            get { if (__Hotfix0_get_jinyue_n_level != null) { return __Hotfix0_get_jinyue_n_level.Invoke(__Hotfix_xluaStateTable); } return _jinyue_n_level; }
            set { if (__Hotfix0_set_jinyue_n_level != null) { __Hotfix0_set_jinyue_n_level.Invoke(__Hotfix_xluaStateTable, value); return; } _jinyue_n_level = value; }
        }

        private int _jinyue_h_level;
        /// <summary>
        /// Tag 25 matches jinyue_h at tag 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"jinyue_h_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jinyue_h_level
        {
            get { if (__Hotfix0_get_jinyue_h_level != null) { return __Hotfix0_get_jinyue_h_level.Invoke(__Hotfix_xluaStateTable); } return _jinyue_h_level; }
            set { if (__Hotfix0_set_jinyue_h_level != null) { __Hotfix0_set_jinyue_h_level.Invoke(__Hotfix_xluaStateTable, value); return; } _jinyue_h_level = value; }
        }

        private int _jingdian_e_level;
        /// <summary>
        /// Tag 26 matches jingdian_e at tag 11.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"jingdian_e_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jingdian_e_level
        {
            get { if (__Hotfix0_get_jingdian_e_level != null) { return __Hotfix0_get_jingdian_e_level.Invoke(__Hotfix_xluaStateTable); } return _jingdian_e_level; }
            set { if (__Hotfix0_set_jingdian_e_level != null) { __Hotfix0_set_jingdian_e_level.Invoke(__Hotfix_xluaStateTable, value); return; } _jingdian_e_level = value; }
        }

        private int _jingdian_n_level;
        /// <summary>
        /// Tag 27 matches jingdian_n at tag 12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"jingdian_n_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jingdian_n_level
        {
            get { if (__Hotfix0_get_jingdian_n_level != null) { return __Hotfix0_get_jingdian_n_level.Invoke(__Hotfix_xluaStateTable); } return _jingdian_n_level; }
            set { if (__Hotfix0_set_jingdian_n_level != null) { __Hotfix0_set_jingdian_n_level.Invoke(__Hotfix_xluaStateTable, value); return; } _jingdian_n_level = value; }
        }

        private int _jingdian_h_level;
        /// <summary>
        /// Tag 28 matches jingdian_h at tag 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"jingdian_h_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jingdian_h_level
        {
            get { if (__Hotfix0_get_jingdian_h_level != null) { return __Hotfix0_get_jingdian_h_level.Invoke(__Hotfix_xluaStateTable); } return _jingdian_h_level; }
            set { if (__Hotfix0_set_jingdian_h_level != null) { __Hotfix0_set_jingdian_h_level.Invoke(__Hotfix_xluaStateTable, value); return; } _jingdian_h_level = value; }
        }

        private int _taigu_e_level;
        /// <summary>
        /// Tag 29 matches taigu_e at tag 14.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"taigu_e_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taigu_e_level
        {
            get { if (__Hotfix0_get_taigu_e_level != null) { return __Hotfix0_get_taigu_e_level.Invoke(__Hotfix_xluaStateTable); } return _taigu_e_level; }
            set { if (__Hotfix0_set_taigu_e_level != null) { __Hotfix0_set_taigu_e_level.Invoke(__Hotfix_xluaStateTable, value); return; } _taigu_e_level = value; }
        }

        private int _taigu_n_level;
        /// <summary>
        /// Tag 30 matches taigu_n at tag 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"taigu_n_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taigu_n_level
        {
            get { if (__Hotfix0_get_taigu_n_level != null) { return __Hotfix0_get_taigu_n_level.Invoke(__Hotfix_xluaStateTable); } return _taigu_n_level; }
            set { if (__Hotfix0_set_taigu_n_level != null) { __Hotfix0_set_taigu_n_level.Invoke(__Hotfix_xluaStateTable, value); return; } _taigu_n_level = value; }
        }

        private int _taigu_h_level;
        /// <summary>
        /// Tag 31 matches taigu_h at tag 16.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"taigu_h_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taigu_h_level
        {
            get { if (__Hotfix0_get_taigu_h_level != null) { return __Hotfix0_get_taigu_h_level.Invoke(__Hotfix_xluaStateTable); } return _taigu_h_level; }
            set { if (__Hotfix0_set_taigu_h_level != null) { __Hotfix0_set_taigu_h_level.Invoke(__Hotfix_xluaStateTable, value); return; } _taigu_h_level = value; }
        }

        private int _paopao_e_level;
        /// <summary>
        /// Tag 32 matches paopao_e at tag 17.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"paopao_e_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopao_e_level
        {
            get { if (__Hotfix0_get_paopao_e_level != null) { return __Hotfix0_get_paopao_e_level.Invoke(__Hotfix_xluaStateTable); } return _paopao_e_level; }
            set { if (__Hotfix0_set_paopao_e_level != null) { __Hotfix0_set_paopao_e_level.Invoke(__Hotfix_xluaStateTable, value); return; } _paopao_e_level = value; }
        }

        private int _paopao_n_level;
        /// <summary>
        /// Tag 33 matches paopao_n at tag 18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"paopao_n_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopao_n_level
        {
            get { if (__Hotfix0_get_paopao_n_level != null) { return __Hotfix0_get_paopao_n_level.Invoke(__Hotfix_xluaStateTable); } return _paopao_n_level; }
            set { if (__Hotfix0_set_paopao_n_level != null) { __Hotfix0_set_paopao_n_level.Invoke(__Hotfix_xluaStateTable, value); return; } _paopao_n_level = value; }
        }

        private int _paopao_h_level;
        /// <summary>
        /// Tag 34 matches paopao_h at tag 19.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"paopao_h_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopao_h_level
        {
            get { if (__Hotfix0_get_paopao_h_level != null) { return __Hotfix0_get_paopao_h_level.Invoke(__Hotfix_xluaStateTable); } return _paopao_h_level; }
            set { if (__Hotfix0_set_paopao_h_level != null) { __Hotfix0_set_paopao_h_level.Invoke(__Hotfix_xluaStateTable, value); return; } _paopao_h_level = value; }
        }

        private int _start;
        /// <summary>
        /// Tag 35 gives key 280, encoded 0x98 0x02 because 280 = 2 * 128 + 24.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int start
        {
            get { if (__Hotfix0_get_start != null) { return __Hotfix0_get_start.Invoke(__Hotfix_xluaStateTable); } return _start; }
            // No check ties start to end, so the setters accept an end below start.
            set { if (__Hotfix0_set_start != null) { __Hotfix0_set_start.Invoke(__Hotfix_xluaStateTable, value); return; } _start = value; }
        }

        private int _end;
        /// <summary>
        /// Tag 36 gives key 288, encoded 0xA0 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end
        {
            get { if (__Hotfix0_get_end != null) { return __Hotfix0_get_end.Invoke(__Hotfix_xluaStateTable); } return _end; }
            set { if (__Hotfix0_set_end != null) { __Hotfix0_set_end.Invoke(__Hotfix_xluaStateTable, value); return; } _end = value; }
        }

        private int _order;
        /// <summary>
        /// Tag 37 gives key 296, encoded 0xA8 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int order
        {
            get { if (__Hotfix0_get_order != null) { return __Hotfix0_get_order.Invoke(__Hotfix_xluaStateTable); } return _order; }
            set { if (__Hotfix0_set_order != null) { __Hotfix0_set_order.Invoke(__Hotfix_xluaStateTable, value); return; } _order = value; }
        }

        private int _bgm;
        /// <summary>
        /// This is the only member with IsRequired = false. With DefaultValue 0, protobuf-net skips
        /// writing bgm when it is 0, and a stream without tag 38 leaves _bgm at 0, so an absent
        /// value and an explicit 0 read back the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"bgm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bgm
        {
            // A getter hook can still return non-zero for a record that carried no tag 38, since
            // the hook replaces the field read entirely.
            get { if (__Hotfix0_get_bgm != null) { return __Hotfix0_get_bgm.Invoke(__Hotfix_xluaStateTable); } return _bgm; }
            set { if (__Hotfix0_set_bgm != null) { __Hotfix0_set_bgm.Invoke(__Hotfix_xluaStateTable, value); return; } _bgm = value; }
        }
        /// <summary>
        /// Holds fields read from a stream whose tags this contract does not declare, so they can
        /// be written back out. It stays null until something asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference, which is how protobuf-net calls it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // An assigned hook replaces the lookup entirely and extensionObject is left untouched,
            // so unknown fields then live wherever the hook keeps them.
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Returns the stored object. When createIfMissing is true and none exists, it first
            // creates one and stores it through the ref. With false and nothing stored it returns
            // null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
      /// <summary>
      /// Per-instance Lua state, set only by the constructor hook. Every accessor hook and the
      /// extension hook get it as their first argument, so hooks can tell instances apart.
      /// </summary>
      private XLua.LuaTable __Hotfix_xluaStateTable;
      /// <summary>
      /// Static, so one assignment affects construction of every later instance. Instances that
      /// already exist keep the table, or null, they received when built.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      /// <summary>
      /// Accessor hooks are static and shared by all instances, and each starts as null, so by
      /// default every property reads and writes its own backing field. All int getters share one
      /// delegate type and all int setters another.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_desc = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_desc = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_duration = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_duration = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bpm = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bpm = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bq = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bq = null;
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_model = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_model = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jinyue_e = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jinyue_e = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jinyue_n = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jinyue_n = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jinyue_h = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jinyue_h = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jingdian_e = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jingdian_e = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jingdian_n = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jingdian_n = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jingdian_h = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jingdian_h = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taigu_e = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taigu_e = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taigu_n = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taigu_n = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taigu_h = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taigu_h = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_paopao_e = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_paopao_e = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_paopao_n = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_paopao_n = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_paopao_h = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_paopao_h = null;
      /// <summary>
      /// The bool getter and setter are the only accessors using this delegate pair.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isopen = null;
      private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isopen = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_point = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_point = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_meter = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_meter = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jinyue_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jinyue_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jinyue_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jinyue_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jinyue_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jinyue_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jingdian_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jingdian_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jingdian_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jingdian_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jingdian_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jingdian_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taigu_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taigu_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taigu_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taigu_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taigu_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taigu_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_paopao_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_paopao_e_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_paopao_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_paopao_n_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_paopao_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_paopao_h_level = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_start = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_start = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_end = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_end = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_order = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_order = null;
      /// <summary>
      /// Like every accessor hook, a non-null value here overrides the default-0 behaviour of bgm
      /// for all instances.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bgm = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bgm = null;
      /// <summary>
      /// Signature matches GetExtensionObject: it takes the Lua table and createIfMissing and
      /// returns the extension object in place of the local lookup.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    }
    #pragma warning restore CS1591, CS0612, CS3021, IDE1006
}
