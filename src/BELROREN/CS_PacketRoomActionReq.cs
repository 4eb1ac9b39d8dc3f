/*
 * Defines a protobuf-net request message with four required fields. They are id1 and id2 at tags 1
 * and 2 and the integers itemcode and targetsn at tags 3 and 4. Each accessor checks its own
 * static delegate and passes it the Lua table from the constructor delegate. When no delegate is
 * set, it reads or writes the matching private field. The extension method gives protobuf-net a
 * place for unknown tags, and the fallback creates that store only on demand.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketRoomActionReq")]
    public class CS_PacketRoomActionReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Both int fields start at 0 and, being required, are written even when they are never
        /// assigned.
        /// </summary>
        private int _itemcode;
        private int _targetsn;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// itemcode and targetsn share delegate types with other int properties, but each has its
        /// own static slot, so hooking one does not affect the other.
        /// </summary>
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The constructor delegate receives the half-built object and returns the table stored for
        /// it. Nothing else sets that table later.
        /// </summary>
        public CS_PacketRoomActionReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// When the delegate is assigned, extensionObject is never touched, and unknown fields go
        /// wherever that delegate stores them.
        /// </summary>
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
        /// Tag 3 uses TwosComplement, so a value of 100 is one varint byte pair after the tag, and
        /// any negative value takes ten bytes.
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
                    // Routing the write to the delegate leaves _itemcode unchanged, so both the
                    // getter and setter delegates need to be set together for reads to see the
                    // written value.
                    __Hotfix0_set_itemcode(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcode = value;
                }
            }
        }

        /// <summary>
        /// Required here, unlike the optional targetsn in the matching reply, so the request always
        /// carries a target value.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="targetsn", DataFormat=DataFormat.TwosComplement)]
        public int targetsn
        {
            get
            {
                if (__Hotfix0_get_targetsn != null)
                {
                    return __Hotfix0_get_targetsn(this.__Hotfix_xluaStateTable);
                }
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
    }
}
