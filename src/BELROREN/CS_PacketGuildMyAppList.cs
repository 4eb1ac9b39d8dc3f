#pragma warning disable CS1591, CS0612, CS3021

namespace BELROREN
{
    /// <summary>
    /// Carries only the two packet id fields, so the encoded request body is just tags 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildMyAppListReq")]
    public class CS_PacketGuildMyAppListReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Per-instance state for Lua overrides. It is set only by the constructor hotfix and
        /// passed as the first argument to every getter, setter and extension hotfix on this
        /// object. When no constructor hotfix exists it stays null, and any member hotfix installed
        /// later receives null.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static, so one assignment affects every instance created afterwards; objects constructed
        /// before it was set keep a null state table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildMyAppListReq()
        {
            // Runs after field initialisation, so the Lua side receives a usable object, and its
            // return value becomes the state table for this instance.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        /// <summary>
        /// Required tag 1 is written even when the value is zero. TwosComplement encodes the enum's
        /// number as a plain varint, so a value of 5 goes out as bytes 0x08 0x05, while a negative
        /// value would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            // With the getter hotfix installed, the value comes from Lua and _id1 is not read.
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            // With the setter hotfix installed, the method returns before writing _id1, so a value
            // set through Lua is visible only through a getter hotfix. Installing one without the
            // other makes reads and writes diverge.
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        /// <summary>
        /// Holds fields from the wire whose tags this class does not declare; it stays null until
        /// protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. The default path lets Extensible create the store and cache it in
        /// extensionObject by ref, so later calls return the same object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Reply to the application-list request. It echoes both packet id fields and adds the list of
    /// guilds under tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildMyAppListRes")]
    public class CS_PacketGuildMyAppListRes : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildMyAppListRes()
        {
            // The list is created before the constructor hotfix runs, so Lua code sees a non-null
            // empty list, and protobuf-net, which has no setter for guildinfo, can add decoded
            // entries into it.
            this._guildinfo = new System.Collections.Generic.List<GuildLiteInfo>();
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        /// <summary>
        /// Readonly: the list object is fixed for the life of the message, and callers change it
        /// only by adding or removing entries.
        /// </summary>
        private readonly System.Collections.Generic.List<GuildLiteInfo> _guildinfo;
        private static XLua.__Gen_Hotfix_Delegate1200 __Hotfix0_get_guildinfo = null;

        /// <summary>
        /// Repeated field without IsRequired: each GuildLiteInfo is written as its own
        /// length-delimited tag 3 record in list order. An empty list writes nothing, so a reply
        /// with no guilds is just tags 1 and 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GuildLiteInfo> guildinfo
        {
            // With the getter hotfix installed, readers get whatever list Lua returns instead of
            // _guildinfo.
            get { if (__Hotfix0_get_guildinfo != null) { return __Hotfix0_get_guildinfo(__Hotfix_xluaStateTable); } return _guildinfo;}
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Cancels an application; besides the packet ids, it names the target guild in tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildCancelMyAppListReq")]
    public class CS_PacketGuildCancelMyAppListReq : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildCancelMyAppListReq()
        {
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        /// <summary>
        /// Holds the target guild id, which is 0 until set or decoded.
        /// </summary>
        private int _guildid;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid = null;

        /// <summary>
        /// Required, so guildid is sent even when it is 0. As a TwosComplement varint, guild id 300
        /// becomes tag byte 0x18 followed by 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guildid
        {
            get { if (__Hotfix0_get_guildid != null) { return __Hotfix0_get_guildid(__Hotfix_xluaStateTable); } return _guildid;}
            set { if (__Hotfix0_set_guildid != null) { __Hotfix0_set_guildid(__Hotfix_xluaStateTable, value); return;}_guildid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Reply to the cancel request. Tag numbering differs from the request: res takes tag 3 and
    /// guildid moves to tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildCancelMyAppListRes")]
    public class CS_PacketGuildCancelMyAppListRes : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildCancelMyAppListRes()
        {
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        private ret_error_code _res;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;

        /// <summary>
        /// Result code for the cancel. It is required, so it is present even at its zero value, and
        /// the enum's underlying number is what goes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { if (__Hotfix0_get_res != null) { return __Hotfix0_get_res(__Hotfix_xluaStateTable); } return _res;}
            set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return;}_res = value; }
        }

        private int _guildid;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid = null;

        /// <summary>
        /// Same encoding as the request's guildid but under tag 4, so decoding these bytes with the
        /// request's layout would read the result code as the guild id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guildid
        {
            get { if (__Hotfix0_get_guildid != null) { return __Hotfix0_get_guildid(__Hotfix_xluaStateTable); } return _guildid;}
            set { if (__Hotfix0_set_guildid != null) { __Hotfix0_set_guildid(__Hotfix_xluaStateTable, value); return;}_guildid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Search query that may pick a guild by id, by name, or by neither, since both criteria are
    /// optional fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildSearchReq")]
    public class CS_PacketGuildSearchReq : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildSearchReq()
        {
            // Starting name at the empty string matches its DefaultValue, so a freshly built
            // request omits tag 4, and a name absent from the wire reads as empty rather than
            // null.
            this._name = "";
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        private int _guildid;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid = null;

        /// <summary>
        /// Optional with default 0: protobuf-net skips writing guildid when it equals 0, so 0 and
        /// unset look the same on the wire. Guild id 42 is written as 0x18 0x2A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildid
        {
            get { if (__Hotfix0_get_guildid != null) { return __Hotfix0_get_guildid(__Hotfix_xluaStateTable); } return _guildid;}
            set { if (__Hotfix0_set_guildid != null) { __Hotfix0_set_guildid(__Hotfix_xluaStateTable, value); return;}_guildid = value; }
        }

        private string _name;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;

        /// <summary>
        /// Tag 4 string, written as length-delimited UTF-8 and skipped when equal to the
        /// empty-string default. Assigning null also writes nothing, but the property then returns
        /// null until reassigned.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { if (__Hotfix0_get_name != null) { return __Hotfix0_get_name(__Hotfix_xluaStateTable); } return _name;}
            set { if (__Hotfix0_set_name != null) { __Hotfix0_set_name(__Hotfix_xluaStateTable, value); return;}_name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Search reply with the same layout as the application-list reply: packet ids at tags 1 and 2
    /// and a repeated GuildLiteInfo at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildSearchRes")]
    public class CS_PacketGuildSearchRes : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildSearchRes()
        {
            // Same ordering rule as the list reply: the list must exist before the Lua constructor
            // runs and before decoding appends entries.
            this._guildinfo = new System.Collections.Generic.List<GuildLiteInfo>();
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        private readonly System.Collections.Generic.List<GuildLiteInfo> _guildinfo;
        private static XLua.__Gen_Hotfix_Delegate1200 __Hotfix0_get_guildinfo = null;

        [global::ProtoBuf.ProtoMember(3, Name = @"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GuildLiteInfo> guildinfo
        {
            // A reply with no matches reads back as an empty list rather than null, unless a
            // getter hotfix returns null.
            get { if (__Hotfix0_get_guildinfo != null) { return __Hotfix0_get_guildinfo(__Hotfix_xluaStateTable); } return _guildinfo;}
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request for the caller's own guild info. Like the application-list request, it has no
    /// payload beyond the two packet ids, so with equal id values both encode to the same bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildMyInfoReq")]
    public class CS_PacketGuildMyInfoReq : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        public CS_PacketGuildMyInfoReq()
        {
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private PacketID _id1;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            // Uses the same id1 delegate types as the other classes here. Each class still owns
            // its own static fields, so a hotfix installed for one message class does not affect
            // the others.
            get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}_id1 = value; }
        }

        private PacketID2 _id2;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}_id2 = value; }
        }

        /// <summary>
        /// Unknown tags kept here are written back out when protobuf-net serialises the object
        /// again, so a re-sent message keeps fields this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;

        /// <summary>
        /// When the hotfix is installed, extensionObject is never touched, so unknown fields go
        /// wherever the Lua-side store keeps them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject!= null){return  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);} return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}

#pragma warning restore CS1591, CS0612, CS3021
