/*
 * Declares protobuf-net message contracts for the BlessList, Bless, BlessInfo and BlessDel
 * request/response pairs. Each message begins with the required id1 and id2 fields at tags 1 and
 * 2, and its own payload fields follow. Every property accessor and the extension accessor first
 * checks a static xLua hotfix delegate for that member. When the delegate is set, the call goes to
 * Lua with the instance's state table; otherwise the private backing field is used. The
 * constructor hook returns that state table, so hook state is per instance, while the hook
 * delegates themselves are shared by every instance of a class.
 */
namespace BELROREN
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;
    using XLua;

    /// <summary>
    /// The contract name is what protobuf-net reports for this type. The numeric tags on the
    /// members, not the property names, decide the wire layout, so renumbering a tag breaks
    /// compatibility with the other side of the connection.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessListReq")]
    public class CS_PacketBlessListReq : IExtensible
    {
        /// <summary>
        /// Backing fields are used only when the matching hotfix delegate is null. A setter hook
        /// does not write them, so a value set through a hook is not visible here unless the getter
        /// is hooked too.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private int _page;
        private int _type;
        /// <summary>
        /// Holds fields that protobuf-net read but could not map to a tag of this contract. It
        /// stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance table returned by the constructor hook and passed to every other hook as
        /// its first argument. It stays null if no constructor hook was installed when this object
        /// was built.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hook slots are shared by all instances and are checked on every access, so
        /// installing or clearing one changes the behaviour of objects that already exist. Delegate
        /// types are matched to each accessor's signature, which is why id1, id2, page and type
        /// reuse the same delegate types across classes.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_page;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_page;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// protobuf-net needs this parameterless constructor to build instances while
        /// deserializing, so the constructor hook also runs for every message read off the wire.
        /// </summary>
        public CS_PacketBlessListReq()
        {
            // The hook receives the new object itself, not a table, because no state table exists
            // yet; whatever it returns becomes that table.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the enum's zero value.
        /// TwosComplement encodes it as a plain varint, so tag 1 produces key byte 0x08 followed by
        /// the value, for example 08 05 for 5.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // A hooked getter returns whatever Lua returns and never reads _id1, so the field
                // and the reported value can differ.
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        /// <summary>
        /// Same encoding as id1 but at tag 2, giving key byte 0x10. Because both are required,
        /// every message in this file carries at least these two keys.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// page is required, so it is sent even at 0. With TwosComplement, page 3 encodes as 18 03,
        /// while a negative page becomes a ten-byte varint because no ZigZag encoding is applied.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="page", DataFormat=DataFormat.TwosComplement)]
        public int page
        {
            get
            {
                if (__Hotfix0_get_page != null)
                {
                    return __Hotfix0_get_page(this.__Hotfix_xluaStateTable);
                }
                return this._page;
            }
            set
            {
                if (__Hotfix0_set_page != null)
                {
                    __Hotfix0_set_page(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._page = value;
                }
            }
        }

        /// <summary>
        /// Unlike the required fields, type is optional with DefaultValue(0), so protobuf-net skips
        /// it when it equals 0. On read, an absent tag 4 leaves _type at its field default of 0,
        /// which matches. A value of 2 is written as 20 02.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int type
        {
            get
            {
                if (__Hotfix0_get_type != null)
                {
                    return __Hotfix0_get_type(this.__Hotfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if (__Hotfix0_set_type != null)
                {
                    __Hotfix0_set_type(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._type = value;
                }
            }
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible, which is how
        /// protobuf-net calls it while reading and writing unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing false this can return null when no unknown fields were seen.
            // With true, it allocates the extension store into extensionObject through the ref and
            // returns it.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response to the list request. It echoes id1, id2, page and type at the same
    /// required/optional settings, and adds the couplebless collection at tag 4, which shifts type
    /// to tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessListRes")]
    public class CS_PacketBlessListRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _page;
        /// <summary>
        /// Readonly, so the list instance never changes after construction. Deserialization appends
        /// to it through the getter rather than replacing it.
        /// </summary>
        private readonly List<CoupleBlessInfo> _couplebless;
        private int _type;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_page;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_page;
        /// <summary>
        /// Only a getter hook exists for couplebless, because the property has no setter. Callers
        /// change the collection by mutating the list that is returned.
        /// </summary>
        private static __Gen_Hotfix_Delegate1229 __Hotfix0_get_couplebless;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The list is created before the constructor hook runs, so a hook that inspects the new
        /// object already finds a non-null empty list.
        /// </summary>
        public CS_PacketBlessListRes()
        {
            this._couplebless = new List<CoupleBlessInfo>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        [ProtoMember(3, IsRequired=true, Name="page", DataFormat=DataFormat.TwosComplement)]
        public int page
        {
            get
            {
                if (__Hotfix0_get_page != null)
                {
                    return __Hotfix0_get_page(this.__Hotfix_xluaStateTable);
                }
                return this._page;
            }
            set
            {
                if (__Hotfix0_set_page != null)
                {
                    __Hotfix0_set_page(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._page = value;
                }
            }
        }

        /// <summary>
        /// Repeated message field at tag 4 with no IsRequired. An empty list writes nothing, and
        /// each CoupleBlessInfo is written as its own length-prefixed entry with key byte 0x22.
        /// </summary>
        [ProtoMember(4, Name="couplebless", DataFormat=DataFormat.Default)]
        public List<CoupleBlessInfo> couplebless
        {
            get
            {
                // When hooked, the list Lua returns is what callers and protobuf-net see;
                // _couplebless is then neither read nor filled through this property.
                if (__Hotfix0_get_couplebless != null)
                {
                    return __Hotfix0_get_couplebless(this.__Hotfix_xluaStateTable);
                }
                return this._couplebless;
            }
        }

        /// <summary>
        /// Same optional rule as in the request, but at tag 5, so a nonzero type such as 1 is
        /// written as 28 01 and 0 is omitted.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                if (__Hotfix0_get_type != null)
                {
                    return __Hotfix0_get_type(this.__Hotfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if (__Hotfix0_set_type != null)
                {
                    __Hotfix0_set_type(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._type = value;
                }
            }
        }

        /// <summary>
        /// Same lazy extension lookup as the request, kept per instance in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying a coupleid and a text content, both required, after the shared id1/id2
    /// header.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessReq")]
    public class CS_PacketBlessReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _coupleid;
        /// <summary>
        /// Stays null until set. This class assigns no default string.
        /// </summary>
        private string _content;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// coupleid reuses the int getter and setter delegate types used by page and type in the
        /// list messages.
        /// </summary>
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid;
        /// <summary>
        /// String accessors use their own delegate types, distinct from the int ones above.
        /// </summary>
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBlessReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Required int at tag 3 (key byte 0x18), always written. A coupleid of 12 encodes as 18
        /// 0C.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="coupleid", DataFormat=DataFormat.TwosComplement)]
        public int coupleid
        {
            get
            {
                if (__Hotfix0_get_coupleid != null)
                {
                    return __Hotfix0_get_coupleid(this.__Hotfix_xluaStateTable);
                }
                return this._coupleid;
            }
            set
            {
                if (__Hotfix0_set_coupleid != null)
                {
                    __Hotfix0_set_coupleid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._coupleid = value;
                }
            }
        }

        /// <summary>
        /// Required string at tag 4, length-delimited with key byte 0x22 and then the UTF-8 byte
        /// count and bytes, so "hi" is written as 22 02 68 69.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
        public string content
        {
            get
            {
                if (__Hotfix0_get_content != null)
                {
                    return __Hotfix0_get_content(this.__Hotfix_xluaStateTable);
                }
                return this._content;
            }
            set
            {
                // When hooked, _content is left untouched, so a later unhooked read still returns
                // the previous content.
                if (__Hotfix0_set_content != null)
                {
                    __Hotfix0_set_content(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._content = value;
                }
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply to the bless request. It carries a result code at tag 3 and the coupleid at tag 4,
    /// both required.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessRes")]
    public class CS_PacketBlessRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// ret_error_code is an enum serialized as a plain varint under TwosComplement, so any
        /// defined or undefined numeric value round-trips as its integer.
        /// </summary>
        private ret_error_code _res;
        private int _coupleid;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The res accessors use delegate types of their own, and CS_PacketBlessDelRes reuses the
        /// same two types for its res property.
        /// </summary>
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBlessRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Required, so a result whose numeric value is 0 is still written as 18 00 rather than
        /// omitted.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res(this.__Hotfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }

        /// <summary>
        /// coupleid sits at tag 4 here but at tag 3 in CS_PacketBlessReq, so code copying between
        /// the two must go by property, not tag.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="coupleid", DataFormat=DataFormat.TwosComplement)]
        public int coupleid
        {
            get
            {
                if (__Hotfix0_get_coupleid != null)
                {
                    return __Hotfix0_get_coupleid(this.__Hotfix_xluaStateTable);
                }
                return this._coupleid;
            }
            set
            {
                if (__Hotfix0_set_coupleid != null)
                {
                    __Hotfix0_set_coupleid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._coupleid = value;
                }
            }
        }

        /// <summary>
        /// Same explicit extension accessor. Unknown tags in a reply are kept here instead of being
        /// dropped, as long as protobuf-net requests creation.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request with no payload beyond the required id1/id2 header, so a minimal encoding is just
    /// the two keys and their varints.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessInfoReq")]
    public class CS_PacketBlessInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// Only the constructor hook is possible here besides the id and extension hooks, since
        /// there are no other members.
        /// </summary>
        public CS_PacketBlessInfoReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply to the info request, holding a repeated UserBlessInfo collection at tag 3 after the
    /// header.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessInfoRes")]
    public class CS_PacketBlessInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Created once in the constructor and never replaced. A reply with no tag 3 entries leaves
        /// it empty rather than null.
        /// </summary>
        private readonly List<UserBlessInfo> _blessinfo;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// Getter-only hook, matching the getter-only property.
        /// </summary>
        private static __Gen_Hotfix_Delegate1230 __Hotfix0_get_blessinfo;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBlessInfoRes()
        {
            // As in CS_PacketBlessListRes, the list exists before the constructor hook sees the
            // object.
            this._blessinfo = new List<UserBlessInfo>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Each UserBlessInfo is a separate length-prefixed entry with key byte 0x1A. Two entries
        /// produce two 0x1A records, and zero entries produce no bytes.
        /// </summary>
        [ProtoMember(3, Name="blessinfo", DataFormat=DataFormat.Default)]
        public List<UserBlessInfo> blessinfo
        {
            get
            {
                // A hooked getter can return a different list than _blessinfo, and reads of the
                // reply through this property then see only that list.
                if (__Hotfix0_get_blessinfo != null)
                {
                    return __Hotfix0_get_blessinfo(this.__Hotfix_xluaStateTable);
                }
                return this._blessinfo;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying a list of int values in id after the header.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessDelReq")]
    public class CS_PacketBlessDelReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly list filled in place on deserialization, like the message collections above.
        /// </summary>
        private readonly List<int> _id;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// Unlike the other collections, this one uses an int-list delegate type, and
        /// CS_PacketBlessDelRes reuses the same type.
        /// </summary>
        private static __Gen_Hotfix_Delegate252 __Hotfix0_get_id;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBlessDelReq()
        {
            // The list is created before the hook call, for the same reason as the other
            // list-holding constructors.
            this._id = new List<int>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Repeated int at tag 3 without packing, so each element gets its own key: the list [5, 7]
        /// is written as 18 05 18 07. Duplicates are kept as separate entries, and an empty list
        /// writes nothing.
        /// </summary>
        [ProtoMember(3, Name="id", DataFormat=DataFormat.TwosComplement)]
        public List<int> id
        {
            get
            {
                // When hooked, _id is bypassed entirely, so items added to the returned list may
                // not land in _id.
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
                }
                return this._id;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply to the delete request. It echoes an int list at tag 3 and adds a required result code
    /// at tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBlessDelRes")]
    public class CS_PacketBlessDelRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Same readonly-list rule as the request: the list is never reassigned, only filled or
        /// mutated.
        /// </summary>
        private readonly List<int> _id;
        private ret_error_code _res;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate252 __Hotfix0_get_id;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The list is created before the hook runs, so the hook and any later reader see a
        /// non-null empty list.
        /// </summary>
        public CS_PacketBlessDelRes()
        {
            this._id = new List<int>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Same unpacked encoding as the request's id at tag 3, so both sides lay out the list
        /// identically.
        /// </summary>
        [ProtoMember(3, Name="id", DataFormat=DataFormat.TwosComplement)]
        public List<int> id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
                }
                return this._id;
            }
        }

        /// <summary>
        /// Here res is at tag 4 (key byte 0x20), while in CS_PacketBlessRes it is at tag 3. It is
        /// required, so a zero result is written as 20 00.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res(this.__Hotfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation, as in every other message in this file, with the
        /// extension store created only on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
