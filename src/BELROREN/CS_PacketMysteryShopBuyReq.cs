/*
 * Defines the protobuf-net request message that carries three required integer fields, id1, id2
 * and pid, under tags 1 to 3. Every member first checks a static delegate. When that delegate is
 * set, the member hands the call, with the instance's Lua table, to it. Otherwise it falls back to
 * its plain backing field or to protobuf-net's own extension storage. The constructor delegate
 * must run before the others can see any per-instance state, because the table it returns is the
 * first argument every other delegate receives.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketMysteryShopBuyReq")]
    public class CS_PacketMysteryShopBuyReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _pid;
        private IExtension extensionObject;
        /// <summary>
        /// Assigned only by the constructor delegate and left null when that delegate is unset.
        /// Every other delegate receives it, so Lua-side state for this object lives here rather
        /// than in the backing fields.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// These delegates are static, so assigning one changes the behavior of every instance at
        /// once, including instances already built.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pid;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketMysteryShopBuyReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// protobuf-net calls this to hold fields it reads but has no member for. The fallback
        /// creates that store lazily, only when createIfMissing is true.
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
        /// IsRequired makes the serializer write this tag even when the value is zero.
        /// TwosComplement encodes it as a plain varint, so a negative value costs ten bytes.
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
                    // When the delegate takes the write, _id1 is left unchanged, so the fallback
                    // getter would still return the earlier field value.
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
        /// Tag 3 is required like the two before it, so a zero pid is still written explicitly.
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
    }
}
