/*
 * Defines a protobuf-net response message with two required packet identifiers and a repeated list
 * of integers under tag 3, each member optionally overridden by a static xLua hotfix hook. The
 * list field is readonly and has no setter, so callers and the deserializer fill it in place
 * rather than replace it. The constructor creates the list before invoking its own hook, so the
 * hook always sees a non-null list.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketLoginKeyRes")]
    public class CS_PacketLoginKeyRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Created once in the constructor and never reassigned; only its contents change.
        /// </summary>
        private readonly List<int> _key;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_key;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketLoginKeyRes()
        {
            // Must exist before decoding: with no setter, protobuf-net adds each decoded tag-3
            // value to the list returned by the getter.
            this._key = new List<int>();
            if (CS_PacketLoginKeyRes._c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = CS_PacketLoginKeyRes._c__Hotfix0_ctor.Invoke(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (CS_PacketLoginKeyRes.__Hotfix0_get_id1 != null)
                {
                    return CS_PacketLoginKeyRes.__Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (CS_PacketLoginKeyRes.__Hotfix0_set_id1 != null)
                {
                    CS_PacketLoginKeyRes.__Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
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
                if (CS_PacketLoginKeyRes.__Hotfix0_get_id2 != null)
                {
                    return CS_PacketLoginKeyRes.__Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (CS_PacketLoginKeyRes.__Hotfix0_set_id2 != null)
                {
                    CS_PacketLoginKeyRes.__Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Repeated and not packed: each integer is written as its own tag-3 varint, and an empty
        /// list writes nothing.
        /// </summary>
        [ProtoMember(3, Name="key", DataFormat=DataFormat.TwosComplement)]
        public List<int> key
        {
            get
            {
                // If the hook returns a different list, both reads and decoding use that list
                // instead of _key.
                if (CS_PacketLoginKeyRes.__Hotfix0_get_key != null)
                {
                    return CS_PacketLoginKeyRes.__Hotfix0_get_key.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._key;
            }
        }

        /// <summary>
        /// Unknown tags met while decoding are kept in the lazily created extensionObject so they
        /// survive re-encoding.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (CS_PacketLoginKeyRes.__Hotfix0_GetExtensionObject != null)
            {
                return CS_PacketLoginKeyRes.__Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
