/*
 * Defines the protobuf-net reply to the refresh request. It has required id1, id2 and res under
 * tags 1 to 3, plus an optional nextgcash at tag 4 with a default of zero. Accessors check a
 * per-property static delegate first, pass it the instance's Lua table, and otherwise fall back to
 * the private field. Because nextgcash is optional with a default of 0, a zero value never reaches
 * the wire, and a missing tag 4 reads back as 0.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketMysteryShopRefreshRes")]
    public class CS_PacketMysteryShopRefreshRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Backing store for the optional tag 4 value. It starts at 0, which matches the declared
        /// default, so an absent tag and a zero value look the same after reading.
        /// </summary>
        private int _nextgcash;
        private ret_error_code _res;
        private IExtension extensionObject;
        /// <summary>
        /// Null unless the constructor delegate existed when this object was built. Every other
        /// delegate takes it as its first argument.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The res delegate pair is declared with its own delegate types, separate from the int
        /// delegates used for nextgcash, because it carries the enum type.
        /// </summary>
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_nextgcash;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_nextgcash;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketMysteryShopRefreshRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// The fallback keeps unknown fields in extensionObject so they survive being read and
        /// written again.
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
        /// With IsRequired false and DefaultValue(0), setting nextgcash to 5 writes tag 4 as a
        /// varint of 5, while setting it to 0 writes nothing for that tag.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="nextgcash", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int nextgcash
        {
            get
            {
                if (__Hotfix0_get_nextgcash != null)
                {
                    return __Hotfix0_get_nextgcash(this.__Hotfix_xluaStateTable);
                }
                return this._nextgcash;
            }
            set
            {
                if (__Hotfix0_set_nextgcash != null)
                {
                    // When this delegate handles the write, _nextgcash keeps its earlier value,
                    // and only the Lua side sees the new number.
                    __Hotfix0_set_nextgcash(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._nextgcash = value;
                }
            }
        }

        /// <summary>
        /// Tags 1 and 2 are numbered the same way in every message here, so code can read id1 and
        /// id2 whatever the message type.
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
        /// Required, so a zero result code is always written, while the optional nextgcash that
        /// follows it may be skipped.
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
}
