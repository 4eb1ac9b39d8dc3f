/*
 * Defines six protobuf-net message contracts that carry ids, a ret_error_code result, and int,
 * bool or list payloads, each under a numbered wire tag that protobuf-net uses to write and read
 * the member. Every accessor first checks its own static XLua hotfix delegate and calls it when
 * set; only when that delegate is null does it use the private backing field. The constructor runs
 * first. When its hook is present, it stores the Lua state table that every later hooked accessor
 * of that instance receives, so hooks installed after construction get whatever table, possibly
 * null, was stored then. Wire fields protobuf-net does not recognise are kept in the IExtensible
 * extension object, so they can be written back out.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Wire contract named CS_PacketBabyPlayReq. The ProtoContract name only labels the type, while
    /// the tag numbers on the members decide the binary layout, so tags 1–5 must stay in step with
    /// whatever decodes these bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBabyPlayReq")]
    public class CS_PacketBabyPlayReq : IExtensible
    {
        /// <summary>
        /// Backing fields hold values only while no setter hook is installed. A hooked setter
        /// leaves them untouched, so clearing a hook later exposes whatever value the field had
        /// before.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private int _babyid;
        private int _itemcode;
        private int _itemcnt;
        /// <summary>
        /// Filled on demand by Extensible.GetExtensionObject below. It stays null until an
        /// extension is requested with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua-side state returned by the constructor hook. It is only assigned in the
        /// constructor and stays null when no constructor hook existed at the moment the object was
        /// built.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hook slots are shared by every instance of this class. Each is tested for null on
        /// every call, so assigning or clearing one changes the behaviour of objects that already
        /// exist.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// Delegate types are reused by signature. For example, the int getter/setter pair 78/99
        /// serves babyid, itemcode and itemcnt here, so one delegate type number does not identify
        /// one property.
        /// </summary>
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt;
        /// <summary>
        /// Hook for the extension lookup. When set, Lua supplies the extension object for both
        /// reading and writing, and extensionObject is not consulted.
        /// </summary>
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyPlayReq()
        {
            // With no hook installed, the constructor does nothing else, so all enum and int
            // fields start at zero.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// TwosComplement writes the value as a plain varint, so a small positive enum value takes
        /// one byte while a negative one takes ten. IsRequired makes protobuf-net write the field
        /// even when it holds zero.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // A getter hook replaces the read completely. It receives the Lua state table, not
                // this object, and the backing field is not read.
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                // With a setter hook present, the assignment goes to Lua and _id1 is not written.
                // The fallback getter would therefore still return the previous value if only the
                // setter is hooked.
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
        /// Same hook-then-field pattern as id1. As an example of the int encoding, babyid 7 goes on
        /// the wire as key byte 0x18 (tag 3, varint) followed by 0x07.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="babyid", DataFormat=DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid(this.__Hotfix_xluaStateTable);
                }
                return this._babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._babyid = value;
                }
            }
        }

        /// <summary>
        /// Tag 4 encodes as key byte 0x20. A value of 300 becomes the two varint bytes 0xAC 0x02
        /// (low seven bits 0x2C with the continuation bit set, then 0x02).
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                if (__Hotfix0_get_itemcode != null)
                {
                    return __Hotfix0_get_itemcode(this.__Hotfix_xluaStateTable);
                }
                return this._itemcode;
            }
            set
            {
                if (__Hotfix0_set_itemcode != null)
                {
                    __Hotfix0_set_itemcode(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcode = value;
                }
            }
        }

        /// <summary>
        /// Last required field of this contract, under tag 5. A zero count is still written,
        /// because IsRequired turns off protobuf-net's rule of skipping default values.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="itemcnt", DataFormat=DataFormat.TwosComplement)]
        public int itemcnt
        {
            get
            {
                if (__Hotfix0_get_itemcnt != null)
                {
                    return __Hotfix0_get_itemcnt(this.__Hotfix_xluaStateTable);
                }
                return this._itemcnt;
            }
            set
            {
                if (__Hotfix0_set_itemcnt != null)
                {
                    __Hotfix0_set_itemcnt(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcnt = value;
                }
            }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference,
        /// which is how protobuf-net calls it while reading and writing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // Extensible.GetExtensionObject creates a new extension and stores it in the field
            // only when createIfMissing is true and the field is null. With false, it returns the
            // current value, which may be null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    using System;
    using System.ComponentModel;
    using XLua;

    /// <summary>
    /// Keeps the request's fields but inserts res at tag 3, which pushes babyid, itemcode and
    /// itemcnt to tags 4–6. Same-named members therefore do not share tag numbers across the two
    /// classes, and bytes from one cannot be read with the other's contract.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketBabyPlayRes")]
    public class CS_PacketBabyPlayRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// ret_error_code is an enum written as a varint like the ids. An instance whose res is
        /// never set carries its zero value.
        /// </summary>
        private ret_error_code _res;
        private int _babyid;
        private int _itemcode;
        private int _itemcnt;
        /// <summary>
        /// _happy and _addhappy back the two optional members (tags 7 and 9). Every other data
        /// field here backs a required tag.
        /// </summary>
        private int _happy;
        private int _usersn;
        private int _addhappy;
        private ProtoBuf.IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_happy;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_happy;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_addhappy;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_addhappy;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// Same construction rule as the request class. Whether the hook is present when new runs
        /// decides the Lua table this instance carries, since nothing else assigns that field.
        /// </summary>
        public CS_PacketBabyPlayRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="id1", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="id2", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        /// Required enum under tag 3. Its hook pair 1184/1185 is typed for ret_error_code, separate
        /// from the int pair used by the members below.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="res", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        /// babyid sits at tag 4 here but at tag 3 in CS_PacketBabyPlayReq. protobuf-net matches by
        /// number, so a babyid written by one contract would land in a different member of the
        /// other.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="babyid", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid(this.__Hotfix_xluaStateTable);
                }
                return this._babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._babyid = value;
                }
            }
        }

        [ProtoBuf.ProtoMember(5, IsRequired=true, Name="itemcode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                if (__Hotfix0_get_itemcode != null)
                {
                    return __Hotfix0_get_itemcode(this.__Hotfix_xluaStateTable);
                }
                return this._itemcode;
            }
            set
            {
                if (__Hotfix0_set_itemcode != null)
                {
                    __Hotfix0_set_itemcode(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcode = value;
                }
            }
        }

        [ProtoBuf.ProtoMember(6, IsRequired=true, Name="itemcnt", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get
            {
                if (__Hotfix0_get_itemcnt != null)
                {
                    return __Hotfix0_get_itemcnt(this.__Hotfix_xluaStateTable);
                }
                return this._itemcnt;
            }
            set
            {
                if (__Hotfix0_set_itemcnt != null)
                {
                    __Hotfix0_set_itemcnt(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcnt = value;
                }
            }
        }

        /// <summary>
        /// Optional with DefaultValue(0): protobuf-net skips writing happy when it equals 0. When
        /// tag 7 is absent on read, the field keeps its constructed 0, so a sent 0 and a missing
        /// value look the same.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired=false, Name="happy", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int happy
        {
            get
            {
                if (__Hotfix0_get_happy != null)
                {
                    return __Hotfix0_get_happy(this.__Hotfix_xluaStateTable);
                }
                return this._happy;
            }
            set
            {
                if (__Hotfix0_set_happy != null)
                {
                    __Hotfix0_set_happy(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._happy = value;
                }
            }
        }

        /// <summary>
        /// Required tag 8 follows the optional tag 7, so tag order does not group required and
        /// optional members. usersn is written even when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired=true, Name="usersn", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
                {
                    return __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable);
                }
                return this._usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
                {
                    __Hotfix0_set_usersn(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._usersn = value;
                }
            }
        }

        /// <summary>
        /// Behaves like happy. Only a non-zero addhappy produces bytes: 5 is written as key 0x48
        /// then 0x05, while 0 adds nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired=false, Name="addhappy", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int addhappy
        {
            get
            {
                if (__Hotfix0_get_addhappy != null)
                {
                    return __Hotfix0_get_addhappy(this.__Hotfix_xluaStateTable);
                }
                return this._addhappy;
            }
            set
            {
                if (__Hotfix0_set_addhappy != null)
                {
                    __Hotfix0_set_addhappy(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._addhappy = value;
                }
            }
        }

        /// <summary>
        /// Same on-demand extension handling as the request class. When the hook is set, it takes
        /// over both creation and lookup.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Four-field contract whose last member is a bool. Tags 1–4 must stay fixed for the bytes to
    /// decode the same on both sides.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBabyOutReq")]
    public class CS_PacketBabyOutReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _babyid;
        private bool _out;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_out;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_out;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// With no hook, _out starts false and _babyid starts at 0.
        /// </summary>
        public CS_PacketBabyOutReq()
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

        [ProtoMember(3, IsRequired=true, Name="babyid", DataFormat=DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid(this.__Hotfix_xluaStateTable);
                }
                return this._babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._babyid = value;
                }
            }
        }

        /// <summary>
        /// DataFormat.Default for a bool writes a varint 0 or 1 under key byte 0x20. Because the
        /// field is required, false is still sent as 0x20 0x00.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="out", DataFormat=DataFormat.Default)]
        public bool @out
        {
            get
            {
                if (__Hotfix0_get_out != null)
                {
                    return __Hotfix0_get_out(this.__Hotfix_xluaStateTable);
                }
                return this._out;
            }
            set
            {
                if (__Hotfix0_set_out != null)
                {
                    __Hotfix0_set_out(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._out = value;
                }
            }
        }

        /// <summary>
        /// Explicit IExtensible member that protobuf-net uses to keep fields it does not recognise.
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

namespace BELROREN {
    using System;
    using System.ComponentModel;
    using XLua;

    /// <summary>
    /// Extends the Out request layout with res at tag 3, which shifts babyid to 4 and out to 5, and
    /// adds usersn at tag 6. All six members are required.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketBabyOutRes")]
    public class CS_PacketBabyOutRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _babyid;
        /// <summary>
        /// Bool hooks use the 49/50 delegate pair, distinct from the int pair 78/99 used for babyid
        /// and usersn.
        /// </summary>
        private bool _out;
        private int _usersn;
        private ProtoBuf.IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_out;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_out;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// Construction only consults the static constructor hook and allocates nothing else.
        /// </summary>
        public CS_PacketBabyOutRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="id1", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="id2", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        /// Required enum at tag 3, written even when it holds the zero member.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="res", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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

        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="babyid", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid(this.__Hotfix_xluaStateTable);
                }
                return this._babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._babyid = value;
                }
            }
        }

        /// <summary>
        /// Bool at tag 5, written as key byte 0x28 followed by 0x00 or 0x01.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=true, Name="out", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool @out
        {
            get
            {
                if (__Hotfix0_get_out != null)
                {
                    return __Hotfix0_get_out(this.__Hotfix_xluaStateTable);
                }
                return this._out;
            }
            set
            {
                if (__Hotfix0_set_out != null)
                {
                    __Hotfix0_set_out(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._out = value;
                }
            }
        }

        /// <summary>
        /// Tag 6 with key byte 0x30. Because it is required, it is present in every serialized
        /// message, including when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired=true, Name="usersn", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
                {
                    return __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable);
                }
                return this._usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
                {
                    __Hotfix0_set_usersn(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._usersn = value;
                }
            }
        }

        /// <summary>
        /// Uses the same library helper as the other classes when no hook is set.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Carries only the two ids, so its serialized body is tags 1 and 2 plus any extension data
    /// kept from an earlier read.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBabyTaskInfoReq")]
    public class CS_PacketBabyTaskInfoReq : IExtensible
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
        /// There are no payload fields to initialise, so the hook check is the whole body.
        /// </summary>
        public CS_PacketBabyTaskInfoReq()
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
        /// Extension handling is identical to the other classes in this file.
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

namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Only class here that holds a collection: a list of BabyTaskObj under tag 3, plus a required
    /// int under tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBabyTaskInfoRes")]
    public class CS_PacketBabyTaskInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly, so the list instance is fixed at construction. It is exposed without a setter,
        /// so callers and the deserializer add to it in place rather than replacing it.
        /// </summary>
        private readonly List<BabyTaskObj> _taskinfo;
        private int _sec;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1247 __Hotfix0_get_taskinfo;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyTaskInfoRes()
        {
            // Created before the hook check, so a constructor hook already sees a non-null list.
            // Without this line, the fallback getter would return null.
            this._taskinfo = new List<BabyTaskObj>();
            // The hook check comes second, after _taskinfo exists.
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
        /// No IsRequired, so tag 3 is repeated: each element is written as its own tag-3 entry, and
        /// an empty list adds no bytes. With no setter, protobuf-net appends decoded items to the
        /// list this getter returns.
        /// </summary>
        [ProtoMember(3, Name="taskinfo", DataFormat=DataFormat.Default)]
        public List<BabyTaskObj> taskinfo
        {
            get
            {
                // If the getter hook is set, callers and protobuf-net work with whatever list Lua
                // returns instead of _taskinfo.
                if (__Hotfix0_get_taskinfo != null)
                {
                    return __Hotfix0_get_taskinfo(this.__Hotfix_xluaStateTable);
                }
                return this._taskinfo;
            }
        }

        /// <summary>
        /// Required int at tag 4, written after the list entries because protobuf-net writes in tag
        /// order. For example, sec 60 encodes as 0x20 0x3C.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="sec", DataFormat=DataFormat.TwosComplement)]
        public int sec
        {
            get
            {
                if (__Hotfix0_get_sec != null)
                {
                    return __Hotfix0_get_sec(this.__Hotfix_xluaStateTable);
                }
                return this._sec;
            }
            set
            {
                if (__Hotfix0_set_sec != null)
                {
                    __Hotfix0_set_sec(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._sec = value;
                }
            }
        }

        /// <summary>
        /// Same extension fallback as the other classes. It returns null when nothing was stored
        /// and createIfMissing is false.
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
