/*
 * Models the protobuf-net request carrying a guild icon number in tag 3, alongside two
 * packet-identifier fields in tags 1 and 2, each marked required. Every property consults its own
 * static xLua getter or setter delegate before touching its backing field. A present delegate is
 * handed the Lua table stored at construction. The extension accessor at the end follows the same
 * pattern for protobuf-net's unknown-field storage.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildIconReq")]
	public class CS_PacketGuildIconReq : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildIconReq()
		{
			// If no patch is loaded, __Hotfix_xluaStateTable stays null for this object.
			if (_c__Hotfix0_ctor != null) {
		    	// The returned table is what every property hook in this class receives as its
		    	// first argument.
		    	__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		/// <summary>
		/// IsRequired keeps a zero id1 on the wire as 0x08 0x00 instead of omitting it.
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
		
		private int _guildicon;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_guildicon;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_guildicon;
		/// <summary>
		/// guildicon = 12 serializes as 0x18 0x0C. Values above 127 spill into a second varint
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"guildicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildicon
		{
			get {
				if (__Hotfix0_get_guildicon != null) {
					return (int)__Hotfix0_get_guildicon(__Hotfix_xluaStateTable);
				}
				return _guildicon;
			}
			set {
				// A hooked write returns before _guildicon is assigned.
				if (__Hotfix0_set_guildicon != null) {
					__Hotfix0_set_guildicon(__Hotfix_xluaStateTable, value);
					return;
				}
				_guildicon = value;
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		private static __Gen_Hotfix_Delegate1072 dlr;
		/// <summary>
		/// Falls back to protobuf-net's helper, which builds the extension only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dlr != null) {
				return  (global::ProtoBuf.IExtension) dlr(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
