/*
 * Defines the protobuf-net contract CS_PacketHideInviteSettingRes, which has the same four fields,
 * tags and encodings as CS_PacketHideInviteSettingReq: enums at 1 and 2, bools at 3 and 4. Each
 * accessor either uses its backing field or, if its static xLua delegate is non-null, defers to
 * Lua with the state table the constructor hook stored. Serialization goes through the properties,
 * so an active getter hook decides what protobuf-net writes and an active setter hook receives
 * what it reads.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideInviteSettingRes")]
    public class CS_PacketHideInviteSettingRes : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private bool _accept_invite_hide;
	private bool _need_invite_tohide;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// Null by default. When it is set, the constructor passes the new object to Lua and keeps the
	/// returned table in __Hotfix_xluaStateTable.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketHideInviteSettingRes(){
		if (_c__Hotfix0_ctor != null) {
		this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
	}
	
	/// <summary>
	/// Getter and setter hooks are separate fields, so either one can be installed without the
	/// other; a getter hook with no setter hook reads from Lua while writes still go to _id1.
	/// </summary>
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
        /// <summary>
        /// Key byte 0x10 for tag 2. IsRequired forces the value to be emitted even when it is zero.
        /// </summary>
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
        
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_accept_invite_hide = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_accept_invite_hide = null;
        /// <summary>
        /// Tag 3, key byte 0x18, one value byte. A decoded message with this field absent leaves
        /// _accept_invite_hide at false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accept_invite_hide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool accept_invite_hide
        {
            get{
                if (__Hotfix0_get_accept_invite_hide != null) {
                    return __Hotfix0_get_accept_invite_hide(this.__Hotfix_xluaStateTable);
                } else {
                    return this._accept_invite_hide;
                }
            }
            set {
                if (__Hotfix0_set_accept_invite_hide != null) {
                    // The value goes only to Lua here; _accept_invite_hide is not updated.
                    __Hotfix0_set_accept_invite_hide(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._accept_invite_hide = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_need_invite_tohide = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_need_invite_tohide = null;
        /// <summary>
        /// Tag 4, key byte 0x20; kept equal to the number used for this field in the request
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"need_invite_tohide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool need_invite_tohide
        {
            get{
                if (__Hotfix0_get_need_invite_tohide != null) {
                    return __Hotfix0_get_need_invite_tohide(this.__Hotfix_xluaStateTable);
                } else {
                    return this._need_invite_tohide;
                }
            }
            set {
                if (__Hotfix0_set_need_invite_tohide != null) {
                    // As with the other setters, an installed hook replaces the assignment rather
                    // than running alongside it.
                    __Hotfix0_set_need_invite_tohide(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._need_invite_tohide = value;
                }
            }
        }
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // Lua gets the state table and createIfMissing; its result is cast to IExtension.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // protobuf-net's helper takes the field by ref so that it can store a newly
                // created extension there when createIfMissing is true.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
