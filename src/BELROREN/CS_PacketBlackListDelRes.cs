/*
 * Defines a protobuf-net message with four fields: two packet identifier enums at tags 1 and 2, a
 * ret_error_code at tag 3 and an optional int at tag 4. Every accessor and the extension lookup
 * first check a matching static xLua hotfix delegate. When that delegate is set, the call goes to
 * Lua with the instance's state table; otherwise the private backing field is used.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketBlackListDelRes")]
    public class CS_PacketBlackListDelRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _usersn;
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua table returned by the constructor hotfix. It stays null when no
        /// constructor hotfix is installed, and every other hotfix delegate is still passed this
        /// value.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static, so installing a delegate here redirects the member for all instances of this
        /// class at once.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBlackListDelRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// protobuf-net uses this to keep fields it reads but does not recognise. Extensible
        /// creates the store in extensionObject only when createIfMissing is true; otherwise a
        /// message without unknown fields returns null.
        /// </summary>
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
            // The setter hotfix replaces the field write entirely, so while it is installed _id2
            // keeps its old value and the plain getter does not see the new one.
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
        /// Not required and defaulting to 0. protobuf-net omits the field when it is 0, and a
        /// reader that finds no tag 4 leaves usersn at 0, so a 0 cannot be told apart from an
        /// absent value.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, Name="usersn", IsRequired=false, DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Declared after usersn but carries tag 3; wire order follows the tag numbers, not the
        /// order of declaration.
        /// </summary>
        [ProtoMember(3, Name="res", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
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
