/*
 * Defines a protobuf-net request with two packet-identifier fields and an integer id in tag 3, all
 * required. Reads and writes go through properties that defer to static xLua delegates whenever
 * those are set. The delegates use the Lua table the constructor obtained for this instance, and
 * the properties fall back to private fields otherwise. Since the serializer uses the properties,
 * installed hooks control both the in-memory values and the encoded bytes.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildExchangeReq")]
	public class CS_PacketGuildExchangeReq : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildExchangeReq()
		{
			if (_c__Hotfix0_ctor != null) {
		    	// This runs before any object-initializer assignments by callers, so the table
		    	// already exists when the first hooked setter is used.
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
		
		private int _id;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		/// <summary>
		/// Worked example: id = 300 encodes as 0x18 followed by the varint bytes 0xAC 0x02. id = -1
		/// takes ten bytes, because TwosComplement does not zigzag-encode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get {
				// The delegate result is cast to int, and this getter never reads _id while the
				// hook is set.
				if (__Hotfix0_get_id != null) {
					return (int)__Hotfix0_get_id(__Hotfix_xluaStateTable);
				}
				return _id;
			}
			set {
				if (__Hotfix0_set_id != null) {
					__Hotfix0_set_id(__Hotfix_xluaStateTable, value);
					return;
				}
				_id = value;
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		private static __Gen_Hotfix_Delegate1072 dlt;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dlt != null) {
				return  (global::ProtoBuf.IExtension) dlt(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
