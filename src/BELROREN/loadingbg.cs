/*
 * Describes one loading-background record as a protobuf-net message with four required members,
 * two ints and two strings, all written on every serialization. Each getter and setter first
 * checks a static XLua hotfix delegate. When one is set, that delegate takes over and receives the
 * instance's Lua state table; otherwise the private field is used. Xlsloadingbg holds these
 * records in bulk.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"loadingbg")]
	public class loadingbg : IExtensible
	{
		
		/// <summary>
		/// Backing store for id, used only while no id delegate is installed.
		/// </summary>
		private int _id;
		
		private int _type;
		
		private string _tips;
		
		private string _icon;
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// Required, so id is written even when it is zero; negative ids cost ten bytes as plain
		/// varints.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				if (__Hotfix0_get_id != null)
				{
					return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
				}
				return _id;
			}
			
			set
			{
				if (__Hotfix0_set_id != null)
				{
					__Hotfix0_set_id(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_id = value;
			}
		}
		
		/// <summary>
		/// type is a plain int rather than an enum, so any number decodes without a range check.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"type", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				if (__Hotfix0_get_type != null)
				{
					return __Hotfix0_get_type(this.__Hotfix_xluaStateTable);
				}
				return _type;
			}
			
			set
			{
				if (__Hotfix0_set_type != null)
				{
					__Hotfix0_set_type(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_type = value;
			}
		}
		
		[ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"tips", DataFormat=ProtoBuf.DataFormat.Default)]
		public string tips
		{
			get
			{
				if (__Hotfix0_get_tips != null)
				{
					return __Hotfix0_get_tips(this.__Hotfix_xluaStateTable);
				}
				return _tips;
			}
			
			set
			{
				// With a setter hook installed, this early return leaves _tips untouched.
				if (__Hotfix0_set_tips != null)
				{
					__Hotfix0_set_tips(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_tips = value;
			}
		}
		
		[ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"icon", DataFormat=ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get
			{
				if (__Hotfix0_get_icon != null)
				{
					return __Hotfix0_get_icon(this.__Hotfix_xluaStateTable);
				}
				return _icon;
			}
			
			set
			{
				if (__Hotfix0_set_icon != null)
				{
					__Hotfix0_set_icon(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_icon = value;
			}
		}
		
		/// <summary>
		/// Reached only through an IExtensible reference; the storage for unknown fields is created
		/// lazily.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		/// <summary>
		/// The state table is set only when the constructor hook exists at the moment of creation.
		/// </summary>
		public loadingbg() : base()
		{
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Static delegates shared by every loadingbg; null means the matching accessor uses its
		/// private field.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_tips;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_tips;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_icon;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_icon;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
	
}
