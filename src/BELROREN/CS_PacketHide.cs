/*
 * Declares eight protobuf-net message contracts that travel as request and response pairs. Each
 * one starts with id1 and id2 at tags 1 and 2, followed by its own payload: serial numbers, a
 * result code, a nickname, a flag or lists of integers. protobuf-net reads and writes every member
 * through its public property, and each accessor first checks for an xLua hook. The hook runs only
 * if the instance holds a Lua state table and the class's static delegate for that accessor is
 * set; otherwise the private backing field is used. The state table is obtained once, in the
 * constructor, so a class's constructor hook must be installed before an instance is built for any
 * property hook to reach that instance.
 */
namespace BELROREN
{

	using System;
	using System.Collections.Generic;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideAppReq")]
	public partial class CS_PacketHideAppReq : global::ProtoBuf.IExtensible
	{
				
		/// <summary>
		/// Backing store for tag 1 whenever no hook intercepts the accessor. protobuf-net goes
		/// through the id1 property rather than this field, so a hooked setter during
		/// deserialization leaves the field at its default of 0.
		/// </summary>
		private BELROREN.PacketID _id1;
		/// <summary>
		/// IsRequired = true makes protobuf-net write tag 1 even when the value is 0.
		/// TwosComplement writes the enum's underlying integer as a plain varint, so a negative
		/// enum value would take ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			// Both checks are needed. The per-instance state table exists only if a constructor
			// hook ran, while the static getter hook is shared by every instance of this class. If
			// either one is null, the backing field is returned.
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			// When the table and the setter hook are both present, the value goes only to the hook
			// and the early return skips _id1. The getter and setter hooks are checked separately,
			// so with only a setter hook installed, a later read returns the field's earlier
			// value.
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		/// <summary>
		/// Plain int payload at tag 3; its default of 0 is still written because the member is
		/// required.
		/// </summary>
		private int _driversn;
		/// <summary>
		/// TwosComplement writes an int as a varint without zigzag. For example, 300 becomes two
		/// bytes, but -1 is sign-extended to 64 bits and takes ten bytes, so negative serial
		/// numbers make the message much larger.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int driversn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_driversn != null ? __Hotfix0_get_driversn(__Hotfix_xluaStateTable) : _driversn; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_driversn != null) { __Hotfix0_set_driversn(__Hotfix_xluaStateTable, value); return; } _driversn = value; }
		}
		
		/// <summary>
		/// Holds input fields whose tags this contract does not declare, for example a tag 4
		/// arriving in this request, so protobuf-net can write them back out when the object is
		/// serialized. It starts as null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this explicit interface method. With createIfMissing false it can
		/// return null if nothing unknown was read; with true, the helper creates the store in
		/// extensionObject on first use and reuses it afterwards.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // A hooked instance hands the request to eas, which bypasses extensionObject
			    // entirely, so unknown fields then live wherever the hook keeps them.
			    if (__Hotfix_xluaStateTable != null && eas != null) { return eas(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		/// <summary>
		/// Per-instance key passed to every hook. It is set only in the constructor and never
		/// reassigned, so hooks installed after an object is built never apply to that object, and
		/// a hook that returns null leaves the instance on its plain fields.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Static hook fields belong to this class alone and are shared by all of its instances;
		/// same-named fields in the other classes here are separate. A null delegate means the
		/// plain C# path runs.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eas = null;
		public CS_PacketHideAppReq()
		{
			// The constructor hook receives the object after field initializers have run. Its
			// returned table becomes the routing key for every later property access on this
			// instance.
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideAppRes")]
	public partial class CS_PacketHideAppRes : global::ProtoBuf.IExtensible
	{
				
		/// <summary>
		/// The response repeats the request's tags 1 to 3 with the same types, then adds walkersn
		/// and res.
		/// </summary>
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		private int _driversn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int driversn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_driversn != null ? __Hotfix0_get_driversn(__Hotfix_xluaStateTable) : _driversn; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_driversn != null) { __Hotfix0_set_driversn(__Hotfix_xluaStateTable, value); return; } _driversn = value; }
		}
		
		/// <summary>
		/// Here tag 4 is a single required int. In CS_PacketHideUpdateRes the same tag 4 is a list
		/// of ints, so tag numbers only mean something within their own message.
		/// </summary>
		private int _walkersn;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"walkersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int walkersn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_walkersn != null ? __Hotfix0_get_walkersn(__Hotfix_xluaStateTable) : _walkersn; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_walkersn != null) { __Hotfix0_set_walkersn(__Hotfix_xluaStateTable, value); return; } _walkersn = value; }
		}
		
		/// <summary>
		/// The result code sits at tag 5 in this response, tag 3 in CS_PacketHideOffRes and tag 6
		/// in CS_PacketHideKickRes. Moving it to another number would break agreement with the peer
		/// that reads these bytes.
		/// </summary>
		private BELROREN.ret_error_code _res;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_res != null ? __Hotfix0_get_res(__Hotfix_xluaStateTable) : _res; }
			// Like the other setters, a hooked write never reaches _res, so code that reads _res
			// directly inside this class would miss values set through a hook.
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return; } _res = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // Same routing as in the request class, but through this class's own eat delegate,
			    // so hooking extension storage for one message type leaves the others unchanged.
			    if (__Hotfix_xluaStateTable != null && eat != null) { return eat(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		/// <summary>
		/// This table is specific to this class; a table created for a CS_PacketHideAppReq is never
		/// used here.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_walkersn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_walkersn = null;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eat = null;
		public CS_PacketHideAppRes()
		{
			// Runs only if this class's _c__Hotfix0_ctor is non-null at construction time; setting
			// the request class's constructor hook has no effect on responses.
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideOffReq")]
	public partial class CS_PacketHideOffReq : global::ProtoBuf.IExtensible
	{
				
		/// <summary>
		/// The off request carries only the two identifiers at tags 1 and 2, with no payload of its
		/// own.
		/// </summary>
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		/// <summary>
		/// Extension storage for unknown tags, including tag 3 or higher, since this contract stops
		/// at tag 2.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // eau is consulted only for hooked instances; otherwise the standard helper
			    // manages extensionObject.
			    if (__Hotfix_xluaStateTable != null && eau != null) { return eau(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eau = null;
		public CS_PacketHideOffReq()
		{
			// Without a constructor hook, the instance keeps a null table and every accessor below
			// falls through to its backing field.
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideOffRes")]
	public partial class CS_PacketHideOffRes : global::ProtoBuf.IExtensible
	{
				
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		/// <summary>
		/// The result code for the off request, required at tag 3, so the value 0 is still written
		/// explicitly.
		/// </summary>
		private BELROREN.ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_res != null ? __Hotfix0_get_res(__Hotfix_xluaStateTable) : _res; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return; } _res = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // Hooked instances delegate extension storage to eav; all other instances use the
			    // local extensionObject.
			    if (__Hotfix_xluaStateTable != null && eav != null) { return eav(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eav = null;
		public CS_PacketHideOffRes()
		{
			// As in the other constructors, the table is captured once here and governs this
			// object for its whole life.
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideUpdateRes")]
	public partial class CS_PacketHideUpdateRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The constructor appears before the fields but behaves the same, because placement does
		/// not change initialization order.
		/// </summary>
		public CS_PacketHideUpdateRes()
		{
			// The list must exist before the hook call so the hook sees an empty list rather than
			// null. Because _walkersn is readonly, this constructor is the only place it can be
			// assigned.
			this._walkersn = new List<int>();
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
				
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		private int _driversn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int driversn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_driversn != null ? __Hotfix0_get_driversn(__Hotfix_xluaStateTable) : _driversn; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_driversn != null) { __Hotfix0_set_driversn(__Hotfix_xluaStateTable, value); return; } _driversn = value; }
		}
		
		/// <summary>
		/// Readonly with no setter: protobuf-net fills a repeated field by calling the getter and
		/// adding items to the list it returns. Deserializing into an object that already holds
		/// items appends to them rather than replacing them.
		/// </summary>
		private readonly List<int> _walkersn;
		/// <summary>
		/// There is no IsRequired and no IsPacked, so each element is written as its own tag-4
		/// varint and an empty list writes nothing. For example, [5, 7] becomes two separate tag-4
		/// entries, and on input the list arrives empty when the sender had no items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"walkersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> walkersn
		{
			// With a getter hook, the serializer both reads and fills whichever list the hook
			// returns, and _walkersn is left untouched.
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_walkersn != null ? __Hotfix0_get_walkersn(__Hotfix_xluaStateTable) : _walkersn; }
		}
		  
		/// <summary>
		/// Required flag at tag 5, so false is still written explicitly instead of being omitted.
		/// </summary>
		private bool _on_off;
		/// <summary>
		/// A bool with DataFormat.Default is written as a one-byte varint: 0 for false, 1 for true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"on_off", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool on_off
		{
			// Same hook routing as the int members: the static getter plus this instance's table
			// decide whether _on_off is read.
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_on_off != null ? __Hotfix0_get_on_off(__Hotfix_xluaStateTable) : _on_off; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_on_off != null) { __Hotfix0_set_on_off(__Hotfix_xluaStateTable, value); return; } _on_off = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // eaw is consulted only when this instance was given a table at construction.
			    if (__Hotfix_xluaStateTable != null && eaw != null) { return eaw(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_driversn = null;
		/// <summary>
		/// The list property has only a getter hook and no setter hook, matching the property's
		/// lack of a setter.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_walkersn = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_on_off = null;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_on_off = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eaw = null;
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideKickReq")]
	public partial class CS_PacketHideKickReq : global::ProtoBuf.IExtensible
	{
				
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		/// <summary>
		/// Required int at tag 3. It is the only payload in this request, and it is written even
		/// when it is 0.
		/// </summary>
		private int _usersn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(__Hotfix_xluaStateTable) : _usersn; }
			// A hooked write bypasses _usersn, just as in the other setters in this namespace.
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_usersn != null) { __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); return; } _usersn = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // Hooked instances route extension storage through eax; the others keep unknown
			    // tags in extensionObject.
			    if (__Hotfix_xluaStateTable != null && eax != null) { return eax(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eax = null;
		public CS_PacketHideKickReq()
		{
			// The constructor hook result decides for this object's whole life whether usersn and
			// the identifiers go through hooks.
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHideKickRes")]
	public partial class CS_PacketHideKickRes : global::ProtoBuf.IExtensible
	{
				
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		private int _driversn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int driversn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_driversn != null ? __Hotfix0_get_driversn(__Hotfix_xluaStateTable) : _driversn; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_driversn != null) { __Hotfix0_set_driversn(__Hotfix_xluaStateTable, value); return; } _driversn = value; }
		}
		
		/// <summary>
		/// Backing store for the required string at tag 4. A string starts as null, unlike the
		/// value-type fields, which start at 0.
		/// </summary>
		private string _drivernick;
		/// <summary>
		/// DataFormat.Default on a string writes a tag, a varint length and the UTF-8 bytes. For
		/// example, "abc" takes one tag byte, one length byte and three data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"drivernick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string drivernick
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_drivernick != null ? __Hotfix0_get_drivernick(__Hotfix_xluaStateTable) : _drivernick; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_drivernick != null) { __Hotfix0_set_drivernick(__Hotfix_xluaStateTable, value); return; } _drivernick = value; }
		}
		
		/// <summary>
		/// This response carries both driversn and walkersn as single ints, at tags 3 and 5, with
		/// the nickname between them at tag 4.
		/// </summary>
		private int _walkersn;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"walkersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int walkersn
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_walkersn != null ? __Hotfix0_get_walkersn(__Hotfix_xluaStateTable) : _walkersn; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_walkersn != null) { __Hotfix0_set_walkersn(__Hotfix_xluaStateTable, value); return; } _walkersn = value; }
		}
		
		/// <summary>
		/// Result code at tag 6, the last member of this response.
		/// </summary>
		private BELROREN.ret_error_code _res;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_res != null ? __Hotfix0_get_res(__Hotfix_xluaStateTable) : _res; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return; } _res = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // eay handles extension storage for hooked instances of this class only.
			    if (__Hotfix_xluaStateTable != null && eay != null) { return eay(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_driversn = null;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_drivernick = null;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_drivernick = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_walkersn = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_walkersn = null;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eay = null;
		public CS_PacketHideKickRes()
		{
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyAvatarReq")]
	public partial class CS_PacketBabyAvatarReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is created before the constructor hook runs, so the hook and later callers
		/// always get a non-null itemcode.
		/// </summary>
		public CS_PacketBabyAvatarReq()
		{
			// This readonly list is assigned only here. Callers add codes to it rather than
			// replacing it.
			this._itemcode = new List<int>();
			if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}
		
				
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}
		
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
		
		/// <summary>
		/// Required int at tag 3, written even when it is 0.
		/// </summary>
		private int _babyid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_babyid != null ? __Hotfix0_get_babyid(__Hotfix_xluaStateTable) : _babyid; }
			set { if (__Hotfix_xluaStateTable != null && __Hotfix0_set_babyid != null) { __Hotfix0_set_babyid(__Hotfix_xluaStateTable, value); return; } _babyid = value; }
		}
		
		/// <summary>
		/// Repeated int field at tag 4, not packed, so each code is written with its own tag. When
		/// the list is empty, nothing follows tag 3 in the output.
		/// </summary>
		private readonly List<int> _itemcode;
		[global::ProtoBuf.ProtoMember(4, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemcode
		{
			// A getter hook substitutes its own list for both reading and filling. Without one,
			// protobuf-net appends decoded codes to _itemcode.
			get { return __Hotfix_xluaStateTable != null && __Hotfix0_get_itemcode != null ? __Hotfix0_get_itemcode(__Hotfix_xluaStateTable) : _itemcode; }
		}
		  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ 
			    // eaz is used only for instances that received a table from the constructor hook.
			    if (__Hotfix_xluaStateTable != null && eaz != null) { return eaz(__Hotfix_xluaStateTable, createIfMissing); } 
			    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
			}
		
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid = null;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid = null;
		/// <summary>
		/// The list getter hook uses the same delegate type as walkersn in CS_PacketHideUpdateRes,
		/// since both properties return List&lt;int&gt;.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcode = null;
		private static XLua.__Gen_Hotfix_Delegate1072 eaz = null;
	}
}
