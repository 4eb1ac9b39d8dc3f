/*
 * Defines the protobuf-net reply to the buy request. It echoes id1, id2 and pid under the same
 * tags 1 to 3 and adds a required result code, res, at tag 4. Each accessor routes through a
 * static delegate when one is assigned, passing the Lua table the constructor delegate returned.
 * Otherwise it reads or writes its private field. Unknown fields met while reading are kept
 * through protobuf-net's extension store, so they survive a read followed by a write.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketMysteryShopBuyRes")]
    public class CS_PacketMysteryShopBuyRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _pid;
        /// <summary>
        /// Holds the result code returned to the caller. Until something assigns it, this field
        /// keeps the enum's zero value.
        /// </summary>
        private ret_error_code _res;
        private IExtension extensionObject;
        /// <summary>
        /// Stays null unless the constructor delegate was assigned before this object was built,
        /// since only the constructor writes it.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pid;
        /// <summary>
        /// The res delegates use their own delegate types, unlike the int-typed pid pair, because
        /// they carry ret_error_code values.
        /// </summary>
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The delegate check happens at construction time only. Assigning the constructor delegate
        /// later gives no table to objects that already exist.
        /// </summary>
        public CS_PacketMysteryShopBuyRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// The explicit interface implementation keeps this method off the public surface.
        /// protobuf-net reaches it through IExtensible when it needs the unknown-field store.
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
                    // The delegate receives the instance's Lua table, not the object itself, so
                    // any per-object data it uses has to come from that table.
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
        /// Tags 1 to 3 match the request's numbering, so both messages share the same wire layout
        /// for id1, id2 and pid.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="pid", DataFormat=DataFormat.TwosComplement)]
        public int pid
        {
            get
            {
                if (__Hotfix0_get_pid != null)
                {
                    return __Hotfix0_get_pid(this.__Hotfix_xluaStateTable);
                }
                return this._pid;
            }
            set
            {
                if (__Hotfix0_set_pid != null)
                {
                    __Hotfix0_set_pid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._pid = value;
                }
            }
        }

        /// <summary>
        /// Because res is required, a zero result code is still written, and the reader always gets
        /// an explicit value.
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
                    // While this delegate is assigned, _res is never written, so the fallback
                    // getter sees only values set before the delegate took over.
                    __Hotfix0_set_res(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }
    }
}
