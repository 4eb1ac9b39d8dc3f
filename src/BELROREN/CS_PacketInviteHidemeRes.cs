/*
 * Defines the protobuf-net contract CS_PacketInviteHidemeRes with six required fields: enums at
 * tags 1 and 2, ints driversn and walkersn at 3 and 4, enum res at 5 and string inviternick at 6.
 * Each accessor checks its own static xLua delegate, hands the call to Lua with the
 * constructor-created state table if the delegate is set, and falls back to the private field
 * otherwise. The extension lookup follows the same pattern and keeps unknown fields in
 * extensionObject.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHidemeRes")]
    public class CS_PacketInviteHidemeRes : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private int _driversn;
	private int _walkersn;
	/// <summary>
	/// Holds the zero value of ret_error_code until it is set.
	/// </summary>
	private ret_error_code _res;
	/// <summary>
	/// Null until it is assigned or decoded, since there is no initializer.
	/// </summary>
	private string _inviternick;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// When installed, it receives the new object and returns the table that every hook on that
	/// object then gets.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketInviteHidemeRes(){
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
        /// Tag 3, key byte 0x18. driversn and walkersn have the same tags and types as in
        /// CS_PacketInviteHideResponsRes.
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
        /// Tag 4, key byte 0x20; a negative value costs ten bytes under TwosComplement.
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
                // Writes go only to Lua while the hook is set, so _walkersn can fall out of step
                // with what the getter returns.
                if (__Hotfix0_set_walkersn != null) {
                    __Hotfix0_set_walkersn(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._walkersn = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
	private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
        /// <summary>
        /// Tag 5 gives key byte 0x28, one position earlier than res in
        /// CS_PacketInviteHideResponsRes, because this message has no agree field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { 
                if (__Hotfix0_get_res != null) {
                    // The Lua result replaces _res for callers and for the serializer.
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
        
	private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_inviternick = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_inviternick = null;
        /// <summary>
        /// Tag 6 as length-delimited gives key byte 0x32, then a varint length and the UTF-8 bytes;
        /// an empty string is written as 0x32 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"inviternick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string inviternick
        {
            get{
                if (__Hotfix0_get_inviternick != null) {
                    return __Hotfix0_get_inviternick(this.__Hotfix_xluaStateTable);
                } else {
                    return this._inviternick;
                }
            }
            set {
                if (__Hotfix0_set_inviternick != null) {
                    // _inviternick is not updated while this hook is installed.
                    __Hotfix0_set_inviternick(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._inviternick = value;
                }
            }
        }
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // The as cast makes a result of the wrong type null rather than an exception.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // protobuf-net creates and stores the extension object here only when
                // createIfMissing is true.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
