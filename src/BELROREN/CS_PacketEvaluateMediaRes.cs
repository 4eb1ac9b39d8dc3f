/*
 * Holds the reply to a media evaluation as a protobuf-net message: two packet identifiers, an
 * evaluation type, a result code, a media type and id, an optional float time and an optional
 * text. Every property reads or writes its private backing field unless a matching static XLua
 * hotfix delegate is installed. When one is installed, the call goes to that delegate with the
 * per-instance Lua table and the field is left untouched. The constructor creates that table, and
 * protobuf-net reads and writes the message through the attributed public properties and the
 * IExtensible hook.
 */
using System;
using XLua;
namespace BELROREN
{
    using ProtoBuf;
    using System.ComponentModel;

    [System.Serializable]
    [ProtoContract(Name = "CS_PacketEvaluateMediaRes")]
    public class CS_PacketEvaluateMediaRes : IExtensible {
        /// <summary>
        /// Backing fields are used only on the non-hotfix path. While a setter hook is installed,
        /// values assigned through the properties never land here, so a later fallback read returns
        /// whatever was stored before.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private EVALUATE_TYPE _type;
        private ret_error_code _res;
        private MEDIA_TYPE _media_type;
        private ulong _mediaid;
        private float _time;
        private string _content;
        /// <summary>
        /// Storage for fields protobuf-net does not recognise, reached through IExtensible. It
        /// stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua state returned by the constructor hook and passed to every property
        /// hook. It stays null if no constructor hook existed when this object was built, and later
        /// property hooks then receive null.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Hook slots are static, so one assignment changes the behaviour of every existing and
        /// future instance at once. Each slot is checked for null on every call rather than cached.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate1216 __Hotfix0_get_type;
        static XLua.__Gen_Hotfix_Delegate1217 __Hotfix0_set_type;
        static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        static XLua.__Gen_Hotfix_Delegate1014 __Hotfix0_get_media_type;
        static XLua.__Gen_Hotfix_Delegate1029 __Hotfix0_set_media_type;
        static XLua.__Gen_Hotfix_Delegate315 __Hotfix0_get_mediaid;
        static XLua.__Gen_Hotfix_Delegate316 __Hotfix0_set_mediaid;
        static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time;
        static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketEvaluateMediaRes() {
            // Starts content as the empty string, matching its DefaultValue of "", so a fresh
            // reply leaves tag 8 off the wire unless content is changed.
            _content = string.Empty;
            // The hook runs after the field initialisation above, so Lua code already sees content
            // set. Its return value becomes the state table that every later accessor passes
            // along.
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so tags 1 to 8 must match
        /// the peer's schema. TwosComplement writes the enum as a plain varint, so tag 1 goes out
        /// as key byte 0x08 followed by the value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                // Every getter has this shape: a non-null hook fully replaces the field read, and
                // its result is returned without consulting _id1.
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                } else {
                    return this._id1;
                }
            }
            set {
                // Setters mirror the getters. With a hook installed the value goes only to Lua,
                // which is how the field can drift from what the getter hook reports.
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                } else {
                    this._id1 = value;
                }
            }
        }
        
        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                } else {
                    return this._id2;
                }
            }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                } else {
                    this._id2 = value;
                }
            }
        }
        
        [ProtoMember(3, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EVALUATE_TYPE type {
            get {
                if (__Hotfix0_get_type != null) {
                    return __Hotfix0_get_type(__Hotfix_xluaStateTable);
                } else {
                    return this._type;
                }
            }
            set {
                if (__Hotfix0_set_type != null) {
                    __Hotfix0_set_type(__Hotfix_xluaStateTable, value);
                } else {
                    this._type = value;
                }
            }
        }
        
        [ProtoMember(4, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if (__Hotfix0_get_res != null) {
                    return __Hotfix0_get_res(__Hotfix_xluaStateTable);
                } else {
                    return this._res;
                }
            }
            set {
                if (__Hotfix0_set_res != null) {
                    __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
                } else {
                    this._res = value;
                }
            }
        }
        
        [ProtoMember(5, IsRequired = true, Name = "media_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MEDIA_TYPE media_type {
            get {
                if (__Hotfix0_get_media_type != null) {
                    return __Hotfix0_get_media_type(__Hotfix_xluaStateTable);
                } else {
                    return this._media_type;
                }
            }
            set {
                if (__Hotfix0_set_media_type != null) {
                    __Hotfix0_set_media_type(__Hotfix_xluaStateTable, value);
                } else {
                    this._media_type = value;
                }
            }
        }
        
        /// <summary>
        /// mediaid is unsigned 64-bit here and written as a varint. A value of 300 takes two bytes
        /// after key byte 0x30, while the largest values take ten.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = "mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mediaid {
            get {
                if (__Hotfix0_get_mediaid != null) {
                    return __Hotfix0_get_mediaid(__Hotfix_xluaStateTable);
                } else {
                    return this._mediaid;
                }
            }
            set {
                if (__Hotfix0_set_mediaid != null) {
                    __Hotfix0_set_mediaid(__Hotfix_xluaStateTable, value);
                } else {
                    this._mediaid = value;
                }
            }
        }
        
        /// <summary>
        /// time is optional with default 0, so exactly 0 is skipped when writing. Any other value
        /// is a fixed 4-byte float; for example, 1.5 becomes key byte 0x3D (tag 7, wire type 5)
        /// followed by four bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        [ProtoMember(7, IsRequired = false, Name = "time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float time {
            get {
                if (__Hotfix0_get_time != null) {
                    return __Hotfix0_get_time(__Hotfix_xluaStateTable);
                } else {
                    return this._time;
                }
            }
            set {
                if (__Hotfix0_set_time != null) {
                    __Hotfix0_set_time(__Hotfix_xluaStateTable, value);
                } else {
                    this._time = value;
                }
            }
        }
        
        /// <summary>
        /// Optional string at tag 8. When it differs from "", it is written length-prefixed under
        /// key byte 0x42 (tag 8, wire type 2).
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoMember(8, IsRequired = false, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content {
            get {
                if (__Hotfix0_get_content != null) {
                    return __Hotfix0_get_content(__Hotfix_xluaStateTable);
                } else {
                    return this._content;
                }
            }
            set {
                if (__Hotfix0_set_content != null) {
                    __Hotfix0_set_content(__Hotfix_xluaStateTable, value);
                } else {
                    this._content = value;
                }
            }
        }
        
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls to store unrecognised fields
        /// on read and replay them on write, so they survive a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Without a hook, the helper returns the stored extension, creating and storing it in
            // extensionObject first only when createIfMissing is true; hence the ref argument.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
}
