/*
 * Defines protobuf-net message contracts for request and response packets. Each one is a plain
 * data holder: its public properties carry the wire tags and its private fields hold the values.
 * Every property accessor, every constructor and every extension lookup first checks a static hook
 * delegate. When the hook is set, the call goes to it along with the instance's LuaTable state;
 * otherwise the private field is used. The serializer reads and writes through these properties,
 * so installed hooks see every value packed or unpacked.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

    /// <summary>
    /// Tags 1 to 3 are required, so protobuf-net writes them even when they hold zero values. Tags
    /// 4 to 6 are optional with a DefaultValue, so a value equal to its default is left off the
    /// wire. On reading, any absent optional tag leaves its field at the value the constructor gave
    /// it.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleReplynRes"), Serializable]
    public class CS_PacketCoupleReplynRes : IExtensible
    {
        /// <summary>
        /// These backing fields are read and written only while the matching hook is null. While a
        /// set hook is installed, assignments never reach them, so they keep whatever they held
        /// before.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _targetsn;
        private string _targetnick;
        private bool _accept;
        /// <summary>
        /// Holds wire fields that match no ProtoMember here. It is created lazily by
        /// Extensible.GetExtensionObject and kept so those fields can be written back out when this
        /// instance is serialized again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The hook fields are static, so one assignment redirects that member for every instance
        /// of this class. The delegate types are shared by name with the sibling classes, but each
        /// class has its own fields, so hooking id1 here does not change id1 elsewhere.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_targetnick;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_targetnick;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_accept;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_accept;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// Per-instance state passed to every hook. It is assigned only in the constructor, so it
        /// stays null unless the constructor hook was set when this object was built; hooks
        /// installed later receive null for objects created earlier.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor when deserializing,
        /// so the constructor hook runs for received packets as well as for ones built in code.
        /// </summary>
        public CS_PacketCoupleReplynRes()
        {
            // Starting from an empty string matches the DefaultValue("") on targetnick. A fresh
            // instance therefore serializes without tag 5, and a packet lacking tag 5 reads back
            // as "" rather than null.
            this._targetnick = string.Empty;
            // The hook runs after the field initialization, so _targetnick is already empty when
            // it sees the instance. Its return value becomes the state table that every later hook
            // call on this object receives.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an IExtensible
        /// reference, which is how protobuf-net calls it. A createIfMissing of false lets the
        /// serializer ask for stored unknown fields without allocating storage.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The static is read on every call with no caching, so installing or clearing the hook
            // takes effect on the next lookup.
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // Passing the field by ref lets the helper allocate and store the extension object the
            // first time it is asked with createIfMissing true. Later calls reuse that same
            // object.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1 is required and written as a plain varint of the enum's integer. For a value of 5
        /// the bytes are 0x08 (key 1&lt;&lt;3 | 0) followed by 0x05.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // The get hook receives only the state table, not the instance, so it cannot see
                // _id1; whatever it returns is used as the property value.
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                // With a set hook installed, the value goes only to the hook and _id1 keeps its
                // earlier contents. Clearing the hook later exposes that older value again through
                // the getter.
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
        /// Tag 2 is required, and its key byte is 0x10 (2&lt;&lt;3 | 0). It is followed by the
        /// enum's integer as a varint.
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
        /// Tag 3 holds a ret_error_code and is required, so a zero value is still sent. Its key
        /// byte is 0x18.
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
        /// Optional with DefaultValue(0), so 0 is not written at all. A value of 300 becomes key
        /// 0x20 followed by varint 0xAC 0x02. Under TwosComplement a negative value such as -1 is
        /// sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="targetsn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int targetsn
        {
            get
            {
                if (__Hotfix0_get_targetsn != null)
                {
                    return __Hotfix0_get_targetsn(this.__Hotfix_xluaStateTable);
                }
                // Without a hook this returns 0 for a packet that lacked tag 4, because nothing
                // assigned the field.
                return this._targetsn;
            }
            set
            {
                if (__Hotfix0_set_targetsn != null)
                {
                    __Hotfix0_set_targetsn(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._targetsn = value;
                }
            }
        }

        /// <summary>
        /// Tag 5 is written as a length-prefixed UTF-8 string with key 0x2A (5&lt;&lt;3 | 2). It is
        /// omitted when the value equals "".
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="targetnick", DataFormat=DataFormat.Default)]
        public string targetnick
        {
            get
            {
                if (__Hotfix0_get_targetnick != null)
                {
                    return __Hotfix0_get_targetnick(this.__Hotfix_xluaStateTable);
                }
                return this._targetnick;
            }
            set
            {
                // The serializer also assigns through this setter while reading tag 5, so a set
                // hook here captures the received nickname in place of _targetnick.
                if (__Hotfix0_set_targetnick != null)
                {
                    __Hotfix0_set_targetnick(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._targetnick = value;
                }
            }
        }

        /// <summary>
        /// Optional with DefaultValue(false), so false is not sent and true is written as key 0x30
        /// followed by 0x01. A reader that finds no tag 6 reports false, so false and absent look
        /// the same.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="accept", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool accept
        {
            get
            {
                if (__Hotfix0_get_accept != null)
                {
                    return __Hotfix0_get_accept(this.__Hotfix_xluaStateTable);
                }
                return this._accept;
            }
            set
            {
                if (__Hotfix0_set_accept != null)
                {
                    __Hotfix0_set_accept(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._accept = value;
                }
            }
        }
    }

    /// <summary>
    /// Carries only the two required identifier tags. Both members are value types, so the
    /// constructor has no field initialization to do before running the hook.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleSeprateReq"), Serializable]
    public class CS_PacketCoupleSeprateReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Unlike the classes with string members, nothing is preset here; id1 and id2 start at
        /// their enum's zero value.
        /// </summary>
        public CS_PacketCoupleSeprateReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Same lookup order as the other contracts: the hook first, then the lazily created
        /// extension storage in this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Every contract shown uses tag 1 for id1 and tag 2 for id2, both required, so these two
        /// keys lead each message in the same form.
        /// </summary>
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
                    // The value reaches the hook only; _id1 is left unchanged while the hook is
                    // set.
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
    }

    /// <summary>
    /// Carries the same three required members, with the same tags and hook delegate types, as the
    /// first three members of CS_PacketCoupleReplynRes.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleSeprateRes"), Serializable]
    public class CS_PacketCoupleSeprateRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        public CS_PacketCoupleSeprateRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // Assigned once here; if the constructor hook returns null, later hooks receive
                // null as their state.
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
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
        /// Required, so a zero result code is written as key 0x18 followed by 0x00, unlike the
        /// optional members elsewhere that drop default values.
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
    }

    /// <summary>
    /// Here accept is required at tag 3, so false is still sent (0x18 0x00). In contrast, the
    /// response contracts make accept optional and skip false.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleSeprateReplyReq"), Serializable]
    public class CS_PacketCoupleSeprateReplyReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private bool _accept;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_accept;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_accept;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// No field needs presetting: _accept starts false and the ids start at zero, so the
        /// constructor only runs the hook.
        /// </summary>
        public CS_PacketCoupleSeprateReplyReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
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
        /// Being required, this field has no DefaultValue. Both true and false appear on the wire,
        /// and a decoded packet always states the choice explicitly.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="accept", DataFormat=DataFormat.Default)]
        public bool accept
        {
            get
            {
                if (__Hotfix0_get_accept != null)
                {
                    return __Hotfix0_get_accept(this.__Hotfix_xluaStateTable);
                }
                return this._accept;
            }
            set
            {
                if (__Hotfix0_set_accept != null)
                {
                    __Hotfix0_set_accept(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._accept = value;
                }
            }
        }
    }

    /// <summary>
    /// Uses the same layout as CS_PacketCoupleSeprateRes, then adds accept as an optional tag 4.
    /// The tag number here differs from accept's tag 3 in the request.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleSeprateReplyRes"), Serializable]
    public class CS_PacketCoupleSeprateReplyRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private bool _accept;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_accept;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_accept;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        public CS_PacketCoupleSeprateReplyRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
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
        /// With DefaultValue(false), a false accept is not sent; a receiver reads false both when
        /// it was sent as false and when tag 4 is missing. True is written as key 0x20 followed by
        /// 0x01.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="accept", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool accept
        {
            get
            {
                if (__Hotfix0_get_accept != null)
                {
                    return __Hotfix0_get_accept(this.__Hotfix_xluaStateTable);
                }
                return this._accept;
            }
            set
            {
                if (__Hotfix0_set_accept != null)
                {
                    __Hotfix0_set_accept(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._accept = value;
                }
            }
        }
    }

    /// <summary>
    /// title and content are required strings with no initializer, unlike targetnick and the
    /// content of CS_PacketCoupleMarriageReq. They therefore start as null until assigned.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleBreakReq"), Serializable]
    public class CS_PacketCoupleBreakReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// The constructor does not preset these two fields, so a direct read before any assignment
        /// returns null.
        /// </summary>
        private string _title;
        private string _content;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_title;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_title;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        public CS_PacketCoupleBreakReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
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
        /// Tag 3 uses key 0x1A (3&lt;&lt;3 | 2). A title of "ab" encodes as 0x1A 0x02 followed by
        /// the two character bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="title", DataFormat=DataFormat.Default)]
        public string title
        {
            get
            {
                if (__Hotfix0_get_title != null)
                {
                    return __Hotfix0_get_title(this.__Hotfix_xluaStateTable);
                }
                return this._title;
            }
            set
            {
                if (__Hotfix0_set_title != null)
                {
                    __Hotfix0_set_title(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._title = value;
                }
            }
        }

        /// <summary>
        /// Tag 4 uses key 0x22 and has the same length-prefixed layout as title. Because it is
        /// required, it carries no DefaultValue to suppress an empty string.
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
    }

    /// <summary>
    /// Has the same members, tags and hook wiring as CS_PacketCoupleSeprateRes: two identifiers and
    /// a required result code.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleBreakRes"), Serializable]
    public class CS_PacketCoupleBreakRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        public CS_PacketCoupleBreakRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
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
        /// Required at tag 3 with key 0x18, so the result code is sent even when it is zero.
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
    }

    /// <summary>
    /// Besides the identifiers, this contract carries two required ints and one optional string.
    /// The string is preset to empty so that it matches its default.
    /// </summary>
    [ProtoContract(Name="CS_PacketCoupleMarriageReq"), Serializable]
    public class CS_PacketCoupleMarriageReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Both ints start at 0. Because their tags are required, they are sent even at 0, with no
        /// DefaultValue to drop them.
        /// </summary>
        private int _itemcode;
        private int _type;
        private string _content;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private LuaTable __Hotfix_xluaStateTable;

        public CS_PacketCoupleMarriageReq()
        {
            // Preset before the hook runs, as with targetnick, so an instance never given content
            // omits tag 5 and a packet lacking it reads back as "".
            this._content = string.Empty;
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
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
        /// Tag 3 is a required varint. A value of 1000 is written as key 0x18 followed by 0xE8
        /// 0x07, since the low seven bits 0x68 gain the continuation bit and 1000 &gt;&gt; 7 is 7.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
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
        /// Tag 4 has key 0x20 and is encoded like itemcode. Its hooks use the same delegate types
        /// as itemcode but are separate static fields, so each can be hooked alone.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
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
        /// Optional at tag 5 with key 0x2A. A value of "" is left off the wire because it equals
        /// DefaultValue.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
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
                // The serializer also assigns through this setter while reading tag 5. With a set
                // hook installed, the received text reaches the hook and _content keeps its empty
                // preset.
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
    }
}
