/*
 * Carries the reply to the contribute request: the same two packet identifiers as fields 1 and 2,
 * plus a ret_error_code result in field 3, all serialized by protobuf-net through the properties
 * below. Every accessor first tests its own static xLua delegate. If one is present, the accessor
 * hands the call and the instance's Lua table to it instead of touching the backing field. The Lua
 * table is assigned only in the constructor, so hooks must be installed before instances are
 * created for those instances to receive a non-null table.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildContributeRes")]
	public class CS_PacketGuildContributeRes : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildContributeRes()
		{
			if (_c__Hotfix0_ctor != null) {
		    	__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		/// <summary>
		/// Key byte 0x08 means field 1 with varint wire type. The enum value is written as its
		/// underlying integer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get {
				// Getter and setter hooks are separate fields and are tested separately, so one
				// may be present without the other.
				if (__Hotfix0_get_id1 != null) {
					return (BELROREN.PacketID)__Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set {
				if (__Hotfix0_set_id1 != null) {
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}
		
		private PacketID2 _id2;
		private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get {
				if (__Hotfix0_get_id2 != null) {
					return (BELROREN.PacketID2)__Hotfix0_get_id2(__Hotfix_xluaStateTable);
				}
				return _id2;
			}
			set {
				if (__Hotfix0_set_id2 != null) {
					__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}
		
		private ret_error_code _res;
		private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		/// <summary>
		/// Field 3 carries the result code. With IsRequired it is written even when it is the
		/// enum's zero value, giving key 0x18 then 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get {
				if (__Hotfix0_get_res != null) {
					return (ret_error_code)__Hotfix0_get_res(__Hotfix_xluaStateTable);
				}
				return _res;
			}
			set {
				if (__Hotfix0_set_res != null) {
					__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		private static __Gen_Hotfix_Delegate1072 dlp;
		/// <summary>
		/// An installed dlp replaces the whole extension lookup, so the extensionObject field is
		/// then never read or filled by this method.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dlp != null) {
				return  (global::ProtoBuf.IExtension) dlp(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
