/*
 * Defines a protobuf-net message with the two required packet identifiers and an optional nested
 * CoupleInfo. As in the other messages, each accessor and the extension lookup defer to a static
 * XLua hotfix delegate when one is set, passing the per-object Lua table the constructor obtains.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleInfoRes")]
	public class CS_PacketCoupleInfoRes : global::ProtoBuf.IExtensible
	{
		private	PacketID _id1;
		private	PacketID2 _id2;
		/// <summary>
		/// Starts null, matching DefaultValue(null): protobuf-net writes field 3 only when a
		/// CoupleInfo is assigned. A message without it decodes with coupleinfo still null, so
		/// readers must check before use.
		/// </summary>
		private	CoupleInfo _coupleinfo = null;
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
		/// DataFormat.Default on a class type means the CoupleInfo is written as a length-prefixed
		/// nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coupleinfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
		public CoupleInfo coupleinfo
		{
			get {
				if (__Hotfix0_get_coupleinfo != null) return __Hotfix0_get_coupleinfo.Invoke(__Hotfix_xluaStateTable);
				return _coupleinfo;
			}
			
			set {
				if (__Hotfix0_set_coupleinfo != null) {
					__Hotfix0_set_coupleinfo.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_coupleinfo = value;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Design", @"CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification=@"Backwards compatibility")]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dnc != null) return dnc.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private			global::ProtoBuf.IExtension extensionObject;

public CS_PacketCoupleInfoRes() {
// Field initializers, including _coupleinfo = null, run before this body, so the constructor
// hotfix sees every field at its default even though the constructor is declared below them.
if (_c__Hotfix0_ctor != null) {
__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
} 
}
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

private static XLua.__Gen_Hotfix_Delegate1000 __Hotfix0_get_coupleinfo;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_coupleinfo;
private static XLua.__Gen_Hotfix_Delegate1072 dnc;
}
}
