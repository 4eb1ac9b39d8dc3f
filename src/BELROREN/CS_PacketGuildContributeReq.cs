/*
 * Defines a protobuf-net message with three required fields: two packet identifiers and an integer
 * contributeid. Each property first checks a static xLua delegate and falls back to a private
 * backing field when that delegate is null. When the constructor hook is installed, it gives each
 * new instance a Lua table, and that table is the first argument to every other hook in the class.
 * The serializer reads and writes through the public properties, so an installed hook also decides
 * what goes on the wire.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildContributeReq")]
	public class CS_PacketGuildContributeReq : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildContributeReq()
		{
			// The hook returns the per-instance table. Without it the table stays null, and any
			// hook installed later is called with null for objects built while this one was unset.
			if (_c__Hotfix0_ctor != null) {
		    	__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		/// <summary>
		/// Field 1 is written as a varint with key byte 0x08. IsRequired makes it written even when
		/// the value is zero.
		/// </summary>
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
				// With a setter hook installed, the value goes only to Lua and _id1 keeps its old
				// value, so reads see the new value only if the getter hook returns it.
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
		
		private int _contributeid;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_contributeid;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_contributeid;
		/// <summary>
		/// Worked example: contributeid = 5 serializes as key 0x18 (field 3, wire type 0) followed
		/// by 0x05. A negative value takes ten bytes under TwosComplement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"contributeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contributeid
		{
			get {
				if (__Hotfix0_get_contributeid != null) {
					return (int)__Hotfix0_get_contributeid(__Hotfix_xluaStateTable);
				}
				return _contributeid;
			}
			set {
				if (__Hotfix0_set_contributeid != null) {
					__Hotfix0_set_contributeid(__Hotfix_xluaStateTable, value);
					return;
				}
				_contributeid = value;
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		private static __Gen_Hotfix_Delegate1072 dlo;
		/// <summary>
		/// protobuf-net calls this to keep fields it does not recognise. The fallback creates the
		/// store lazily through the ref to extensionObject, and returns null when createIfMissing
		/// is false and nothing was stored yet.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dlo != null) {
				return  (global::ProtoBuf.IExtension) dlo(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
