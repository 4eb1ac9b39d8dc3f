/*
 * Two protobuf-net message classes: a request carrying id1, id2 and babyid, and a response that
 * adds a res code at tag 4. Every property accessor and the extension lookup first test a static
 * xLua delegate. If one is set, the call is handed to it with this instance's Lua table, and the
 * backing field is neither read nor written. If none is set, the plain field is used. The
 * constructor hook, when present at construction, supplies that table; otherwise the accessor
 * hooks receive null.
 */
using System;
using ProtoBuf;


namespace BELROREN
{
    /// <summary>
    /// The contract name and member tags 1 to 3 define the wire layout; renumbering a tag breaks
    /// exchange with any peer still using the old number.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyCallbackReq")]
    public class CS_PacketBabyCallbackReq : IExtensible
    {
        /// <summary>
        /// Per-instance Lua state passed to every hook; it is assigned only in the constructor, and
        /// only when the constructor hook was already set, otherwise it stays null.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// These hooks are static, so setting one changes behaviour for all instances at once,
        /// including objects built before it was set.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyCallbackReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The hook's return value becomes the state table; an object built before this
                // hook existed keeps a null table for its whole life.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private PacketID _id1;
        /// <summary>
        /// Required, so protobuf-net writes it even for the enum's zero value; TwosComplement is a
        /// plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    // With the getter hook set, _id1 is bypassed: a value stored there earlier
                    // through the plain setter is not returned.
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    // Returning here leaves _id1 unchanged; if only this setter hook is set, the
                    // getter keeps returning the old field value.
                    return;
                }
                _id1 = value;
            }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }

        private int _babyid;
        /// <summary>
        /// Tag 3 is a varint; because it is required, it is sent even when babyid is 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid.Invoke(__Hotfix_xluaStateTable);
                }
                return _babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _babyid = value;
            }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation, reachable only through an IExtensible reference; protobuf-net
        /// uses it to keep fields it does not recognise when reading.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // protobuf-net creates the extension store in extensionObject lazily, and only when
            // createIfMissing is true; with false and nothing stored, the result is null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Uses the same tags 1 to 3 as the request, with res added at tag 4; its hooks use the same
    /// delegate types as the request's hooks for matching members.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyCallbackRes")]
    public class CS_PacketBabyCallbackRes : IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyCallbackRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }

        private int _babyid;
        [ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid.Invoke(__Hotfix_xluaStateTable);
                }
                return _babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _babyid = value;
            }
        }

        private ret_error_code _res;
        /// <summary>
        /// res is a required enum at tag 4, so a zero code is still written.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
                }
                return _res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _res = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                // The hook's result replaces the local lookup completely; extensionObject is
                // neither read nor filled on this path.
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
