/*
 * Defines a protobuf-net message with two packet identifiers, six int fields and a list of ints
 * under tag 5. Each scalar field sits on a required tag and has a getter/setter pair that defers
 * to a static XLua hotfix delegate when one is installed and falls back to its private field
 * otherwise. The list has only a getter, because protobuf-net fills an existing list by adding
 * elements rather than assigning a new one. The constructor hook supplies the Lua table that every
 * other hook receives.
 */
using System;
using System.Collections.Generic;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketExchangeShopInfoRes")]
	[global::System.Serializable]
	public class CS_PacketExchangeShopInfoRes : global::ProtoBuf.IExtensible
	{	
		private PacketID _id1;
		private PacketID2 _id2;
		private int _type;
		private int _remainsec;
		/// <summary>
		/// Created with the object and readonly, so on the C# path rdshopid is never null.
		/// Deserialisation appends into this list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rdshopid = new global::System.Collections.Generic.List<int>();
		private int _resettimes;
		private int _mcash;
		private int _nexttype;
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		/// <summary>
		/// Hooks with the same signature share a delegate type: every int getter here uses one type
		/// and every int setter another.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type;
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;
		/// <summary>
		/// Only a getter hook exists for the list, which matches the property having no setter.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_rdshopid;
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_resettimes;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_resettimes;
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_nexttype;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_nexttype;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		public CS_PacketExchangeShopInfoRes()
		{
			// Without a constructor hook the state table stays null, even if other hooks are added
			// later.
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
		/// Scalar ints use TwosComplement, a plain varint. A negative value such as -1 therefore
		/// takes ten bytes on the wire, while 0 to 127 take one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return __Hotfix0_get_type != null ? __Hotfix0_get_type.Invoke(this.__Hotfix_xluaStateTable) : _type ; }
			set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type.Invoke(this.__Hotfix_xluaStateTable, value); } else { _type = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainsec
		{
			get { return __Hotfix0_get_remainsec != null ? __Hotfix0_get_remainsec.Invoke(this.__Hotfix_xluaStateTable) : _remainsec ; }
			set { if (__Hotfix0_set_remainsec != null) { __Hotfix0_set_remainsec.Invoke(this.__Hotfix_xluaStateTable, value); } else { _remainsec = value;} }
		}
		
		
		/// <summary>
		/// A repeated field with no packing, so each element is written as its own tag-5 entry. An
		/// empty list writes nothing, and decoding three entries adds three elements in order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"rdshopid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rdshopid
		{
			// When the getter hook is set, callers get whatever list Lua returns instead of
			// _rdshopid.
			get { return __Hotfix0_get_rdshopid != null ? __Hotfix0_get_rdshopid.Invoke(this.__Hotfix_xluaStateTable) : _rdshopid; }
		}
		
		/// <summary>
		/// Required tags 6 to 8 follow the list. Fields are identified on the wire by tag number,
		/// not by declaration order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"resettimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resettimes
		{
			get { return __Hotfix0_get_resettimes != null ? __Hotfix0_get_resettimes.Invoke(this.__Hotfix_xluaStateTable) : _resettimes ; }
			set { if (__Hotfix0_set_resettimes != null) { __Hotfix0_set_resettimes.Invoke(this.__Hotfix_xluaStateTable, value); } else { _resettimes = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return __Hotfix0_get_mcash != null ? __Hotfix0_get_mcash.Invoke(this.__Hotfix_xluaStateTable) : _mcash ; }
			set { if (__Hotfix0_set_mcash != null) { __Hotfix0_set_mcash.Invoke(this.__Hotfix_xluaStateTable, value); } else { _mcash = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"nexttype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nexttype
		{
			get { return __Hotfix0_get_nexttype != null ? __Hotfix0_get_nexttype.Invoke(this.__Hotfix_xluaStateTable) : _nexttype ; }
			// A hooked setter leaves _nexttype unchanged, so code mixing hooked and unhooked
			// access sees different values.
			set { if (__Hotfix0_set_nexttype != null) { __Hotfix0_set_nexttype.Invoke(this.__Hotfix_xluaStateTable, value); } else { _nexttype = value;} }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension store is created on demand by protobuf-net unless a Lua hook supplies it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
