/*
 * Defines a protobuf-net message with the packet identifiers, a required ret_error_code result,
 * sourcesn, sourcenick, a text content and a required integer type. Every property and the
 * extension lookup call a static XLua hotfix delegate instead of touching the backing field when
 * that delegate is non-null, passing the Lua table the constructor hotfix returned. The three
 * optional fields start at the values their DefaultValue attributes name, so a fresh message
 * serializes without fields 4, 5 and 6.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleConfessionRes")]
	public class CS_PacketCoupleConfessionRes : global::ProtoBuf.IExtensible
	{
        public CS_PacketCoupleConfessionRes()
		{
			// Both strings are set before the constructor hotfix runs, so Lua never sees them
			// null. They also equal DefaultValue(""), so unset text is omitted from the output.
			this._sourcenick = "";
			this._content = "";
if (_c__Hotfix0_ctor != null) {
__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
} 
		}
		
		private	PacketID _id1;
		private	PacketID2 _id2;
		/// <summary>
		/// With no initializer, res starts as the enum's zero value; because it is required, it is
		/// written as field 3 even then.
		/// </summary>
		private	ret_error_code _res;
		/// <summary>
		/// default(int) is 0, the value named by DefaultValue on sourcesn: a zero sourcesn is
		/// skipped when writing, and an absent field 4 decodes back to 0.
		/// </summary>
		private	int _sourcesn = default(int);
		private	string _sourcenick;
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
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get {
				if (__Hotfix0_get_res != null) return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
				return _res;
			}
			
			set {
				if (__Hotfix0_set_res != null) {
					__Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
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
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string sourcenick
		{
			get {
				if (__Hotfix0_get_sourcenick != null) return __Hotfix0_get_sourcenick.Invoke(__Hotfix_xluaStateTable);
				return _sourcenick;
			}
			
			set {
				if (__Hotfix0_set_sourcenick != null) {
					__Hotfix0_set_sourcenick.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_sourcenick = value;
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
		
		/// <summary>
		/// Field numbers are the wire contract. Here content is 6 and type is 7, not 4 and 5 as in
		/// CS_PacketCoupleConfessionReq, so renumbering any field breaks decoding by the other
		/// side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			// A dne hotfix replaces the extension lookup entirely, so extensionObject is neither
			// created nor read while it is set.
			if (dne != null) return dne.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private			global::ProtoBuf.IExtension extensionObject;
/// <summary>
/// Each property has its own get and set delegate pair. A null entry in the pair leaves that one
/// accessor on its plain field path, while the other may be hotfixed.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;

private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;

private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;

private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;

private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick;

private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;

private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;

private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type;

private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type;
private static XLua.__Gen_Hotfix_Delegate1072 dne;
}
}
