/*
 * Defines the protobuf-net message contract named CS_PacketFirstSCommentRes, with two required
 * enum fields at tags 1 and 2 and a store for unknown fields. Every accessor and the extension
 * lookup first check a static xLua hotfix delegate. When one is installed, the call goes to Lua
 * with the per-instance state table that the constructor hook returned; otherwise the private
 * backing field is used. Because the ProtoMember attributes sit on the properties, protobuf-net
 * serializes through these accessors, so an installed hook also changes what goes on the wire.
 */
namespace BELROREN
{
	using System = global::System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"CS_PacketFirstSCommentRes")]
    public class CS_PacketFirstSCommentRes : global::ProtoBuf.IExtensible
    {
	private PacketID _id1;
	private PacketID2 _id2;
	private global::ProtoBuf.IExtension extensionObject;
	private XLua.LuaTable __Hotfix_xluaStateTable;
	/// <summary>
	/// Stays null unless a hotfix installs it, and it is checked only once, at construction. An
	/// instance built while it is null keeps a null state table, and every later accessor hook
	/// receives that null table.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	public CS_PacketFirstSCommentRes(){
		if (_c__Hotfix0_ctor != null) {
		this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
	}
	
	private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
	private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        /// <summary>
        /// Tag 1 with varint wire type gives the key byte 0x08. IsRequired makes protobuf-net write
        /// the field even when it holds the enum's zero value.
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
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) {
                // The as cast turns a hook result that is not an IExtension into null instead of
                // throwing.
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing) as global::ProtoBuf.IExtension;
                }else{
                // Without a hook, protobuf-net creates the store in extensionObject only when
                // createIfMissing is true; with false and nothing stored yet, the result is null.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    
    }
    
}
