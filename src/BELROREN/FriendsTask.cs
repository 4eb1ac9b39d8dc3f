/*
 * Declares two record messages, FriendTask with six required fields and FriendGift with four, each
 * paired with a wrapper (XlsFriendTask, XlsFriendGift) that carries any number of them as repeated
 * tag 1. Every member follows one routing rule: a static XLua delegate for that member, when set,
 * receives the instance's LuaTable and takes over the call; otherwise the private field answers.
 * Wrapper lists are created once and exposed only through getters, so protobuf-net fills them by
 * adding elements. Field names repeat across messages, but tags are numbered per message, so
 * friendpoint is tag 6 in FriendTask and tag 2 in FriendGift.
 */
using System;
using XLua;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
    /// <summary>
    /// Tags 1 to 6 are all required, so every FriendTask is written with all six fields even when
    /// the ints are 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendTask")]
    public class FriendTask : IExtensible
    {
        /// <summary>
        /// Private fields serve only as the fallback when no delegate is installed for the matching
        /// accessor.
        /// </summary>
        private int _id;
        
        private int _needlevel;
        
        private int _condition1;
        
        private int _condition2;
        
        private string _content;
        
        private int _friendpoint;
        /// <summary>
        /// Store for undeclared tags met while reading, so they are not lost when the object is
        /// written again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Null unless the constructor delegate was set when this instance was created; member
        /// delegates are handed this value as their only per-object state.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_needlevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_needlevel;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_condition1;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_condition1;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_condition2;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_condition2;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_friendpoint;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_friendpoint;
        /// <summary>
        /// All delegates are static and shared by every FriendTask; a null delegate means the C#
        /// body runs.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public FriendTask()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // Only the constructor delegate can attach a table, so setting it after
                // construction leaves earlier instances with a null table.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Tag 1 is a varint with key 0x08; an id of 5 is the two bytes 0x08 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
                }
                {
                    return _id;
                }
            }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                    // The early return leaves _id untouched, so the field and the delegate's view
                    // can drift apart.
                    __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _id = value;
            }
        }
        
        /// <summary>
        /// Tag 2 is a varint with key 0x10; a needlevel of 200 encodes as 0xC8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"needlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needlevel
        {
            get
            {
                if (__Hotfix0_get_needlevel != null)
                {
                    return __Hotfix0_get_needlevel(this.__Hotfix_xluaStateTable);
                }
                {
                    return _needlevel;
                }
            }
            set
            {
                if (__Hotfix0_set_needlevel != null)
                {
                    __Hotfix0_set_needlevel(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _needlevel = value;
            }
        }
        
        /// <summary>
        /// Tag 3 has key 0x18; negative values are written as ten-byte varints because
        /// TwosComplement does not zigzag-encode them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"condition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int condition1
        {
            get
            {
                if (__Hotfix0_get_condition1 != null)
                {
                    return __Hotfix0_get_condition1(this.__Hotfix_xluaStateTable);
                }
                {
                    return _condition1;
                }
            }
            set
            {
                if (__Hotfix0_set_condition1 != null)
                {
                    __Hotfix0_set_condition1(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _condition1 = value;
            }
        }
        
        /// <summary>
        /// Tag 4 has key 0x20 and follows the same varint rules as condition1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"condition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int condition2
        {
            get
            {
                if (__Hotfix0_get_condition2 != null)
                {
                    return __Hotfix0_get_condition2(this.__Hotfix_xluaStateTable);
                }
                {
                    return _condition2;
                }
            }
            set
            {
                if (__Hotfix0_set_condition2 != null)
                {
                    __Hotfix0_set_condition2(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _condition2 = value;
            }
        }
        
        /// <summary>
        /// Tag 5 is length-delimited with key 0x2A; the string is written as a byte count followed
        /// by its UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get
            {
                if (__Hotfix0_get_content != null)
                {
                    return __Hotfix0_get_content(this.__Hotfix_xluaStateTable);
                }
                {
                    return _content;
                }
            }
            set
            {
                if (__Hotfix0_set_content != null)
                {
                    __Hotfix0_set_content(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _content = value;
            }
        }
        
        /// <summary>
        /// Tag 6 has key 0x30; values from 0 to 127 take one byte after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"friendpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendpoint
        {
            get
            {
                if (__Hotfix0_get_friendpoint != null)
                {
                    return __Hotfix0_get_friendpoint(this.__Hotfix_xluaStateTable);
                }
                {
                    return _friendpoint;
                }
            }
            set
            {
                if (__Hotfix0_set_friendpoint != null)
                {
                    __Hotfix0_set_friendpoint(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _friendpoint = value;
            }
        }
        
        /// <summary>
        /// Without a delegate, Extensible.GetExtensionObject lazily creates the store when
        /// createIfMissing is true, and otherwise returns the existing store, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
    
    /// <summary>
    /// List wrapper for FriendTask records; its only declared member is tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"XlsFriendTask")]
    public class XlsFriendTask : IExtensible
    {
        /// <summary>
        /// Readonly list built with the object. protobuf-net appends decoded FriendTask entries to
        /// it via the getter, so deserializing into a non-empty instance adds to what is already
        /// there.
        /// </summary>
        private readonly List<FriendTask> _datas = new List<FriendTask>();
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static delegates shared by every XlsFriendTask instance.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1158 __Hotfix0_get_datas;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public XlsFriendTask()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Repeated, not required: each task is its own tag-1 record with key 0x0A, and an empty
        /// list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendTask> datas
        {
            get
            {
                if (__Hotfix0_get_datas != null)
                {
                    // When this delegate is set, reads and deserialization both go to the list it
                    // returns, and _datas is left as it is.
                    return __Hotfix0_get_datas(this.__Hotfix_xluaStateTable);
                }
                {
                    return _datas;
                }
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
    
    /// <summary>
    /// Four required int fields under tags 1 to 4. With an id and three other values all below 128,
    /// one FriendGift encodes in eight bytes: a key byte and a value byte per field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGift")]
    public class FriendGift : IExtensible
    {
        private int _id;
        
        private int _friendpoint;
        
        private int _malerewardid;
        
        private int _femalerewardid;
        /// <summary>
        /// Holds undeclared tags across a read and write cycle; created on demand.
        /// </summary>
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_friendpoint;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_friendpoint;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_malerewardid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_malerewardid;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femalerewardid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femalerewardid;
        /// <summary>
        /// Static per type, so every FriendGift shares these delegates.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public FriendGift()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // If this delegate is absent, the table stays null and is passed as null to any
                // member delegate.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Tag 1 has key 0x08; an id of 1000 encodes as 0xE8 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
                }
                {
                    return _id;
                }
            }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                    __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _id = value;
            }
        }
        
        /// <summary>
        /// Tag 2 here, with key 0x10, unlike the tag 6 that FriendTask uses for its own friendpoint
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"friendpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendpoint
        {
            get
            {
                if (__Hotfix0_get_friendpoint != null)
                {
                    return __Hotfix0_get_friendpoint(this.__Hotfix_xluaStateTable);
                }
                {
                    return _friendpoint;
                }
            }
            set
            {
                if (__Hotfix0_set_friendpoint != null)
                {
                    // The delegate replaces the store entirely, and _friendpoint keeps its
                    // previous value.
                    __Hotfix0_set_friendpoint(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _friendpoint = value;
            }
        }
        
        /// <summary>
        /// malerewardid is tag 3 (key 0x18) and femalerewardid below is tag 4 (key 0x20); both are
        /// plain varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"malerewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int malerewardid
        {
            get
            {
                if (__Hotfix0_get_malerewardid != null)
                {
                    return __Hotfix0_get_malerewardid(this.__Hotfix_xluaStateTable);
                }
                {
                    return _malerewardid;
                }
            }
            set
            {
                if (__Hotfix0_set_malerewardid != null)
                {
                    __Hotfix0_set_malerewardid(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _malerewardid = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"femalerewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int femalerewardid
        {
            get
            {
                if (__Hotfix0_get_femalerewardid != null)
                {
                    return __Hotfix0_get_femalerewardid(this.__Hotfix_xluaStateTable);
                }
                {
                    return _femalerewardid;
                }
            }
            set
            {
                if (__Hotfix0_set_femalerewardid != null)
                {
                    __Hotfix0_set_femalerewardid(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _femalerewardid = value;
            }
        }
        
        /// <summary>
        /// Explicit IExtensible member; the fallback path follows the same lazy creation rule as
        /// the other message types here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
    
    /// <summary>
    /// List wrapper for FriendGift records under repeated tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"XlsFriendGift")]
    public class XlsFriendGift : IExtensible
    {
        /// <summary>
        /// Never reassigned and has no setter, so protobuf-net adds gifts to it through the getter
        /// rather than replacing it.
        /// </summary>
        private readonly List<FriendGift> _datas = new List<FriendGift>();
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1159 __Hotfix0_get_datas;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public XlsFriendGift()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Each gift is written as a separate tag-1 length-delimited entry, so zero gifts produce
        /// zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendGift> datas
        {
            get
            {
                if (__Hotfix0_get_datas != null)
                {
                    // A delegate-supplied list stands in for _datas for every caller, including
                    // the deserializer.
                    return __Hotfix0_get_datas(this.__Hotfix_xluaStateTable);
                }
                {
                    return _datas;
                }
            }
        }
        
        /// <summary>
        /// Returns null when createIfMissing is false and no unknown fields have been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
