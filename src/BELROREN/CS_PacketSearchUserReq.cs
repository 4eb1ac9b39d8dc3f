/*
 * Defines a protobuf-net request with the two packet identifier enums at tags 1 and 2 and a
 * required int at tag 3. Each property and the extension lookup defer to a static xLua hotfix
 * delegate when it is non-null, passing this instance's Lua state table. Otherwise they use the
 * private field or protobuf-net's Extensible storage.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Runtime.CompilerServices;
    using XLua;

    [ProtoContract(Name="CS_PacketSearchUserReq"), Serializable]
    public class CS_PacketSearchUserReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Unlike the optional usersn in the blacklist response above, this one is required, so it
        /// is always written, even as 0.
        /// </summary>
        private int _usersn;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The constructor sets no field defaults; it only asks the constructor hotfix, if present,
        /// for the Lua table that the other hotfixes use.
        /// </summary>
        public CS_PacketSearchUserReq()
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
        /// TwosComplement encodes the int as a plain varint. For example, 300 takes two bytes,
        /// while any negative number takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(3, Name="usersn", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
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
                // When the setter hotfix is present, _usersn is left untouched, so the value seen
                // by serialization depends on whether the getter hotfix is also present.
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
    }
}
