/*
 * Defines a protobuf-net request message with two required packet identifiers, a required name
 * string, a required int icon, and two optional members: a notice string and a bool flag. Each
 * accessor checks its own static hook delegate and, when the hook is set, passes this instance's
 * Lua table to it instead of touching the field. The constructor first resets the notice to an
 * empty string and then, if a constructor hook exists, stores the state table it returns. The
 * optional members are written only when they differ from their declared defaults.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using XLua;
    using ProtoBuf;

    [ProtoContract(Name=@"CS_PacketGuildCreateReq")]
    [Serializable]
    public class CS_PacketGuildCreateReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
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
                    return;
                }
                this._id1 = value;
            }
        }
        
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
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
                    return;
                }
                this._id2 = value;
            }
        }
        
        private string _name;
        /// <summary>
        /// The name is a required string, written as a length-prefixed UTF-8 field 3. The field
        /// gets no initializer, so it starts as null until it is assigned.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hotfix0_get_name != null)
                {
                    return __Hotfix0_get_name(this.__Hotfix_xluaStateTable);
                }
                return this._name;
            }
            set
            {
                if (__Hotfix0_set_name != null)
                {
                    __Hotfix0_set_name(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._name = value;
            }
        }
        
        private int _icon = default(int);
        /// <summary>
        /// The icon is a required int encoded as a plain varint, so an icon of 0 is still sent as
        /// field 4 with value 0.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
        public int icon
        {
            get
            {
                if (__Hotfix0_get_icon != null)
                {
                    return __Hotfix0_get_icon(this.__Hotfix_xluaStateTable);
                }
                return this._icon;
            }
            set
            {
                if (__Hotfix0_set_icon != null)
                {
                    __Hotfix0_set_icon(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._icon = value;
            }
        }
        
        private string _notice = "";
        /// <summary>
        /// An empty notice matches the default and is left off the wire, while any other text is
        /// written as field 5. A message read without field 5 keeps the empty string set in the
        /// constructor.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(5, IsRequired=false, Name=@"notice", DataFormat=DataFormat.Default)]
        public string notice
        {
            get
            {
                if (__Hotfix0_get_notice != null)
                {
                    return __Hotfix0_get_notice(this.__Hotfix_xluaStateTable);
                }
                return this._notice;
            }
            set
            {
                if (__Hotfix0_set_notice != null)
                {
                    __Hotfix0_set_notice(this.__Hotfix_xluaStateTable, value);
                    // Returning here means _notice keeps its earlier value, which starts as the
                    // empty string.
                    return;
                }
                this._notice = value;
            }
        }
        
        private bool _needacp = default(bool);
        /// <summary>
        /// needacp is optional with a default of false, so only true is written, as field 6 with
        /// value 1. A false value and a missing field read back the same.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired=false, Name=@"needacp", DataFormat=DataFormat.Default)]
        public bool needacp
        {
            get
            {
                if (__Hotfix0_get_needacp != null)
                {
                    return __Hotfix0_get_needacp(this.__Hotfix_xluaStateTable);
                }
                return this._needacp;
            }
            set
            {
                if (__Hotfix0_set_needacp != null)
                {
                    __Hotfix0_set_needacp(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._needacp = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields from a received message are held here so they are not lost if the object
        /// is written again. Extensible.GetExtensionObject makes the holder only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        
        public CS_PacketGuildCreateReq()
        {
            // This resets the notice to empty before the constructor hook sees the object. A hook
            // that reads the plain field at this point therefore finds "" and not null.
            this._notice = "";
            // The hook is checked only at construction. A table is stored only if the hook was
            // installed before this object was created.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// These slots are static, so one assignment affects every instance of this class. The
        /// notice and name accessors use the same delegate types as each other.
        /// </summary>
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_notice;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_notice;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_needacp;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_needacp;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
