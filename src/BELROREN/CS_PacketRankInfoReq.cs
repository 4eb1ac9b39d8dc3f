/*
 * Defines a protobuf-net request message with three required enum fields: two packet identifiers
 * at tags 1 and 2 and a RANK_TYPE at tag 3. Each accessor first tests its static xLua hotfix
 * delegate and forwards to it with the instance's Lua state table, falling back to the private
 * field. GetExtensionObject does the same before using protobuf-net's Extensible helper for
 * unknown fields.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Runtime.CompilerServices;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketRankInfoReq")]
    public class CS_PacketRankInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private RANK_TYPE _type;
        private IExtension extensionObject;
        /// <summary>
        /// Holds the Lua table the constructor hotfix returns. It is null for instances built while
        /// no constructor hotfix is set, and later hotfixes still receive that null.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1199 __Hotfix0_get_type;
        /// <summary>
        /// Get and set hotfixes are separate statics, so installing only one of them makes reads
        /// and writes use different storage.
        /// </summary>
        private static __Gen_Hotfix_Delegate1041 __Hotfix0_set_type;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketRankInfoReq()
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

        [ProtoMember(2, Name="id2", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(1, Name="id1", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Required and TwosComplement, so the enum's numeric value is written as a plain varint on
        /// every serialize, including when it is 0. A negative value takes the full ten-byte varint
        /// form.
        /// </summary>
        [ProtoMember(3, Name="type", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public RANK_TYPE type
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
    }
}
