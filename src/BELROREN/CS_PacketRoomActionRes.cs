/*
 * Defines the protobuf-net reply to the room action request. It has required id1, id2 and res
 * under tags 1 to 3 and three optional integers: sourcesn at tag 4, itemcode at tag 5 and targetsn
 * at tag 6. Each optional integer has a default of 0, so zero values are left off the wire and
 * missing tags read back as 0. Every accessor first defers to a static delegate, passing the Lua
 * table the constructor delegate returned, before using its private field. protobuf-net's
 * extension store keeps any unknown tags.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketRoomActionRes")]
    public class CS_PacketRoomActionRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// The three optional ints start at 0, which equals their declared defaults, so an
        /// untouched reply writes only tags 1 to 3.
        /// </summary>
        private int _itemcode;
        private ret_error_code _res;
        private int _sourcesn;
        private int _targetsn;
        private IExtension extensionObject;
        /// <summary>
        /// Only the constructor writes this table. Objects built before the constructor delegate
        /// was assigned keep a null table for their whole life.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// There are five pairs of property delegates plus the constructor and extension delegates.
        /// Each property pair can be hooked on its own.
        /// </summary>
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketRoomActionRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// protobuf-net reaches this through IExtensible on read and write. With createIfMissing
        /// false and no unknown fields yet, the fallback can return null.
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
        /// Declared first but tagged 5, so on the wire it comes after res and sourcesn. With
        /// itemcode set to 0, no tag 5 is written at all.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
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
        /// Required, so tag 1 is present in every reply even when id1 holds the enum's zero value.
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
        /// The only required field past the ids, so a reply always states its result even when all
        /// three optional ints are omitted.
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
        /// Optional with DefaultValue(0). A sourcesn of 7 writes tag 4, while 0 writes nothing, and
        /// a reader then keeps the 0 from construction.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="sourcesn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int sourcesn
        {
            get
            {
                if (__Hotfix0_get_sourcesn != null)
                {
                    return __Hotfix0_get_sourcesn(this.__Hotfix_xluaStateTable);
                }
                return this._sourcesn;
            }
            set
            {
                if (__Hotfix0_set_sourcesn != null)
                {
                    // When this delegate takes the write, _sourcesn keeps its previous value, so
                    // the fallback getter would not reflect it.
                    __Hotfix0_set_sourcesn(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._sourcesn = value;
                }
            }
        }

        /// <summary>
        /// In the request, targetsn is tag 4 and required. Here it is tag 6 and optional, so the
        /// two messages cannot share field numbers for it.
        /// </summary>
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="targetsn", DataFormat=DataFormat.TwosComplement)]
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
                    // Like the other setters, the delegate replaces the field write rather than
                    // adding to it, so _targetsn stays as it was.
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
