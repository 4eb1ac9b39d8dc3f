/*
 * Defines the protobuf-net contract CS_PacketHideInviteSettingReq: two enum fields at tags 1 and
 * 2, then two required bools at tags 3 and 4, plus an extension store. Each property reads and
 * writes its private field unless a static xLua hotfix delegate for that accessor is set, in which
 * case Lua handles the call. The constructor hook runs first and returns the LuaTable that all
 * later hooks on that instance receive, so that hook must be in place before an object is created
 * for its accessor hooks to get a state table.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideInviteSettingReq")]
    public class CS_PacketHideInviteSettingReq : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private bool _accept_invite_hide;
	private bool _need_invite_tohide;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// Receives the new object itself; the table it returns is the only per-instance link between
	/// this object and the Lua side, since accessor hooks are passed the table and not the object.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketHideInviteSettingReq(){
		if (_c__Hotfix0_ctor != null) {
		this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
	}
	
	/// <summary>
	/// Hook fields are static, so installing one reroutes this accessor for every instance at once,
	/// including objects already created.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
	private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        /// <summary>
        /// Enum written as a varint of its integer value; under TwosComplement a negative enum
        /// value takes ten bytes.
        /// </summary>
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
        
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_accept_invite_hide = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_accept_invite_hide = null;
        /// <summary>
        /// Tag 3 as a varint gives key byte 0x18, followed by one byte, 0 or 1. Because IsRequired
        /// is set, false is still written rather than left out as a default.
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
                    // With a setter hook installed, _accept_invite_hide is left untouched, so if
                    // the hook is later removed the getter returns the value the field held
                    // before.
                    __Hotfix0_set_accept_invite_hide(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._accept_invite_hide = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_need_invite_tohide = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_need_invite_tohide = null;
        /// <summary>
        /// Tag 4 gives key byte 0x20. A change to this number or to the field's type breaks
        /// decoding by any peer that still uses the old number.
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
                    __Hotfix0_set_need_invite_tohide(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._need_invite_tohide = value;
                }
            }
        }
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // A Lua result that is not an IExtension comes back as null.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // Unknown fields met while deserializing are kept in extensionObject, so they can
                // be written out again when the message is reserialized.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
