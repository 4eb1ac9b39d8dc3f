/*
 * Defines a protobuf-net message with the packet identifiers, a required sourcesn, a required
 * accept flag, and optional title, content and couplename strings. Each property and the extension
 * lookup call a static XLua hotfix delegate in place of the backing field when that delegate is
 * non-null, handing it the Lua table the constructor hotfix returned. The constructor fills all
 * three strings with "" before that hotfix runs.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleReplyReq")]
	public class CS_PacketCoupleReplyReq : global::ProtoBuf.IExtensible
	{
        public CS_PacketCoupleReplyReq()
		{
			// These three match the DefaultValue("") on title, content and couplename, so any of
			// them left unset is omitted when serializing and reads back as "" rather than null.
			this._title = "";
			this._content = "";
			this._couplename = "";
if (_c__Hotfix0_ctor != null) {
__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
} 
		}
		
		private	PacketID _id1;
		private	PacketID2 _id2;
		private	int _sourcesn;
		/// <summary>
		/// With no initializer, accept starts false; as a required field it is still written as a
		/// varint 0 when false.
		/// </summary>
		private	bool _accept;
		private	string _title;
		private	string _content;
		private	string _couplename;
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
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sourcesn
		{
			get {
				if (__Hotfix0_get_sourcesn != null) return __Hotfix0_get_sourcesn.Invoke(__Hotfix_xluaStateTable);
				return _sourcesn;
			}
			
			set {
				if (__Hotfix0_set_sourcesn != null) {
					__Hotfix0_set_sourcesn.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_sourcesn = value;
			}
		}
		
		/// <summary>
		/// Required fields 3 and 4 are emitted on every serialization, while fields 5 to 7 appear
		/// only when their strings are neither null nor empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool accept
		{
			get {
				if (__Hotfix0_get_accept != null) return __Hotfix0_get_accept.Invoke(__Hotfix_xluaStateTable);
				return _accept;
			}
			
			set {
				if (__Hotfix0_set_accept != null) {
					__Hotfix0_set_accept.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				// A set hotfix returns before this line, so after a hotfixed assignment the plain
				// field keeps its old value, and clearing the delegate later exposes that older
				// value.
				_accept = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get {
				if (__Hotfix0_get_title != null) return __Hotfix0_get_title.Invoke(__Hotfix_xluaStateTable);
				return _title;
			}
			
			set {
				if (__Hotfix0_set_title != null) {
					__Hotfix0_set_title.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_title = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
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
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"couplename", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string couplename
		{
			get {
				if (__Hotfix0_get_couplename != null) return __Hotfix0_get_couplename.Invoke(__Hotfix_xluaStateTable);
				return _couplename;
			}
			
			set {
				if (__Hotfix0_set_couplename != null) {
					__Hotfix0_set_couplename.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_couplename = value;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Design", @"CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification=@"Backwards compatibility")]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dnh != null) return dnh.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			// Without a dnh hotfix, the extension store is created lazily in extensionObject, and
			// only when createIfMissing is true.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private			global::ProtoBuf.IExtension extensionObject;
/// <summary>
/// These delegates are static, so one hotfix install affects all existing and future instances. If
/// _c__Hotfix0_ctor was null at construction, hotfixes installed later are called with a null Lua
/// table for that object.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;

private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;

private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_accept;

private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_accept;

private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_title;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_title;

private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;

private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_couplename;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_couplename;
private static XLua.__Gen_Hotfix_Delegate1072 dnh;
}
}
