/*
 * Defines the protobuf-net contract CS_PacketInviteHideResponsReq, with enum fields at tags 1 and
 * 2, a required int driversn at tag 3 and a required bool agree at tag 4, plus a store for unknown
 * fields. Each property forwards to a static xLua hotfix delegate when one is set and otherwise
 * uses its private field. The constructor hook creates the per-instance Lua table that every other
 * hook on that object receives.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHideResponsReq")]
    public class CS_PacketInviteHideResponsReq : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private int _driversn;
	private bool _agree;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// Its delegate type is the one used by the constructor hook in every message class here; it
	/// takes the object and returns a LuaTable.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketInviteHideResponsReq(){
		if (_c__Hotfix0_ctor != null) {
		this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
	}
	
	private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
	private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        /// <summary>
        /// Tag 1, varint, key byte 0x08.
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
        
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_driversn = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_driversn = null;
        /// <summary>
        /// Tag 3, key byte 0x18. TwosComplement writes a plain varint: 300 becomes the two bytes
        /// 0xAC 0x02, while -1 takes ten bytes because the sign bits fill the full 64-bit width.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int driversn
        {
            get {
                if (__Hotfix0_get_driversn != null) {
                    // The getter hook returns the int that the property yields to callers and to
                    // the serializer, and _driversn is then not read.
                    return __Hotfix0_get_driversn(this.__Hotfix_xluaStateTable);
                } else {
                    return this._driversn;
                }
            }
            set { 
                if (__Hotfix0_set_driversn != null) {
                    // While this hook is set, a value decoded from the wire is passed to Lua and
                    // _driversn keeps its earlier value.
                    __Hotfix0_set_driversn(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._driversn = value;
                }
            }
        }
        
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_agree = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_agree = null;
        /// <summary>
        /// Tag 4, key byte 0x20, value byte 0 or 1. Since the field is required, false is encoded
        /// explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"agree", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                    // The setter hook replaces the assignment to _agree rather than running in
                    // addition to it.
                    __Hotfix0_set_agree(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._agree = value;
                }
            }
        }
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // A hook result of any type other than IExtension yields null.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // No store exists until this is called with createIfMissing true, or until unknown
                // fields are read.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
