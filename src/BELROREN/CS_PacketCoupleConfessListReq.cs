/*
 * Defines a protobuf-net message that carries only two required packet identifiers, id1 and id2.
 * Each accessor and the extension lookup first check a static XLua hotfix delegate. When one is
 * set, the call goes to it with this object's Lua state table and the backing field is bypassed.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleConfessListReq")]
	public class CS_PacketCoupleConfessListReq : global::ProtoBuf.IExtensible
	{
        public CS_PacketCoupleConfessListReq()
		{
// The constructor hotfix receives the new object and returns the Lua table that every later hotfix
// call on it is given. The table is assigned only here, so an object built while this delegate is
// null keeps a null table.
if (_c__Hotfix0_ctor != null) {
__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
} 
		}
		
		private	PacketID _id1;
		private	PacketID2 _id2;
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
					// Returning here means a hotfixed set never reaches _id1, so the value lives
					// only on the Lua side.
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
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Design", @"CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification=@"Backwards compatibility")]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dnf != null) return dnf.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private			global::ProtoBuf.IExtension extensionObject;
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
private static XLua.__Gen_Hotfix_Delegate1072 dnf;
}
}
