/*
 * Defines a protobuf-net message with two required packet identifiers and a repeated int field,
 * rewardid, under tag 3. Properties defer to static XLua hotfix delegates when those are installed
 * and otherwise use private fields. The list is exposed through a getter only, so protobuf-net
 * fills it by adding elements during decoding. The constructor hook supplies the per-instance Lua
 * state that the other hooks receive.
 */
using System;
using System.Collections.Generic;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomWeddingStaffRewardRes")]
	[global::System.Serializable]
	public class CS_PacketRoomWeddingStaffRewardRes : global::ProtoBuf.IExtensible
	{	
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Allocated with the object and readonly, so on the C# path the list is never null and is
		/// filled in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rewardid = new global::System.Collections.Generic.List<int>();
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		/// <summary>
		/// A getter hook only, since the list property has no setter.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_rewardid;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		public CS_PacketRoomWeddingStaffRewardRes()
		{
			// The Lua table is set only here, so hooks added after construction receive null state
			// for this object.
			if (_c__Hotfix0_ctor != null) { this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); }
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable) : _id1 ; }
			set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id1 = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable) : _id2 ; }
			set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id2 = value;} }
		}
		
		/// <summary>
		/// Unpacked repeated field: each id is written as a separate tag-3 entry, and an empty list
		/// writes nothing. Decoding appends, so ids 5, 9 on the wire yield a list of two elements
		/// in that order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardid
		{
			// When hooked, callers receive the list Lua returns instead of _rewardid.
			get { return __Hotfix0_get_rewardid != null ? __Hotfix0_get_rewardid.Invoke(this.__Hotfix_xluaStateTable) : _rewardid; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension store is supplied by the Lua hook if one is installed, otherwise created
		/// lazily by protobuf-net.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
