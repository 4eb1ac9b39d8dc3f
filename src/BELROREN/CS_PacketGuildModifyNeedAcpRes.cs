/*
 * Holds a protobuf-net reply made of two packet-identifier fields, a ret_error_code result and a
 * boolean needacp, numbered 1 to 4 and all required. Each property first checks a static xLua
 * delegate. When that delegate is set, the property forwards the instance's Lua table and the
 * value to it rather than using the private field. The Lua table is obtained once, in the
 * constructor, from _c__Hotfix0_ctor. needacp is the one member declared with DataFormat.Default;
 * the other three use TwosComplement varints.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildModifyNeedAcpRes")]
	public class CS_PacketGuildModifyNeedAcpRes : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildModifyNeedAcpRes()
		{
			if (_c__Hotfix0_ctor != null) {
		    	// Without this hook, every hook later called on this object receives a null table.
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
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}
		
		private PacketID2 _id2;
		private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		/// <summary>
		/// Tag 2 is written as key byte 0x10, then the varint of the enum's integer value.
		/// </summary>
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
		/// A zero result is still written as 0x18 0x00, because the field is required.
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
		
		private bool _needacp;
		private static __Gen_Hotfix_Delegate49 __Hotfix0_get_needacp;
		private static __Gen_Hotfix_Delegate50 __Hotfix0_set_needacp;
		/// <summary>
		/// needacp = true serializes as 0x20 0x01 and false as 0x20 0x00. IsRequired keeps the
		/// false case on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"needacp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool needacp
		{
			get {
				if (__Hotfix0_get_needacp != null) {
					return (bool)__Hotfix0_get_needacp(__Hotfix_xluaStateTable);
				}
				return _needacp;
			}
			set {
				// Hooked writes return before _needacp is set, so the backing field keeps its
				// previous value.
				if (__Hotfix0_set_needacp != null) {
					__Hotfix0_set_needacp(__Hotfix_xluaStateTable, value);
					return;
				}
				_needacp = value;
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		private static __Gen_Hotfix_Delegate1072 dll;
		/// <summary>
		/// Unknown tags read from the wire are kept in the extension this returns, so they survive
		/// when the message is written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dll != null) {
				return  (global::ProtoBuf.IExtension) dll(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
