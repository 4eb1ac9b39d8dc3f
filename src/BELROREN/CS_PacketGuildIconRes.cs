/*
 * Describes the protobuf-net reply for the icon request: packet identifiers in tags 1 and 2, a
 * ret_error_code result in tag 3 and a guildicon integer in tag 4. Each of the four properties
 * pairs a private field with a static xLua getter delegate and a static setter delegate. Whichever
 * delegate is non-null takes over its side of the access, receiving the Lua table the constructor
 * stored. With no hooks installed, the class is a plain data holder that protobuf-net fills and
 * reads through the properties.
 */
using XLua;

namespace BELROREN
{
	using System;
	using System.Linq.Expressions;
	using XLua.LuaDLL;

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketGuildIconRes")]
	public class CS_PacketGuildIconRes : global::ProtoBuf.IExtensible
	{
		
		
		public CS_PacketGuildIconRes()
		{
			if (_c__Hotfix0_ctor != null) {
		    	// Objects made while this hook is null keep a null table, and hooks installed
		    	// later are called with that null.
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
		/// The key byte for tag 2 is 0x10, followed by the enum's integer value as a varint.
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
		/// res comes before guildicon on the wire because of its tag, not because of property
		/// order: tag 3, then tag 4.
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
		
		private int _guildicon;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_guildicon;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_guildicon;
		/// <summary>
		/// Tag 4 gives key byte 0x20, so guildicon = 7 encodes as 0x20 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"guildicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildicon
		{
			get {
				if (__Hotfix0_get_guildicon != null) {
					return (int)__Hotfix0_get_guildicon(__Hotfix_xluaStateTable);
				}
				return _guildicon;
			}
			set {
				// A setter hook bypasses _guildicon, so after a hooked write only a getter hook
				// can return the written value.
				if (__Hotfix0_set_guildicon != null) {
					__Hotfix0_set_guildicon(__Hotfix_xluaStateTable, value);
					return;
				}
				_guildicon = value;
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		private static __Gen_Hotfix_Delegate1072 dls;
		/// <summary>
		/// With dls installed, the Lua side supplies the extension object and this method leaves
		/// extensionObject unused.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (dls != null) {
				return  (global::ProtoBuf.IExtension) dls(__Hotfix_xluaStateTable, createIfMissing);
			}
			return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
			private XLua.LuaTable __Hotfix_xluaStateTable;
			private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    }
}
