/*
 * Represents the protobuf-net reply, with packet identifiers in tags 1 and 2 and a ret_error_code
 * result in tag 3. Each property's get and set first check a static xLua delegate. When the
 * delegate is present, it receives the instance's Lua table and the value, and the private field
 * is bypassed. When it is null, the property is a plain field access. The Lua table comes from
 * _c__Hotfix0_ctor at construction, so it is null for objects created while that hook is unset.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildEnlargeRes")]
	public class CS_PacketGuildEnlargeRes : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildEnlargeRes()
		{
			// Only this hook can attach a Lua table to the instance; no property assigns it.
			if (_c__Hotfix0_ctor != null) {
		    	__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get {
				if (__Hotfix0_get_id1 != null) {
					return (BELROREN.PacketID)__Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set {
				if (__Hotfix0_set_id1 != null) {
					// Writes routed here return early, so _id1 is untouched while the setter hook
					// is installed.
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
		/// The enum is sent as a varint of its integer value, so a result whose value is 2 gives
		/// the bytes 0x18 0x02.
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
		private static __Gen_Hotfix_Delegate1072 dln;
		/// <summary>
		/// The ref argument lets the library store a newly created extension in this instance's
		/// extensionObject, so later calls return that same object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dln != null) {
				return  (global::ProtoBuf.IExtension) dln(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
