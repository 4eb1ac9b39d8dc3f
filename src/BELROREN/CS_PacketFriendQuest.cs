/*
 * Defines protobuf-net messages, each carrying two required packet ids and then its own ints, int
 * lists, string lists or nested entries, each at a fixed field number. Every constructor, every
 * property accessor and the explicit GetExtensionObject method first checks a static xLua delegate
 * on its own class. When that delegate is set, the call goes to Lua with the instance's state
 * table, and the C# backing field is not touched. When it is null, the accessor reads or writes
 * the private field directly. The state table comes once from the constructor delegate and is then
 * passed to every other delegate call on that instance. If no constructor delegate was set when
 * the instance was built, the later handlers receive a null table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Cryptography;
using ProtoBuf;
namespace BELROREN {
    /// <summary>
    /// Message with three required members and four optional ones. Required members are written
    /// even when they hold 0. The optional ones carry a DefaultValue of 0, so they are left off the
    /// wire when they are 0 and read back as 0 when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomAddExpRes")]
    public class CS_PacketRoomAddExpRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor by default when it deserializes. The
        /// constructor delegate therefore runs for received messages as well as for ones built in
        /// code.
        /// </summary>
        public CS_PacketRoomAddExpRes() {
            if (_c__Hotfix0_ctor != null)
            {
                // The returned table is kept for the instance's lifetime and handed to each
                // accessor delegate. If the constructor delegate was null at construction, the
                // table stays null even if that delegate is assigned later.
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Backing store used only while the matching get or set delegate is null.
        /// </summary>
        private PacketID _id1;
        /// <summary>
        /// Field 1 is a plain varint. Its tag byte is (1&lt;&lt;3)|0 = 0x08, so id1 always opens
        /// the encoded message because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // Getter rule shared by every property in this file: a non-null get delegate wins
                // and receives the state table, otherwise the backing field is returned.
                if (__Hotfix0_get_id1 != null)
                {
                                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                        }
                        return _id1;
                }
            set
            {
                // A non-null set delegate takes the value. The early return leaves _id1 unchanged,
                // so a read through a null get delegate would still return the previous field
                // value.
                if (__Hotfix0_set_id1 != null)
                {
                                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id1 = value;
                }
        }
        
        private PacketID2 _id2;
        /// <summary>
        /// Field 2, tag byte (2&lt;&lt;3)|0 = 0x10, always written since it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                        }
                        return _id2;
                }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id2 = value;
                }
        }
        
        private int _usersn;
        /// <summary>
        /// TwosComplement is the standard protobuf int32 varint. Small non-negative values take one
        /// byte after the tag 0x18. A negative value such as -1 is sign-extended to 64 bits and
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
                {
                                return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
                        }
                        return _usersn;
                }
            set
            {
                if (__Hotfix0_set_usersn != null)
                {
                                __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _usersn = value;
                }
        }
        
        private int _exp;
        /// <summary>
        /// Optional member. For exp = 300 the writer emits tag 0x20 ((4&lt;&lt;3)|0) and then 0xAC
        /// 0x02, since 300 = 44 + 2*128 and the low group carries the continuation bit. For exp = 0
        /// the value matches the default and nothing is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get
            {
                if (__Hotfix0_get_exp != null)
                {
                                return __Hotfix0_get_exp(__Hotfix_xluaStateTable);
                        }
                        return _exp;
                }
            set
            {
                if (__Hotfix0_set_exp != null)
                {
                                __Hotfix0_set_exp(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _exp = value;
                }
        }
        
        private int _coupleexp;
        /// <summary>
        /// Same optional rule as exp, at field 5 with tag byte 0x28. A value of 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"coupleexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int coupleexp
        {
            get
            {
                if (__Hotfix0_get_coupleexp != null)
                {
                                return __Hotfix0_get_coupleexp(__Hotfix_xluaStateTable);
                        }
                        return _coupleexp;
                }
            set
            {
                if (__Hotfix0_set_coupleexp != null)
                {
                                __Hotfix0_set_coupleexp(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _coupleexp = value;
                }
        }
        
        private int _newlevel;
        /// <summary>
        /// Same optional rule at field 6, tag byte 0x30. A received message without this field
        /// leaves newlevel at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"newlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newlevel
        {
            get
            {
                if (__Hotfix0_get_newlevel != null)
                {
                                return __Hotfix0_get_newlevel(__Hotfix_xluaStateTable);
                        }
                        return _newlevel;
                }
            set
            {
                if (__Hotfix0_set_newlevel != null)
                {
                                __Hotfix0_set_newlevel(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _newlevel = value;
                }
        }
        
        private int _babyactivity;
        /// <summary>
        /// Same optional rule at field 7, tag byte 0x38.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"babyactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int babyactivity
        {
            get
            {
                if (__Hotfix0_get_babyactivity != null)
                {
                                return __Hotfix0_get_babyactivity(__Hotfix_xluaStateTable);
                        }
                        return _babyactivity;
                }
            set
            {
                if (__Hotfix0_set_babyactivity != null)
                {
                                __Hotfix0_set_babyactivity(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _babyactivity = value;
                }
        }
        
        /// <summary>
        /// Holds wire fields that match no member, so they can be written back out when the message
        /// is serialized again. Created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Per-instance Lua state, set only by the constructor delegate. Null when no constructor
        /// delegate existed at construction.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// These hooks are static and declared per class. Assigning one changes every
        /// CS_PacketRoomAddExpRes instance at once, but no other message class, even where the
        /// delegate types are the same.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_exp;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_exp;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coupleexp;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coupleexp;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_newlevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_newlevel;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyactivity;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyactivity;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// protobuf-net calls this explicit IExtensible member to reach the unknown-field store. It
        /// passes true for createIfMissing when it must store unknown data, and false when it only
        /// reads.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // A hooked lookup bypasses extensionObject entirely, so any store Lua returns is the
            // one used for unknown fields.
            if (__Hotfix0_GetExtensionObject != null)
            {
                        return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Through the ref, Extensible.GetExtensionObject allocates extensionObject on the
            // first call with createIfMissing true and returns that same store afterwards. With
            // createIfMissing false and no store yet, it returns null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Request with the two packet ids and a required anchor_sn. All three members are required, so
    /// all are written, zeros included.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomAnchorMucicReq")]
    public class CS_PacketRoomAnchorMucicReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same construction rule as the other messages: the state table comes from the constructor
        /// delegate only if that delegate is set at this moment.
        /// </summary>
        public CS_PacketRoomAnchorMucicReq() {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                        }
                        return _id1;
                }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id1 = value;
                }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                        }
                        return _id2;
                }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id2 = value;
                }
        }
        
        private int _anchor_sn;
        /// <summary>
        /// Required, so anchor_sn = 0 is still written, as 0x18 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"anchor_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int anchor_sn
        {
            get
            {
                if (__Hotfix0_get_anchor_sn != null)
                {
                                return __Hotfix0_get_anchor_sn(__Hotfix_xluaStateTable);
                        }
                        return _anchor_sn;
                }
            set
            {
                if (__Hotfix0_set_anchor_sn != null)
                {
                                __Hotfix0_set_anchor_sn(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _anchor_sn = value;
                }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Passed as the first argument to each delegate below so the Lua side can reach this
        /// instance's state.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_anchor_sn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_anchor_sn;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// Same unknown-field lookup as in CS_PacketRoomAddExpRes, using this class's own delegate
        /// and store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                        return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Response that mixes required scalars, four repeated lists and an optional AnchorInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomAnchorMucicRes")]
    public class CS_PacketRoomAnchorMucicRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketRoomAnchorMucicRes() {
            // The lists are created before the constructor delegate runs. The instance passed to
            // that delegate already has non-null, empty lists, and protobuf-net has targets to add
            // into.
            this._musicid = new System.Collections.Generic.List<int>();
            this._cnt = new System.Collections.Generic.List<int>();
            this._photo_url = new System.Collections.Generic.List<string>();
            this._photo_md5 = new System.Collections.Generic.List<string>();
            // Runs last, after all list fields exist.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                        }
                        return _id1;
                }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id1 = value;
                }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                        }
                        return _id2;
                }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id2 = value;
                }
        }
        
        private int _anchor_sn;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"anchor_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int anchor_sn
        {
            get
            {
                if (__Hotfix0_get_anchor_sn != null)
                {
                                return __Hotfix0_get_anchor_sn(__Hotfix_xluaStateTable);
                        }
                        return _anchor_sn;
                }
            set
            {
                if (__Hotfix0_set_anchor_sn != null)
                {
                                __Hotfix0_set_anchor_sn(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _anchor_sn = value;
                }
        }
        
        /// <summary>
        /// Readonly with no property setter. protobuf-net fills it by adding decoded items to the
        /// existing list, which is why the constructor must create it. Deserializing into an
        /// instance that already holds items appends to them.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _musicid;
        /// <summary>
        /// Repeated ints without IsPacked, so each element is written with its own tag 0x20. The
        /// list {7, 9} becomes 0x20 0x07 0x20 0x09, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> musicid
        {
            // When a get delegate is set, the list it returns is the one serialization reads from
            // and adds to, not _musicid.
            get
            {
                if (__Hotfix0_get_musicid != null)
                {
                                return __Hotfix0_get_musicid(__Hotfix_xluaStateTable);
                        }
                        return _musicid;
                }
        }
        
        private readonly System.Collections.Generic.List<int> _cnt;
        /// <summary>
        /// Field 5, encoded like musicid, with tag 0x28 before each element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> cnt
        {
            get
            {
                if (__Hotfix0_get_cnt != null)
                {
                                return __Hotfix0_get_cnt(__Hotfix_xluaStateTable);
                        }
                        return _cnt;
                }
        }
        
        private AnchorInfo _anchorinfo;
        /// <summary>
        /// Optional, with a setter unlike the list members. It starts at default(AnchorInfo)
        /// because the constructor does not assign it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"anchorinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(AnchorInfo))]
        public AnchorInfo anchorinfo
        {
            get
            {
                if (__Hotfix0_get_anchorinfo != null)
                {
                                return __Hotfix0_get_anchorinfo(__Hotfix_xluaStateTable);
                        }
                        return _anchorinfo;
                }
            set
            {
                if (__Hotfix0_set_anchorinfo != null)
                {
                                __Hotfix0_set_anchorinfo(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _anchorinfo = value;
                }
        }
        
        private readonly System.Collections.Generic.List<string> _photo_url;
        /// <summary>
        /// Repeated strings, each length-delimited with tag 0x3A ((7&lt;&lt;3)|2). For example,
        /// "ab" becomes 0x3A 0x02 followed by the two UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"photo_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> photo_url
        {
            get
            {
                if (__Hotfix0_get_photo_url != null)
                {
                                return __Hotfix0_get_photo_url(__Hotfix_xluaStateTable);
                        }
                        return _photo_url;
                }
        }
        
        private readonly System.Collections.Generic.List<string> _photo_md5;
        /// <summary>
        /// Field 8, same string encoding as photo_url with tag 0x42 per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"photo_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> photo_md5
        {
            get
            {
                if (__Hotfix0_get_photo_md5 != null)
                {
                                return __Hotfix0_get_photo_md5(__Hotfix_xluaStateTable);
                        }
                        return _photo_md5;
                }
        }
        
        /// <summary>
        /// Unknown-field store for this response, created on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_anchor_sn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_anchor_sn;
        /// <summary>
        /// The list getters share one delegate type and have no set hooks, matching the getter-only
        /// properties.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_musicid;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_cnt;
        /// <summary>
        /// The anchorinfo hooks use their own delegate types, one for reading and one for writing
        /// the nested value.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1237 __Hotfix0_get_anchorinfo;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_anchorinfo;
        private static XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_photo_url;
        private static XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_photo_md5;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// Same lookup pattern, backed by this instance's extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                        return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Request that holds only the two required packet ids, so its encoded form is just fields 1
    /// and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendQuestInfoReq")]
    public class CS_PacketFriendQuestInfoReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor delegate is the only source of this instance's state table.
        /// </summary>
        public CS_PacketFriendQuestInfoReq() {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                        }
                        return _id1;
                }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id1 = value;
                }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                        }
                        return _id2;
                }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id2 = value;
                }
        }
        
        /// <summary>
        /// Unknown wire fields land here, allocated on first need.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// Delegates to Lua when hooked, otherwise lazily manages extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                        return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Response with two required ints, three repeated int lists and a repeated list of
    /// FriendPointInfo entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendQuestInfoRes")]
    public class CS_PacketFriendQuestInfoRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketFriendQuestInfoRes() {
            // Created before the constructor delegate, as in the music response, so
            // deserialization can append into them and the delegate receives an instance whose
            // lists are non-null.
            this._questid = new System.Collections.Generic.List<int>();
            this._process = new System.Collections.Generic.List<int>();
            this._gotrewardid = new System.Collections.Generic.List<int>();
            // The FriendPointInfo list is set up the same way as the int lists, empty until items
            // are added or decoded.
            this._friendinfo = new System.Collections.Generic.List<FriendPointInfo>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                        }
                        return _id1;
                }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id1 = value;
                }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                        }
                        return _id2;
                }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id2 = value;
                }
        }
        
        private int _mypoint;
        /// <summary>
        /// Required: mypoint is written even when it is 0, after tag byte 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mypoint
        {
            get
            {
                if (__Hotfix0_get_mypoint != null)
                {
                                return __Hotfix0_get_mypoint(__Hotfix_xluaStateTable);
                        }
                        return _mypoint;
                }
            set
            {
                if (__Hotfix0_set_mypoint != null)
                {
                                __Hotfix0_set_mypoint(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _mypoint = value;
                }
        }
        
        private int _myrank;
        /// <summary>
        /// Required field 4, tag byte 0x20; a negative rank would take ten bytes as a sign-extended
        /// varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"myrank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int myrank
        {
            get
            {
                if (__Hotfix0_get_myrank != null)
                {
                                return __Hotfix0_get_myrank(__Hotfix_xluaStateTable);
                        }
                        return _myrank;
                }
            set
            {
                if (__Hotfix0_set_myrank != null)
                {
                                __Hotfix0_set_myrank(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _myrank = value;
                }
        }
        
        /// <summary>
        /// Getter-only like the other lists, filled by appending during deserialization.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _questid;
        /// <summary>
        /// Field 5, each int preceded by its own tag 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"questid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> questid
        {
            get
            {
                if (__Hotfix0_get_questid != null)
                {
                                return __Hotfix0_get_questid(__Hotfix_xluaStateTable);
                        }
                        return _questid;
                }
        }
        
        private readonly System.Collections.Generic.List<int> _process;
        /// <summary>
        /// Field 6, each element preceded by tag 0x30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> process
        {
            get
            {
                if (__Hotfix0_get_process != null)
                {
                                return __Hotfix0_get_process(__Hotfix_xluaStateTable);
                        }
                        return _process;
                }
        }
        
        private readonly System.Collections.Generic.List<int> _gotrewardid;
        /// <summary>
        /// Field 7, each element preceded by tag 0x38.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"gotrewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> gotrewardid
        {
            get
            {
                if (__Hotfix0_get_gotrewardid != null)
                {
                                return __Hotfix0_get_gotrewardid(__Hotfix_xluaStateTable);
                        }
                        return _gotrewardid;
                }
        }
        
        private readonly System.Collections.Generic.List<FriendPointInfo> _friendinfo;
        /// <summary>
        /// Repeated nested entries at field 8. Each element is its own field-8 record, so an empty
        /// list writes nothing and three entries write three records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"friendinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<FriendPointInfo> friendinfo
        {
            get
            {
                if (__Hotfix0_get_friendinfo != null)
                {
                                return __Hotfix0_get_friendinfo(__Hotfix_xluaStateTable);
                        }
                        return _friendinfo;
                }
        }
        
        /// <summary>
        /// Unknown-field store for this response, filled only through GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mypoint;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mypoint;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_myrank;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_myrank;
        /// <summary>
        /// The three int-list getters share Delegate252, the same type used by the music response,
        /// but each is a separate static field that must be assigned on its own.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_questid;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_process;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_gotrewardid;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hotfix0_get_friendinfo;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// Same lookup pattern as the other messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                        return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Request with the packet ids and one required int id at field 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendQuestGetReq")]
    public class CS_PacketFriendQuestGetReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// State table assignment happens only if the constructor delegate is set now.
        /// </summary>
        public CS_PacketFriendQuestGetReq() {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                        }
                        return _id1;
                }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id1 = value;
                }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                        }
                        return _id2;
                }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id2 = value;
                }
        }
        
        private int _id;
        /// <summary>
        /// Required, so id = 0 is still written, as 0x18 0x00. A value of 5 becomes 0x18 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                                return __Hotfix0_get_id(__Hotfix_xluaStateTable);
                        }
                        return _id;
                }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                                __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                            return;
                        }
                        _id = value;
                }
        }
        
        /// <summary>
        /// Unknown-field store, created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The id hooks reuse the int getter and setter delegate types of the other classes, but
        /// are separate static fields.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// When no delegate is set, this works exactly as in the other messages, using this
        /// instance's extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                        return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
