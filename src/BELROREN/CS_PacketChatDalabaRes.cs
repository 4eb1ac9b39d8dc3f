/*
 * Defines a protobuf-net message with the same members, tags, defaults and hook layout as
 * CS_PacketChatDalabaHenguRes, differing only in its contract name. Each property first checks its
 * static XLua hotfix delegate and, if it is set, forwards the call with the instance's Lua table;
 * otherwise it reads or writes the private field. The serializer reaches the values through these
 * properties, so hooks shape both writing and reading. The constructor sets the non-zero and
 * string defaults, then lets the constructor hook build the Lua table. Field defaults match the
 * DefaultValue attributes so omitted values round-trip unchanged.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

    /// <summary>
    /// The contract name is what distinguishes this type from the identically shaped Hengu
    /// response; IExtensible keeps unknown-tag fields in extensionObject.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketChatDalabaRes")]
    public class CS_PacketChatDalabaRes : IExtensible
    {
        /// <summary>
        /// Backing fields used only while the matching static hook is null; once a hook is
        /// installed, writes go to the hook and these fields are left as they were.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _sourcesn;
        private string _sourcenick;
        private GENDER _gender;
        private int _level;
        private int _icon;
        private string _url;
        private string _urlmd5;
        private string _content;
        private int _pencode;
        private int _bgcode;
        private int _viplevel;
        private int _type;
        private int _remainsec;
        /// <summary>
        /// Unknown-field storage, null until GetExtensionObject asks for creation.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Lua state passed to every hook; filled only if the constructor hook was present when
        /// this instance was built, otherwise null.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hooks are shared across all instances; each one replaces exactly one member, and
        /// the delegate type depends only on the member's signature, so int getters share one type
        /// and string setters another.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick;
        private static __Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
        private static __Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_url;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_url;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_urlmd5;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_urlmd5;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pencode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pencode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_bgcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_bgcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// Defaults are written before the constructor hook runs, so the hook sees an object
        /// already in its default state.
        /// </summary>
        public CS_PacketChatDalabaRes()
        {
            // Empty strings rather than null keep a fresh message consistent with the
            // DefaultValue("") attributes.
            this._sourcenick = string.Empty;
            this._gender = GENDER.GENDER_MALE;
            this._url = string.Empty;
            this._urlmd5 = string.Empty;
            this._content = string.Empty;
            // 10001 and 20001 are the same numbers as the attributes 0x2711 and 0x4e21 below; both
            // places must change together, or an omitted pencode or bgcode would read back as a
            // different value than was sent.
            this._pencode = 10001;
            this._bgcode = 20001;
            // Whatever the constructor hook returns is kept as the instance's Lua table; without
            // it the table is null for the object's whole life.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Required tags 1 to 3 are always written by protobuf-net, even when they hold the zero
        /// enum value.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // With a getter hook set, the value comes solely from Lua and _id1 is ignored.
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    // The early return after the hook means _id1 is not updated; removing the hook
                    // later exposes whatever _id1 held before.
                    __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }

        /// <summary>
        /// res closes the required block; the members from tag 4 on are optional.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._res = value;
            }
        }

        /// <summary>
        /// With DefaultValue(0), a sourcesn of 0 is left off the wire and a reader keeps the
        /// field's initial 0.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="sourcesn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int sourcesn
        {
            get
            {
                if (__Hotfix0_get_sourcesn != null)
                {
                    return __Hotfix0_get_sourcesn.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._sourcesn;
            }
            set
            {
                if (__Hotfix0_set_sourcesn != null)
                {
                    __Hotfix0_set_sourcesn.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._sourcesn = value;
            }
        }

        /// <summary>
        /// An empty sourcenick equals the attribute default and is not written; a missing one reads
        /// back as the constructor's string.Empty.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="sourcenick", DataFormat=DataFormat.Default)]
        public string sourcenick
        {
            get
            {
                if (__Hotfix0_get_sourcenick != null)
                {
                    return __Hotfix0_get_sourcenick.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._sourcenick;
            }
            set
            {
                if (__Hotfix0_set_sourcenick != null)
                {
                    __Hotfix0_set_sourcenick.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                // No null check on assignment, so a null stored here comes back as null from the
                // getter rather than "".
                this._sourcenick = value;
            }
        }

        /// <summary>
        /// GENDER_MALE is both the attribute default and the constructor value, so that value is
        /// omitted on write and restored on read.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="gender", DataFormat=DataFormat.TwosComplement), DefaultValue(GENDER.GENDER_MALE)]
        public GENDER gender
        {
            get
            {
                if (__Hotfix0_get_gender != null)
                {
                    return __Hotfix0_get_gender.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._gender;
            }
            set
            {
                if (__Hotfix0_set_gender != null)
                {
                    __Hotfix0_set_gender.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._gender = value;
            }
        }

        /// <summary>
        /// level, like icon below, is not sent when 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                if (__Hotfix0_get_level != null)
                {
                    return __Hotfix0_get_level.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._level;
            }
            set
            {
                if (__Hotfix0_set_level != null)
                {
                    __Hotfix0_set_level.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._level = value;
            }
        }

        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement)]
        public int icon
        {
            get
            {
                if (__Hotfix0_get_icon != null)
                {
                    return __Hotfix0_get_icon.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._icon;
            }
            set
            {
                if (__Hotfix0_set_icon != null)
                {
                    __Hotfix0_set_icon.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._icon = value;
            }
        }

        /// <summary>
        /// url and urlmd5 are stored and sent independently; no code here ties one to the other.
        /// </summary>
        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="url", DataFormat=DataFormat.Default)]
        public string url
        {
            get
            {
                if (__Hotfix0_get_url != null)
                {
                    return __Hotfix0_get_url.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._url;
            }
            set
            {
                if (__Hotfix0_set_url != null)
                {
                    __Hotfix0_set_url.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._url = value;
            }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="urlmd5", DataFormat=DataFormat.Default)]
        public string urlmd5
        {
            get
            {
                if (__Hotfix0_get_urlmd5 != null)
                {
                    return __Hotfix0_get_urlmd5.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._urlmd5;
            }
            set
            {
                if (__Hotfix0_set_urlmd5 != null)
                {
                    __Hotfix0_set_urlmd5.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._urlmd5 = value;
            }
        }

        /// <summary>
        /// content is encoded as a length-prefixed UTF-8 string, the protobuf default for strings.
        /// </summary>
        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="content", DataFormat=DataFormat.Default)]
        public string content
        {
            get
            {
                if (__Hotfix0_get_content != null)
                {
                    return __Hotfix0_get_content.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._content;
            }
            set
            {
                if (__Hotfix0_set_content != null)
                {
                    __Hotfix0_set_content.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._content = value;
            }
        }

        /// <summary>
        /// 0x2711 equals 10001; a pencode of 10001 is not written, and a reader gets 10001 from the
        /// constructor.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="pencode", DataFormat=DataFormat.TwosComplement), DefaultValue(0x2711)]
        public int pencode
        {
            get
            {
                if (__Hotfix0_get_pencode != null)
                {
                    return __Hotfix0_get_pencode.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._pencode;
            }
            set
            {
                if (__Hotfix0_set_pencode != null)
                {
                    __Hotfix0_set_pencode.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._pencode = value;
            }
        }

        /// <summary>
        /// 0x4e21 equals 20001, matching the constructor, so the same omit-on-default rule applies
        /// as for pencode.
        /// </summary>
        [DefaultValue(0x4e21), ProtoMember(13, IsRequired=false, Name="bgcode", DataFormat=DataFormat.TwosComplement)]
        public int bgcode
        {
            get
            {
                if (__Hotfix0_get_bgcode != null)
                {
                    return __Hotfix0_get_bgcode.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._bgcode;
            }
            set
            {
                if (__Hotfix0_set_bgcode != null)
                {
                    __Hotfix0_set_bgcode.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._bgcode = value;
            }
        }

        /// <summary>
        /// As a TwosComplement varint, a negative viplevel costs ten bytes, while 0 costs nothing
        /// because it matches DefaultValue.
        /// </summary>
        [ProtoMember(14, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int viplevel
        {
            get
            {
                if (__Hotfix0_get_viplevel != null)
                {
                    return __Hotfix0_get_viplevel.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._viplevel;
            }
            set
            {
                if (__Hotfix0_set_viplevel != null)
                {
                    __Hotfix0_set_viplevel.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._viplevel = value;
            }
        }

        /// <summary>
        /// type accepts any int; nothing here limits its range.
        /// </summary>
        [DefaultValue(0), ProtoMember(15, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                if (__Hotfix0_get_type != null)
                {
                    return __Hotfix0_get_type.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if (__Hotfix0_set_type != null)
                {
                    __Hotfix0_set_type.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._type = value;
            }
        }

        /// <summary>
        /// 0x10 is tag 16, the last of a gap-free 1 to 16 sequence; a new member needs an unused
        /// tag.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, Name="remainsec", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int remainsec
        {
            get
            {
                if (__Hotfix0_get_remainsec != null)
                {
                    return __Hotfix0_get_remainsec.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._remainsec;
            }
            set
            {
                if (__Hotfix0_set_remainsec != null)
                {
                    __Hotfix0_set_remainsec.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._remainsec = value;
            }
        }

        /// <summary>
        /// protobuf-net calls this to reach unknown-field storage; a set hook takes over
        /// completely, receiving the createIfMissing flag.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // The library creates the extension in extensionObject only when createIfMissing is
            // true; otherwise it returns the current value, which may be null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
