/*
 * Defines the protobuf-net contract CS_PacketInviteHideResponsRes with seven required fields:
 * enums at tags 1 and 2, ints driversn and walkersn at 3 and 4, bool agree at 5, enum res at 6 and
 * string respnick at 7. Every accessor defers to its static xLua delegate when one is set and
 * otherwise uses the backing field. The constructor hook's LuaTable is the state that every hook
 * on the object shares. Tag numbers here differ from those in CS_PacketInviteHideResponsReq for
 * the shared field agree, which sits at 4 there and 5 here.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHideResponsRes")]
    public class CS_PacketInviteHideResponsRes : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private int _driversn;
	private int _walkersn;
	private bool _agree;
	/// <summary>
	/// Starts at the zero value of ret_error_code until it is assigned or decoded.
	/// </summary>
	private ret_error_code _res;
	/// <summary>
	/// No initializer, so it is null until it is assigned or decoded.
	/// </summary>
	private string _respnick;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// The same hook is checked in every constructor here; if it is null at construction, this
	/// object's state table stays null for its whole life.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketInviteHideResponsRes(){
		if (_c__Hotfix0_ctor != null) {
		this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
	}
	
	private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
	private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { 
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                } else {
                    return this._id1;
                }
            }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._id1 = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
	private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get{
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                } else {
                    return this._id2;
                }
            }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._id2 = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_driversn = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_driversn = null;
        /// <summary>
        /// Tag 3, key byte 0x18; varint with TwosComplement, so negative values take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int driversn
        {
            get {
                if (__Hotfix0_get_driversn != null) {
                    return __Hotfix0_get_driversn(this.__Hotfix_xluaStateTable);
                } else {
                    return this._driversn;
                }
            }
            set { 
                if (__Hotfix0_set_driversn != null) {
                    __Hotfix0_set_driversn(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._driversn = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_walkersn = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_walkersn = null;
        /// <summary>
        /// Tag 4, key byte 0x20. walkersn appears at tag 4 in this message but at tag 3 in
        /// CS_PacketInviteHidemeReq.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"walkersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int walkersn
        {
            get {
                if (__Hotfix0_get_walkersn != null) {
                    return __Hotfix0_get_walkersn(this.__Hotfix_xluaStateTable);
                } else {
                    return this._walkersn;
                }
            }
            set { 
                if (__Hotfix0_set_walkersn != null) {
                    __Hotfix0_set_walkersn(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._walkersn = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_agree = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_agree = null;
        /// <summary>
        /// Tag 5 gives key byte 0x28. This differs from tag 4 in the request, so the two messages
        /// cannot be decoded as each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"agree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool agree
        {
            get{
                if (__Hotfix0_get_agree != null) {
                    return __Hotfix0_get_agree(this.__Hotfix_xluaStateTable);
                } else {
                    return this._agree;
                }
            }
            set {
                if (__Hotfix0_set_agree != null) {
                    // Goes to Lua only; _agree is not written while the hook is installed.
                    __Hotfix0_set_agree(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._agree = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
	private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
        /// <summary>
        /// Tag 6, key byte 0x30. The enum is written as the varint of its integer value, and
        /// IsRequired keeps a zero code on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { 
                if (__Hotfix0_get_res != null) {
                    // The hook's return value replaces _res both for callers and for
                    // serialization.
                    return __Hotfix0_get_res(this.__Hotfix_xluaStateTable);
                } else {
                    return this._res;
                }
            }
            set {
                if (__Hotfix0_set_res != null) {
                    __Hotfix0_set_res(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._res = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_respnick = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_respnick = null;
        /// <summary>
        /// Tag 7 with length-delimited wire type gives key byte 0x3A, then a varint byte count,
        /// then the UTF-8 bytes; a 5-character ASCII value takes 1 + 1 + 5 = 7 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"respnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string respnick
        {
            get{
                if (__Hotfix0_get_respnick != null) {
                    return __Hotfix0_get_respnick(this.__Hotfix_xluaStateTable);
                } else {
                    return this._respnick;
                }
            }
            set {
                if (__Hotfix0_set_respnick != null) {
                    // While this hook is set, a decoded string reaches only Lua and _respnick
                    // stays as it was.
                    __Hotfix0_set_respnick(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._respnick = value;
                }
            }
        }
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // A result that does not implement IExtension comes back as null.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // Unknown fields read while decoding land here, so they are kept when the message
                // is written again.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
