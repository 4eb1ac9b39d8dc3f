/*
 * Declares protobuf-net message contracts for room traffic. Each message starts with required
 * header fields id1 and id2, followed by its own payload, and every member has an xLua hotfix hook
 * in front of it. Each constructor asks an optional static constructor hook for a per-instance
 * LuaTable and keeps it. Each property getter, setter and the extension accessor then checks its
 * own static hook; when one is assigned, it hands that table to Lua and skips the C# backing
 * field. With no hooks assigned, the classes are plain property bags that protobuf-net fills and
 * reads by the numbers in ProtoMember, and because the hooks are static, assigning one changes
 * that member for every instance of the class at once.
 */
#pragma warning disable 1591, 0612, 3021
namespace BELROREN
{
    using pb = global::ProtoBuf;
    using global::System;

    /// <summary>
    /// Response with five fields numbered 1 to 5, all marked IsRequired. protobuf-net therefore
    /// writes each of them even when it holds its default, so a slot of 0 or a ready of false still
    /// appears in the serialised bytes. The Name in ProtoContract is the contract name protobuf-net
    /// uses for this type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomReadyRes")]
    [global::System.Serializable]
    public class CS_PacketRoomReadyRes : pb::IExtensible
    {
        /// <summary>
        /// Per-instance Lua state, assigned only in the constructor and only if the constructor
        /// hook is set at that moment. Otherwise it stays null, and every hook invoked later on
        /// this instance receives null as its state argument.
        /// </summary>
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hook slots, one per member and shared by all instances of this class; a null slot
        /// means the C# body runs. The same delegate types recur across the classes wherever the
        /// signature matches, for example the id1 getter and setter use the same two types in every
        /// message here.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static global::XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_slot;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_slot;
        private static global::XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_ready;
        private static global::XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_ready;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The constructor hook runs after field initialisers, so Lua receives a fully built
        /// object. The table it returns becomes the state passed to every other hook on this
        /// instance.
        /// </summary>
        public CS_PacketRoomReadyRes() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        /// <summary>
        /// Field 1, encoded as a plain varint (TwosComplement rather than ZigZag); id1 has this
        /// number and format in every message in this namespace.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            // With a getter hook assigned, its result is returned and _id1 is never read;
            // otherwise the stored value comes back unchanged.
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            // With a setter hook assigned, the value goes only to Lua, and the early return leaves
            // _id1 untouched. If that hook is later cleared, the getter returns whatever _id1 held
            // before.
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        /// <summary>
        /// Field 2, also a required plain varint. Together with id1 it forms the two-field header
        /// that every message here begins with.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private ret_error_code _res;
        /// <summary>
        /// Field 3 holds the ret_error_code value of this response, encoded as a varint and always
        /// written because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if (__Hotfix0_get_res != null) {
                    return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
                }
                return _res; }
            set {
                if (__Hotfix0_set_res != null) {
                    __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _res = value; }
        }
        
        private int _slot;
        /// <summary>
        /// Required here as field 4, so a slot of 0 is still written. In CS_PacketRoomSetPosRes the
        /// same name is optional, and 0 is omitted there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slot {
            get {
                if (__Hotfix0_get_slot != null) {
                    return __Hotfix0_get_slot.Invoke(__Hotfix_xluaStateTable);
                }
                return _slot; }
            set {
                if (__Hotfix0_set_slot != null) {
                    __Hotfix0_set_slot.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _slot = value; }
        }
        
        private bool _ready;
        /// <summary>
        /// DataFormat.Default for a bool writes a one-byte varint of 0 or 1. Because the field is
        /// required, false is written too rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ready {
            get {
                if (__Hotfix0_get_ready != null) {
                    return __Hotfix0_get_ready.Invoke(__Hotfix_xluaStateTable);
                }
                return _ready; }
            set {
                if (__Hotfix0_set_ready != null) {
                    __Hotfix0_set_ready.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _ready = value; }
        }
        
        /// <summary>
        /// Holds fields that protobuf-net read from input but could not map to any member of this
        /// class. It starts null and is created lazily by the accessor below.
        /// </summary>
        private pb::IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation called by protobuf-net. Without a hook it defers to
        /// Extensible.GetExtensionObject, which, through the ref, creates and stores a new
        /// extension in extensionObject when createIfMissing is true and none exists yet; with
        /// createIfMissing false and nothing stored, it can return null.
        /// </summary>
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Request with three required fields: the id1 and id2 header in fields 1 and 2 and an EPOS
    /// value in field 3. Unlike CS_PacketRoomSetPosRes, its constructor leaves _pos at the enum's
    /// zero value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomSetPosReq")]
    [global::System.Serializable]
    public class CS_PacketRoomSetPosReq : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The pos hooks use the same two delegate types as the pos hooks in
        /// CS_PacketRoomSetPosRes, because both properties have the EPOS type.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate1191 __Hotfix0_get_pos;
        private static global::XLua.__Gen_Hotfix_Delegate626 __Hotfix0_set_pos;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// No field defaults are set before the hook runs, so Lua sees every backing field at its
        /// zero value.
        /// </summary>
        public CS_PacketRoomSetPosReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private EPOS _pos;
        /// <summary>
        /// Required field 3, so pos is written even when it holds the enum's zero value; the
        /// receiver always gets an explicit value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EPOS pos {
            get {
                // A getter hook can return any EPOS value, including one never stored in _pos.
                if (__Hotfix0_get_pos != null) {
                    return __Hotfix0_get_pos.Invoke(__Hotfix_xluaStateTable);
                }
                return _pos; }
            set {
                // The setter follows the same hook-first rule as the id properties: a hooked
                // assignment never reaches _pos.
                if (__Hotfix0_set_pos != null) {
                    __Hotfix0_set_pos.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _pos = value; }
        }
        
        private pb::IExtension extensionObject;
        /// <summary>
        /// Same lazy extension lookup as in the other messages; a hook assigned for this class
        /// replaces it for every instance.
        /// </summary>
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Response whose first three fields are required, while slot (field 4) and pos (field 5) are
    /// optional with declared defaults. protobuf-net leaves an optional member out of the output
    /// when its value equals its DefaultValue, so this message can be as short as its three
    /// required fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomSetPosRes")]
    [global::System.Serializable]
    public class CS_PacketRoomSetPosRes : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static global::XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_slot;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_slot;
        private static global::XLua.__Gen_Hotfix_Delegate1191 __Hotfix0_get_pos;
        private static global::XLua.__Gen_Hotfix_Delegate626 __Hotfix0_set_pos;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The default value set below must stay consistent with the DefaultValue attribute on pos,
        /// or an omitted pos would read back differently from what was sent.
        /// </summary>
        public CS_PacketRoomSetPosRes() {
            // protobuf-net builds instances through this constructor and does not assign fields
            // missing from the input. Example: a sender with pos equal to E_OBSERVE omits field 5,
            // and the receiver's new instance keeps E_OBSERVE from this line. Without it, the
            // value would fall back to the enum's zero value.
            this._pos = EPOS.E_OBSERVE;
            // The hook runs after _pos is already E_OBSERVE, so Lua observes the same default that
            // deserialisation relies on.
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        /// <summary>
        /// Required field 3 of this response; unlike slot and pos, it is written on every
        /// serialisation.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if (__Hotfix0_get_res != null) {
                    return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
                }
                return _res; }
            set {
                if (__Hotfix0_set_res != null) {
                    __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _res = value; }
        }
        
        private int _slot;
        /// <summary>
        /// Optional field 4 with default 0. Example: slot 0 is skipped when writing, and the
        /// reader's _slot stays at its initial 0, so 0 round-trips with no bytes for this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slot {
            // The optional-field shortcut only works on the backing field's initial state; a
            // getter hook that returns something else makes the read value differ from the
            // defaults above.
            get {
                if (__Hotfix0_get_slot != null) {
                    return __Hotfix0_get_slot.Invoke(__Hotfix_xluaStateTable);
                }
                return _slot; }
            set {
                if (__Hotfix0_set_slot != null) {
                    __Hotfix0_set_slot.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _slot = value; }
        }
        
        private EPOS _pos;
        /// <summary>
        /// Optional field 5 with default E_OBSERVE. It is only omitted when pos equals E_OBSERVE,
        /// and the constructor restores that value on the reading side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EPOS.E_OBSERVE)]
        public EPOS pos {
            get {
                if (__Hotfix0_get_pos != null) {
                    return __Hotfix0_get_pos.Invoke(__Hotfix_xluaStateTable);
                }
                return _pos; }
            set {
                // A hooked set leaves _pos at whatever it held, which for a new instance is the
                // E_OBSERVE set in the constructor.
                if (__Hotfix0_set_pos != null) {
                    __Hotfix0_set_pos.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _pos = value; }
        }
        
        private pb::IExtension extensionObject;
        /// <summary>
        /// Extension lookup, identical to the other messages.
        /// </summary>
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Request whose only payload is song, a required int in field 3, after the id1 and id2 header.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomSelectSongReq")]
    [global::System.Serializable]
    public class CS_PacketRoomSelectSongReq : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// song uses the same int getter and setter delegate types as slot, usersn and
        /// operte_usersn.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_song;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_song;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// Lua state is created only if the constructor hook is set when the object is made;
        /// assigning the hook afterwards does not affect existing instances.
        /// </summary>
        public CS_PacketRoomSelectSongReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private int _song;
        /// <summary>
        /// Required int field 3 in plain varint form, so a song of 0 is written explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"song", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int song {
            get {
                // A getter hook result replaces _song entirely.
                if (__Hotfix0_get_song != null) {
                    return __Hotfix0_get_song.Invoke(__Hotfix_xluaStateTable);
                }
                return _song; }
            set {
                // A hooked set never stores into _song.
                if (__Hotfix0_set_song != null) {
                    __Hotfix0_set_song.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _song = value; }
        }
        
        private pb::IExtension extensionObject;
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            // Extension lookup, identical to the other messages.
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Response carrying usersn in field 3 and song in field 4, both required, so the receiver
    /// always gets both numbers even when either is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomSelectSongRes")]
    [global::System.Serializable]
    public class CS_PacketRoomSelectSongRes : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The hook slots for usersn and song share delegate types, since both are int properties.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_song;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_song;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// This constructor sets no defaults, so every backing field starts at zero, or at the
        /// enum's zero value for id1 and id2.
        /// </summary>
        public CS_PacketRoomSelectSongRes() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private int _usersn;
        /// <summary>
        /// Required field 3; contrast with CS_PacketRoomDeleteSongReq, where usersn is optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn {
            get {
                if (__Hotfix0_get_usersn != null) {
                    return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
                }
                return _usersn; }
            set {
                if (__Hotfix0_set_usersn != null) {
                    __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _usersn = value; }
        }
        
        private int _song;
        /// <summary>
        /// Here song moves to field 4, since usersn occupies field 3. The numbers, not the property
        /// names, decide how this message is read and written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"song", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int song {
            get {
                if (__Hotfix0_get_song != null) {
                    return __Hotfix0_get_song.Invoke(__Hotfix_xluaStateTable);
                }
                return _song; }
            set {
                if (__Hotfix0_set_song != null) {
                    __Hotfix0_set_song.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _song = value; }
        }
        
        private pb::IExtension extensionObject;
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            // Extension lookup, identical to the other messages.
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Request whose single payload, usersn, is optional with default 0. A request with usersn 0
    /// serialises as just the id1 and id2 header.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomDeleteSongReq")]
    [global::System.Serializable]
    public class CS_PacketRoomDeleteSongReq : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// Same int delegate types as the other usersn properties.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// _usersn starts at 0, matching its DefaultValue, so an omitted field 3 reads back as 0
        /// with no extra code.
        /// </summary>
        public CS_PacketRoomDeleteSongReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private int _usersn;
        /// <summary>
        /// Optional field 3. With the default 0 it is skipped when writing; any other value,
        /// including a negative one, is written as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int usersn {
            get {
                // A getter hook can report a value different from _usersn, which changes what
                // protobuf-net decides to skip, since the skip check reads through the property.
                if (__Hotfix0_get_usersn != null) {
                    return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
                }
                return _usersn; }
            set {
                if (__Hotfix0_set_usersn != null) {
                    __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _usersn = value; }
        }
        
        private pb::IExtension extensionObject;
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            // Extension lookup, identical to the other messages.
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Response with two required ints, operte_usersn in field 3 and usersn in field 4, both
    /// written on every serialisation.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomDeleteSongRes")]
    [global::System.Serializable]
    public class CS_PacketRoomDeleteSongRes : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// Hook slots for operte_usersn; the name is used as it stands in the wire contract.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_operte_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_operte_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// No defaults are assigned before the hook, so both int fields start at 0.
        /// </summary>
        public CS_PacketRoomDeleteSongRes() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private int _operte_usersn;
        /// <summary>
        /// Required field 3. Its ProtoMember Name must stay operte_usersn for the contract to keep
        /// its field names.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"operte_usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int operte_usersn {
            get {
                if (__Hotfix0_get_operte_usersn != null) {
                    return __Hotfix0_get_operte_usersn.Invoke(__Hotfix_xluaStateTable);
                }
                return _operte_usersn; }
            set {
                if (__Hotfix0_set_operte_usersn != null) {
                    __Hotfix0_set_operte_usersn.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _operte_usersn = value; }
        }
        
        private int _usersn;
        /// <summary>
        /// Required field 4, in the same plain varint form as operte_usersn.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn {
            get {
                if (__Hotfix0_get_usersn != null) {
                    return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
                }
                return _usersn; }
            set {
                if (__Hotfix0_set_usersn != null) {
                    __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _usersn = value; }
        }
        
        private pb::IExtension extensionObject;
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            // Extension lookup, identical to the other messages.
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }

    /// <summary>
    /// Request with no payload beyond the required id1 and id2 header in fields 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomGetUdpAddrReq")]
    [global::System.Serializable]
    public class CS_PacketRoomGetUdpAddrReq : pb::IExtensible
    {
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// Only the header and extension hooks exist, since the class has no other members.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The constructor hook is the only place this instance's Lua state can be set; afterwards
        /// it never changes.
        /// </summary>
        public CS_PacketRoomGetUdpAddrReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        private PacketID _id1;
        /// <summary>
        /// Field 1; as everywhere here, it is required and written as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1; }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id1 = value; }
        }
        
        private PacketID2 _id2;
        /// <summary>
        /// Field 2; with field 1, these are the only members protobuf-net reads or writes for this
        /// class apart from extension data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2; }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return; }
                _id2 = value; }
        }
        
        private pb::IExtension extensionObject;
        /// <summary>
        /// Extension lookup, identical to the other messages; unknown fields read into this message
        /// end up in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
}

#pragma warning restore 1591, 0612, 3021
