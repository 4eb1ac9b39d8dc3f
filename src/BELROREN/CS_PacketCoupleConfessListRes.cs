/*
 * Defines a protobuf-net message holding the two required packet identifiers and a repeated list
 * of ConfessInfo entries. Getters, setters and the extension lookup defer to static XLua hotfix
 * delegates when they are non-null, passing the Lua table the constructor hotfix returned.
 * Otherwise they use the backing fields.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleConfessListRes")]
	public class CS_PacketCoupleConfessListRes : global::ProtoBuf.IExtensible
	{
        public CS_PacketCoupleConfessListRes()
		{
if (_c__Hotfix0_ctor != null) {
__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
} 
		}
		
		private	PacketID _id1;
		private	PacketID2 _id2;
		/// <summary>
		/// The list is created with the object and never reassigned, so the plain getter never
		/// returns null and a message without field 3 reads as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::BELROREN.ConfessInfo> _confessinfo = new global::System.Collections.Generic.List<global::BELROREN.ConfessInfo>();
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
		/// There is no setter: protobuf-net fills a get-only list by adding each decoded
		/// ConfessInfo to the list the getter returns. With a getter hotfix installed, the entries
		/// go into whatever list Lua hands back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"confessinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::BELROREN.ConfessInfo> confessinfo
		{
			get {
				if (__Hotfix0_get_confessinfo != null) return __Hotfix0_get_confessinfo.Invoke(__Hotfix_xluaStateTable);
				return _confessinfo;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Design", @"CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification=@"Backwards compatibility")]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dng != null) return dng.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			// Extensible.GetExtensionObject creates the store in extensionObject through the ref
			// only when createIfMissing is true; with false and nothing stored yet it returns
			// null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private			global::ProtoBuf.IExtension extensionObject;
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

private static XLua.__Gen_Hotfix_Delegate1001 __Hotfix0_get_confessinfo;
private static XLua.__Gen_Hotfix_Delegate1072 dng;
}
}
