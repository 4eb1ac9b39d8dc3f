/*
 * Defines a protobuf-net message with two packet id fields, an int babyid and a string name under
 * tags 1 to 4. Each accessor first checks its own static XLua hotfix delegate. When that delegate
 * is set, the call goes to Lua along with this instance's state table. Otherwise the accessor
 * reads or writes the private backing field. The state table only ever comes from the constructor
 * hook, so it stays null for objects built while that hook was unset.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="CS_PacketBabyRenameReq")]
    public class CS_PacketBabyRenameReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _babyid;
        private string _name;
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua state returned by the constructor hook. It is passed as the first
        /// argument to every other hook and remains null when no constructor hook existed at
        /// construction time.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// The hook delegates are static, so one installed delegate changes the behavior of every
        /// instance of this class, including instances created before it was set.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyRenameReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The table returned here becomes this object's state for all later hook calls.
                // Calling the hook with this lets the Lua side keep a reference to the instance.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Without a hook, protobuf-net keeps unrecognised tags in extensionObject. It creates
            // that store lazily only when createIfMissing is true, so unknown fields survive a
            // read followed by a re-write.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 even when id1 holds its default value.
        /// TwosComplement sends the enum's numeric value as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                    // This early return skips writing _id1 while the setter hook is installed. If
                    // the hook is later cleared, the getter falls back to whatever _id1 held
                    // before.
                    return;
                }
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="babyid", DataFormat=DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    return __Hotfix0_get_babyid(__Hotfix_xluaStateTable);
                }
                return this._babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._babyid = value;
            }
        }

        /// <summary>
        /// The default format sends the string length-delimited as UTF-8 under tag 4.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hotfix0_get_name != null)
                {
                    return __Hotfix0_get_name(__Hotfix_xluaStateTable);
                }
                return this._name;
            }
            set
            {
                if (__Hotfix0_set_name != null)
                {
                    __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._name = value;
            }
        }
    }
}
