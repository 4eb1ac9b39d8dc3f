/*
 * Defines a protobuf-net message with the packet identifiers, a target number, a text content and
 * an integer type. All five properties and the extension lookup route to static XLua hotfix
 * delegates when those are non-null, handing over the per-object Lua table from the constructor
 * hotfix. Otherwise they use plain backing fields. Only content is optional on the wire, and the
 * constructor sets it to the same empty string its DefaultValue names.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleConfessionReq")]
	public class CS_PacketCoupleConfessionReq : global::ProtoBuf.IExtensible
	{
        public CS_PacketCoupleConfessionReq()
		{
			// This is assigned before the constructor hotfix runs, so Lua receives an object whose
			// content is already "" rather than null. A decoded message with no field 4 keeps this
			// value.
			this._content = "";
if (_c__Hotfix0_ctor != null) {
__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
} 
		}
		
		private	PacketID _id1;
		private	PacketID2 _id2;
		private	int _targetsn;
		private	string _content;
		private	int _type;
		private XLua.LuaTable __Hotfix_xluaStateTable;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get {
				if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
				return _id1;
			}
			
			set {
				if (__Hotfix0_set_id1 != null) {
					__Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get {
				if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
				return _id2;
			}
			
			set {
				if (__Hotfix0_set_id2 != null) {
					__Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}
		
		/// <summary>
		/// Required, so field 3 is written even when zero; as a TwosComplement varint, a negative
		/// value such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetsn
		{
			get {
				if (__Hotfix0_get_targetsn != null) return __Hotfix0_get_targetsn.Invoke(__Hotfix_xluaStateTable);
				return _targetsn;
			}
			
			set {
				if (__Hotfix0_set_targetsn != null) {
					__Hotfix0_set_targetsn.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_targetsn = value;
			}
		}
		
		/// <summary>
		/// Optional with default "": protobuf-net leaves field 4 out when content is "" or null, so
		/// the receiver reads "" in both cases.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get {
				if (__Hotfix0_get_content != null) return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
				return _content;
			}
			
			set {
				if (__Hotfix0_set_content != null) {
					__Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_content = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get {
				if (__Hotfix0_get_type != null) return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
				return _type;
			}
			
			set {
				if (__Hotfix0_set_type != null) {
					__Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_type = value;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Design", @"CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification=@"Backwards compatibility")]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dnd != null) return dnd.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private			global::ProtoBuf.IExtension extensionObject;
/// <summary>
/// These delegates are static and shared by all instances, so installing or clearing one changes
/// the behavior of objects that already exist. Only the Lua table is per object.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;

private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;

private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;

private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type;

private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type;
private static XLua.__Gen_Hotfix_Delegate1072 dnd;
}
}
