/*
 * Defines the protobuf-net contract CS_PacketInviteHidemeReq: enum fields at tags 1 and 2 and a
 * required int walkersn at tag 3, plus an extension store. Each property uses its private field
 * unless the matching static xLua delegate is set, in which case the call goes to Lua along with
 * the table that the constructor hook stored for this instance. Since protobuf-net goes through
 * the properties, an installed hook also controls the serialized values.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHidemeReq")]
    public class CS_PacketInviteHidemeReq : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private int _walkersn;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// Checked only inside the constructor; setting it later gives existing objects no state table.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketInviteHidemeReq(){
		if (_c__Hotfix0_ctor != null) {
		this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
	}
	
	/// <summary>
	/// Shared by every instance; once set, all reads of id1 on any object of this class go to Lua.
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
        
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_walkersn = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_walkersn = null;
        /// <summary>
        /// Tag 3, key byte 0x18, plain varint: 300 is written as 0xAC 0x02, and a negative value
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"walkersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int walkersn
        {
            get {
                if (__Hotfix0_get_walkersn != null) {
                    // The getter hook receives only the state table, not the object, so Lua sees
                    // the object only through whatever it kept from the constructor hook.
                    return __Hotfix0_get_walkersn(this.__Hotfix_xluaStateTable);
                } else {
                    return this._walkersn;
                }
            }
            set { 
                if (__Hotfix0_set_walkersn != null) {
                    // The backing field is skipped while this hook is present.
                    __Hotfix0_set_walkersn(this.__Hotfix_xluaStateTable, value);
                    } else {
                    this._walkersn = value;
                }
            }
        }
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // A non-IExtension result from Lua becomes null.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // With createIfMissing false and no unknown fields read so far, the result is
                // null.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
