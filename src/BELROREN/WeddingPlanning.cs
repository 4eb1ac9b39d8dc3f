#pragma warning disable 114
#pragma warning disable 472
#pragma warning disable 414
using System;
using UnityEngine;
using XLua;
using Type = System.Type;


namespace BELROREN {
    /// <summary>
    /// Protobuf-net contract for one sound setting. Members are matched on the wire by field number
    /// (1 to 4), not by name. Every accessor first checks a static xLua hook and falls back to the
    /// private field only when that hook is null.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"VideoSoundSet")]
    public class VideoSoundSet : ProtoBuf.IExtensible {

        /// <summary>
        /// These backing fields hold state only while the matching hook is null. With a hook
        /// installed, reads and writes go to Lua, and the field keeps whatever it last held.
        /// </summary>
        private string _id;
        private float _mini_val;
        private float _max_val;
        private float _default_val;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua state. It is assigned only in the constructor, and only when the
        /// constructor hook is set. Every other hook gets it as its first argument, so instances
        /// built before that hook was installed pass null.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// The hook fields are static, so installing one changes the behaviour of every instance of
        /// this class at once, including existing ones.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;

        public VideoSoundSet () : base()
        {
            // Starting at the empty string matches DefaultValue(""). Protobuf-net leaves a member
            // off the wire when it equals its declared default, so an unset id serializes to
            // nothing and still reads back as "".
            _id = string.Empty;

            {
                
                // This runs after the field initialisation above, so a Lua constructor sees id
                // already set to "". Its return value becomes the state table, and that replaces
                // null.
                if(_c__Hotfix0_ctor != null)
                {
                    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
                }
            }

        }

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_id = null;
        /// <summary>
        /// Field number 1 is the identity in serialized data. Renumbering breaks reading data
        /// written earlier; renaming the property does not. Because the attributes sit on the
        /// property, protobuf-net reads and writes through these accessors, so an installed hook
        /// also decides what is serialized and where parsed values go.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string id
        {
            get {
                if(__Hotfix0_get_id != null) {
                    // The backing field is not consulted on this path.
                    return __Hotfix0_get_id(__Hotfix_xluaStateTable);
                } else
                {
                    return this._id;
                }
            }
            set {
                if(__Hotfix0_set_id != null) {
                    // The value goes only to Lua, and _id is left unchanged.
                    __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._id = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_id = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_mini_val = null;
        /// <summary>
        /// FixedSize stores the float as a fixed 4-byte value. Changing the DataFormat changes the
        /// wire encoding, and existing data would no longer read back correctly.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"mini_val", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float mini_val
        {
            get {
                if(__Hotfix0_get_mini_val != null) {
                    return __Hotfix0_get_mini_val(__Hotfix_xluaStateTable);
                } else
                {
                    return this._mini_val;
                }
            }
            set {
                if(__Hotfix0_set_mini_val != null) {
                    __Hotfix0_set_mini_val(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._mini_val = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_mini_val = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_max_val = null;
        /// <summary>
        /// Nothing here checks mini_val against max_val. Any two floats, in either order, are
        /// stored and serialized as given.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"max_val", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float max_val
        {
            get {
                if(__Hotfix0_get_max_val != null) {
                    return __Hotfix0_get_max_val(__Hotfix_xluaStateTable);
                } else
                {
                    return this._max_val;
                }
            }
            set {
                if(__Hotfix0_set_max_val != null) {
                    __Hotfix0_set_max_val(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._max_val = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_max_val = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_default_val = null;
        /// <summary>
        /// No check keeps default_val inside mini_val..max_val; for example, 5 is kept even when
        /// the range is 0..1. A value of 0 equals the declared default and is left off the wire.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"default_val", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float default_val
        {
            get {
                if(__Hotfix0_get_default_val != null) {
                    return __Hotfix0_get_default_val(__Hotfix_xluaStateTable);
                } else
                {
                    return this._default_val;
                }
            }
            set {
                if(__Hotfix0_set_default_val != null) {
                    __Hotfix0_set_default_val(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._default_val = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_default_val = null;
        /// <summary>
        /// A separate hook slot from the property hooks. While it is set, unknown-field storage is
        /// whatever Lua returns, not extensionObject.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Explicit IExtensible implementation. Protobuf-net calls it to keep fields it has no
        /// member for, so data with unknown field numbers can be written back out unchanged.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {

            if(__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Passing the field by ref lets the helper create the storage on first use when
            // createIfMissing is true. When it is false and nothing has been stored yet, no
            // storage is created.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Contract for an NPC's appearance entry: an id, a name and six int slots on fields 1 to 8. It
    /// follows the same hook-or-field rule as the other classes in this file.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"Weddingnpc")]
    public class Weddingnpc : ProtoBuf.IExtensible {

        private int _id;
        private string _name;
        private int _face;
        private int _hair;
        private int _coat;
        private int _pant;
        private int _one;
        private int _shoes;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;

        public Weddingnpc () : base()
        {
            // Only the string needs an explicit start value. The int fields already start at 0,
            // which equals their declared default, so unset slots are omitted when serialized.
            _name = string.Empty;

            {
                
                if(_c__Hotfix0_ctor != null)
                {
                    // The table returned here is what every hook on this instance later receives.
                    // When the hook is absent it stays null.
                    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
                }
            }

        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
        /// <summary>
        /// TwosComplement writes an int as a plain varint. Small non-negative values take one or
        /// two bytes, but any negative value takes ten.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int id
        {
            get {
                if(__Hotfix0_get_id != null) {
                    return __Hotfix0_get_id(__Hotfix_xluaStateTable);
                } else
                {
                    return this._id;
                }
            }
            set {
                if(__Hotfix0_set_id != null) {
                    __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// The getter and setter hooks for each member are separate slots. A Lua getter can be
        /// installed without a setter, and then writes still land in the backing field while reads
        /// do not see them.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get {
                if(__Hotfix0_get_name != null) {
                    return __Hotfix0_get_name(__Hotfix_xluaStateTable);
                } else
                {
                    return this._name;
                }
            }
            set {
                if(__Hotfix0_set_name != null) {
                    __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._name = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_face = null;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"face", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int face
        {
            get {
                if(__Hotfix0_get_face != null) {
                    return __Hotfix0_get_face(__Hotfix_xluaStateTable);
                } else
                {
                    return this._face;
                }
            }
            set {
                if(__Hotfix0_set_face != null) {
                    __Hotfix0_set_face(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._face = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_face = null;

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_hair = null;
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"hair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int hair
        {
            get {
                if(__Hotfix0_get_hair != null) {
                    return __Hotfix0_get_hair(__Hotfix_xluaStateTable);
                } else
                {
                    return this._hair;
                }
            }
            set {
                if(__Hotfix0_set_hair != null) {
                    __Hotfix0_set_hair(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._hair = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_hair = null;

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coat = null;
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"coat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int coat
        {
            get {
                if(__Hotfix0_get_coat != null) {
                    return __Hotfix0_get_coat(__Hotfix_xluaStateTable);
                } else
                {
                    return this._coat;
                }
            }
            set {
                if(__Hotfix0_set_coat != null) {
                    __Hotfix0_set_coat(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._coat = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coat = null;

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_pant = null;
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"pant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int pant
        {
            get {
                if(__Hotfix0_get_pant != null) {
                    return __Hotfix0_get_pant(__Hotfix_xluaStateTable);
                } else
                {
                    return this._pant;
                }
            }
            set {
                if(__Hotfix0_set_pant != null) {
                    __Hotfix0_set_pant(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._pant = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_pant = null;

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_one = null;
        /// <summary>
        /// Field 7 is named one and is handled exactly like the other int slots.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"one", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int one
        {
            get {
                if(__Hotfix0_get_one != null) {
                    return __Hotfix0_get_one(__Hotfix_xluaStateTable);
                } else
                {
                    return this._one;
                }
            }
            set {
                if(__Hotfix0_set_one != null) {
                    __Hotfix0_set_one(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._one = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_one = null;

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_shoes = null;
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int shoes
        {
            get {
                if(__Hotfix0_get_shoes != null) {
                    return __Hotfix0_get_shoes(__Hotfix_xluaStateTable);
                } else
                {
                    return this._shoes;
                }
            }
            set {
                if(__Hotfix0_set_shoes != null) {
                    __Hotfix0_set_shoes(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._shoes = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_shoes = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {

            if(__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Contract for one wedding step sequence. Each string (talk, the two anims, witness,
    /// groomsman, bridesmaid) is followed by its own float time field, so field numbers alternate
    /// string and float from 2 to 13.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"WeddingPlanning")]
    public class WeddingPlanning : ProtoBuf.IExtensible {

        /// <summary>
        /// Despite its name, this is an int on field 1, encoded as a varint. A 0 value is omitted
        /// when serialized.
        /// </summary>
        private int _name;
        private string _talk;
        private float _time1;
        private string _maleanim;
        private float _time2;
        private string _femaleanim;
        private float _time3;
        private string _witness;
        private float _time4;
        private string _groomsman;
        private float _time5;
        private string _bridesmaid;
        private float _time6;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;

        public WeddingPlanning () : base()
        {
            // All six strings start as "" to match their DefaultValue(""). A freshly built or
            // sparsely parsed instance then never returns null for a field that was absent from
            // the data.
            _talk = string.Empty;
            _maleanim = string.Empty;
            _femaleanim = string.Empty;
            _witness = string.Empty;
            _groomsman = string.Empty;
            _bridesmaid = string.Empty;

            {
                
                // The Lua constructor runs only after all six strings are initialised.
                if(_c__Hotfix0_ctor != null)
                {
                    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
                }
            }

        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_name = null;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int name
        {
            get {
                if(__Hotfix0_get_name != null) {
                    return __Hotfix0_get_name(__Hotfix_xluaStateTable);
                } else
                {
                    return this._name;
                }
            }
            set {
                if(__Hotfix0_set_name != null) {
                    __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._name = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_name = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_talk = null;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string talk
        {
            get {
                if(__Hotfix0_get_talk != null) {
                    return __Hotfix0_get_talk(__Hotfix_xluaStateTable);
                } else
                {
                    return this._talk;
                }
            }
            set {
                if(__Hotfix0_set_talk != null) {
                    __Hotfix0_set_talk(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._talk = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_talk = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time1 = null;
        /// <summary>
        /// The time fields are 4-byte fixed floats. A time of 0 equals the declared default and is
        /// not written, so after a round trip a zero time cannot be told apart from one that was
        /// never set.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"time1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute((float)0)]
        public float time1
        {
            get {
                if(__Hotfix0_get_time1 != null) {
                    return __Hotfix0_get_time1(__Hotfix_xluaStateTable);
                } else
                {
                    return this._time1;
                }
            }
            set {
                if(__Hotfix0_set_time1 != null) {
                    __Hotfix0_set_time1(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._time1 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time1 = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_maleanim = null;
        /// <summary>
        /// Field 4 sits between time1 (3) and time2 (5). The wire order follows the field numbers,
        /// not the order of declaration.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"maleanim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string maleanim
        {
            get {
                if(__Hotfix0_get_maleanim != null) {
                    return __Hotfix0_get_maleanim(__Hotfix_xluaStateTable);
                } else
                {
                    return this._maleanim;
                }
            }
            set {
                if(__Hotfix0_set_maleanim != null) {
                    __Hotfix0_set_maleanim(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._maleanim = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_maleanim = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time2 = null;
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"time2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute((float)0)]
        public float time2
        {
            get {
                if(__Hotfix0_get_time2 != null) {
                    return __Hotfix0_get_time2(__Hotfix_xluaStateTable);
                } else
                {
                    return this._time2;
                }
            }
            set {
                if(__Hotfix0_set_time2 != null) {
                    __Hotfix0_set_time2(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._time2 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time2 = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_femaleanim = null;
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"femaleanim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string femaleanim
        {
            get {
                if(__Hotfix0_get_femaleanim != null) {
                    return __Hotfix0_get_femaleanim(__Hotfix_xluaStateTable);
                } else
                {
                    return this._femaleanim;
                }
            }
            set {
                if(__Hotfix0_set_femaleanim != null) {
                    __Hotfix0_set_femaleanim(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._femaleanim = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_femaleanim = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time3 = null;
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"time3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute((float)0)]
        public float time3
        {
            get {
                if(__Hotfix0_get_time3 != null) {
                    return __Hotfix0_get_time3(__Hotfix_xluaStateTable);
                } else
                {
                    return this._time3;
                }
            }
            set {
                if(__Hotfix0_set_time3 != null) {
                    __Hotfix0_set_time3(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._time3 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time3 = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_witness = null;
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"witness", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string witness
        {
            get {
                if(__Hotfix0_get_witness != null) {
                    return __Hotfix0_get_witness(__Hotfix_xluaStateTable);
                } else
                {
                    return this._witness;
                }
            }
            set {
                if(__Hotfix0_set_witness != null) {
                    __Hotfix0_set_witness(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._witness = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_witness = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time4 = null;
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"time4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute((float)0)]
        public float time4
        {
            get {
                if(__Hotfix0_get_time4 != null) {
                    return __Hotfix0_get_time4(__Hotfix_xluaStateTable);
                } else
                {
                    return this._time4;
                }
            }
            set {
                if(__Hotfix0_set_time4 != null) {
                    __Hotfix0_set_time4(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._time4 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time4 = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_groomsman = null;
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"groomsman", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string groomsman
        {
            get {
                if(__Hotfix0_get_groomsman != null) {
                    return __Hotfix0_get_groomsman(__Hotfix_xluaStateTable);
                } else
                {
                    return this._groomsman;
                }
            }
            set {
                if(__Hotfix0_set_groomsman != null) {
                    __Hotfix0_set_groomsman(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._groomsman = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_groomsman = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time5 = null;
        [ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"time5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute((float)0)]
        public float time5
        {
            get {
                if(__Hotfix0_get_time5 != null) {
                    return __Hotfix0_get_time5(__Hotfix_xluaStateTable);
                } else
                {
                    return this._time5;
                }
            }
            set {
                if(__Hotfix0_set_time5 != null) {
                    __Hotfix0_set_time5(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._time5 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time5 = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_bridesmaid = null;
        [ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"bridesmaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string bridesmaid
        {
            get {
                if(__Hotfix0_get_bridesmaid != null) {
                    return __Hotfix0_get_bridesmaid(__Hotfix_xluaStateTable);
                } else
                {
                    return this._bridesmaid;
                }
            }
            set {
                if(__Hotfix0_set_bridesmaid != null) {
                    __Hotfix0_set_bridesmaid(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._bridesmaid = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_bridesmaid = null;

        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time6 = null;
        [ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"time6", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute((float)0)]
        public float time6
        {
            get {
                if(__Hotfix0_get_time6 != null) {
                    return __Hotfix0_get_time6(__Hotfix_xluaStateTable);
                } else
                {
                    return this._time6;
                }
            }
            set {
                if(__Hotfix0_set_time6 != null) {
                    __Hotfix0_set_time6(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._time6 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time6 = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Same unknown-field handling as the other contracts. The hook, when set, takes over
        /// completely, and extensionObject is never touched on that path.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {

            if(__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Contract describing one UI window: three name strings on fields 1 to 3 and five flags on
    /// fields 4 to 8. Like the other classes, it uses static xLua hooks with backing-field
    /// fallbacks.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"WindowConfig")]
    public class WindowConfig : ProtoBuf.IExtensible {

        private string _winName;
        private string _prefabName;
        private string _rootName;
        private bool _isRecord;
        private bool _isHover;
        private bool _closeDelete;
        private bool _openEffect;
        private bool _useInLua;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;

        public WindowConfig () : base()
        {
            // The three names start as "" so that unset names are omitted from output and read
            // back as "" rather than null.
            _winName = string.Empty;
            _prefabName = string.Empty;
            _rootName = string.Empty;

            {
                
                // The state table is set here or never. No later path assigns
                // __Hotfix_xluaStateTable.
                if(_c__Hotfix0_ctor != null)
                {
                    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
                }
            }

        }

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_winName = null;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"winName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string winName
        {
            get {
                if(__Hotfix0_get_winName != null) {
                    return __Hotfix0_get_winName(__Hotfix_xluaStateTable);
                } else
                {
                    return this._winName;
                }
            }
            set {
                if(__Hotfix0_set_winName != null) {
                    __Hotfix0_set_winName(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._winName = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_winName = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_prefabName = null;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"prefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string prefabName
        {
            get {
                if(__Hotfix0_get_prefabName != null) {
                    return __Hotfix0_get_prefabName(__Hotfix_xluaStateTable);
                } else
                {
                    return this._prefabName;
                }
            }
            set {
                if(__Hotfix0_set_prefabName != null) {
                    __Hotfix0_set_prefabName(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._prefabName = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_prefabName = null;

        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_rootName = null;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"rootName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rootName
        {
            get {
                if(__Hotfix0_get_rootName != null) {
                    return __Hotfix0_get_rootName(__Hotfix_xluaStateTable);
                } else
                {
                    return this._rootName;
                }
            }
            set {
                if(__Hotfix0_set_rootName != null) {
                    __Hotfix0_set_rootName(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._rootName = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_rootName = null;

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isRecord = null;
        /// <summary>
        /// Bools with DataFormat.Default are written as varint 0 or 1. false equals the declared
        /// default and is skipped, so only true flags appear in serialized data.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"isRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isRecord
        {
            get {
                if(__Hotfix0_get_isRecord != null) {
                    return __Hotfix0_get_isRecord(__Hotfix_xluaStateTable);
                } else
                {
                    return this._isRecord;
                }
            }
            set {
                if(__Hotfix0_set_isRecord != null) {
                    __Hotfix0_set_isRecord(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._isRecord = value;
                }
            }
        }

        /// <summary>
        /// Setter hooks for bools share one delegate type, and getters share another. A replacement
        /// must match the (state table, bool) signature used here.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isRecord = null;

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isHover = null;
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"isHover", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isHover
        {
            get {
                if(__Hotfix0_get_isHover != null) {
                    return __Hotfix0_get_isHover(__Hotfix_xluaStateTable);
                } else
                {
                    return this._isHover;
                }
            }
            set {
                if(__Hotfix0_set_isHover != null) {
                    __Hotfix0_set_isHover(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._isHover = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isHover = null;

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_closeDelete = null;
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"closeDelete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool closeDelete
        {
            get {
                if(__Hotfix0_get_closeDelete != null) {
                    return __Hotfix0_get_closeDelete(__Hotfix_xluaStateTable);
                } else
                {
                    return this._closeDelete;
                }
            }
            set {
                if(__Hotfix0_set_closeDelete != null) {
                    __Hotfix0_set_closeDelete(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._closeDelete = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_closeDelete = null;

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_openEffect = null;
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"openEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool openEffect
        {
            get {
                if(__Hotfix0_get_openEffect != null) {
                    return __Hotfix0_get_openEffect(__Hotfix_xluaStateTable);
                } else
                {
                    return this._openEffect;
                }
            }
            set {
                if(__Hotfix0_set_openEffect != null) {
                    __Hotfix0_set_openEffect(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._openEffect = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_openEffect = null;

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_useInLua = null;
        /// <summary>
        /// useInLua is plain data here. No code in this class reads it to change how the class
        /// behaves, and its accessors follow the same hook-or-field rule as the other flags.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"useInLua", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool useInLua
        {
            get {
                if(__Hotfix0_get_useInLua != null) {
                    return __Hotfix0_get_useInLua(__Hotfix_xluaStateTable);
                } else
                {
                    return this._useInLua;
                }
            }
            set {
                if(__Hotfix0_set_useInLua != null) {
                    __Hotfix0_set_useInLua(__Hotfix_xluaStateTable, value);
                } else
                {
                    this._useInLua = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_useInLua = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {

            if(__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // With no hook set, unknown fields for this window go through extensionObject, which
            // is created on demand only when createIfMissing is true.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
