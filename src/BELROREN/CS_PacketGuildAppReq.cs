/*
 * Defines a protobuf-net message made of two required packet identifiers, a required int guild id
 * and an optional bool flag. Reads and writes go through properties that first offer the call to a
 * static hook delegate and otherwise use the private backing field. Hook calls receive a
 * per-instance Lua table that only the constructor can fill. The fields they would bypass stay as
 * they were.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using XLua;
    using ProtoBuf;

    [ProtoContract(Name=@"CS_PacketGuildAppReq")]
    [Serializable]
    public class CS_PacketGuildAppReq : IExtensible
    {
        private PacketID _id1;
        /// <summary>
        /// Field number 1 is the key this value has on the wire. Renumbering it would make older
        /// payloads land in the wrong member.
        /// </summary>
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
        
        private int _guildid = default(int);
        /// <summary>
        /// The value is required and encoded as a plain varint: a guild id of 5 takes one byte
        /// after the tag, and any negative id takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"guildid", DataFormat=DataFormat.TwosComplement)]
        public int guildid
        {
            get
            {
                if (__Hotfix0_get_guildid != null)
                {
                    return __Hotfix0_get_guildid(this.__Hotfix_xluaStateTable);
                }
                return this._guildid;
            }
            set
            {
                if (__Hotfix0_set_guildid != null)
                {
                    __Hotfix0_set_guildid(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._guildid = value;
            }
        }
        
        private bool _invited = default(bool);
        /// <summary>
        /// With IsRequired false and a default of false, protobuf-net leaves the member out when it
        /// is false. A reader that finds no field 4 then sees false. For example, true is sent as
        /// field 4 with value 1, and false sends nothing.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired=false, Name=@"invited", DataFormat=DataFormat.Default)]
        public bool invited
        {
            get
            {
                if (__Hotfix0_get_invited != null)
                {
                    return __Hotfix0_get_invited(this.__Hotfix_xluaStateTable);
                }
                return this._invited;
            }
            set
            {
                if (__Hotfix0_set_invited != null)
                {
                    __Hotfix0_set_invited(this.__Hotfix_xluaStateTable, value);
                    // While the setter hook is installed, _invited is not updated, so only the
                    // hook holds the new value.
                    return;
                }
                this._invited = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// The extension object keeps unknown fields so that a message read and written again can
        /// carry them through unchanged. Without createIfMissing it is not created.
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
        
        /// <summary>
        /// This runs on each construction. If the constructor hook is set, it is given the new
        /// object and its returned table becomes the state for every later hook call on the
        /// instance. If the hook is added only after construction, the table stays null for that
        /// object.
        /// </summary>
        public CS_PacketGuildAppReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// These hook slots are static and shared by all instances of this class. A null slot means
        /// the plain field path is used.
        /// </summary>
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_invited;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_invited;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
