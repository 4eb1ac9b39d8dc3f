/*
 * Holds a protobuf-net message with two packet identifier fields, a string pid and an int amount,
 * all read and written through public properties. Each property, and the constructor, first checks
 * a static XLua hotfix delegate. When one is installed, the call goes to Lua with this instance's
 * state table and skips the private backing field. Otherwise the backing field is used directly.
 */
using System;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketCPOrderIDReq")]
	[global::System.Serializable]
	public class CS_PacketCPOrderIDReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private string _pid;
		private int _amount;
		/// <summary>
		/// Per-instance Lua state handed to every hotfix delegate. It is assigned only in the
		/// constructor, so it stays null unless the constructor hook was set when the object was
		/// built.
		/// </summary>
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Static hook slots shared by all instances. A null slot leaves its member on the plain C#
		/// path.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_pid;
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_pid;
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_amount;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_amount;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		public CS_PacketCPOrderIDReq()
		{
			// The table returned by the constructor hook becomes the state that every later
			// property hook on this instance receives.
			if (_c__Hotfix0_ctor != null) { this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); }
		}

		/// <summary>
		/// Tags 1 to 3 are marked required. Peers match fields by tag number, so renumbering a tag
		/// breaks messages exchanged with code that uses the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable) : _id1 ; }
			// With a setter hook present the value goes only to Lua, so _id1 keeps its old value
			// and a plain read would not see the new one.
			set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id1 = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable) : _id2 ; }
			set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id2 = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pid
		{
			get { return __Hotfix0_get_pid != null ? __Hotfix0_get_pid.Invoke(this.__Hotfix_xluaStateTable) : _pid ; }
			set { if (__Hotfix0_set_pid != null) { __Hotfix0_set_pid.Invoke(this.__Hotfix_xluaStateTable, value); } else { _pid = value;} }
		}
		
		/// <summary>
		/// An optional field whose default is 0. protobuf-net omits it from the output when the
		/// value equals 0, so a reader that finds it absent also sees 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int amount
		{
			get { return __Hotfix0_get_amount != null ? __Hotfix0_get_amount.Invoke(this.__Hotfix_xluaStateTable) : _amount ; }
			set { if (__Hotfix0_set_amount != null) { __Hotfix0_set_amount.Invoke(this.__Hotfix_xluaStateTable, value); } else { _amount = value;} }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With no hook, protobuf-net's Extensible helper keeps unrecognised fields in
		/// extensionObject and creates that store on demand only when createIfMissing is true. An
		/// installed hook replaces this store entirely.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
