/*
 * Describes one banner entry as a protobuf-net message with fourteen required fields, tagged 1 to
 * 14, which mix integers, strings and a HENGFU_TYPE enum. Each accessor first checks its own
 * static xLua hook. When that hook is set, the accessor forwards to Lua with the instance's state
 * table instead of touching the backing field. Instances are collected in the datas list of
 * XlsBannerInfo, and wire fields this type does not know go to a lazily created extension object.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using ProtoBuf;


namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="BannerInfo")]
	[global::System.Serializable]
	public class BannerInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No field has an initializer, so the ints start at 0, the strings at null and _type at
		/// the enum's zero value until they are set or deserialized.
		/// </summary>
		private int _id;
		private HENGFU_TYPE _type;
		private int _priority;
		private int _livetime;
		private int _itemcode;
		private string _name;
		private string _ui;
		private string _condition;
		private string _broadcast;
		private int _broadcasttime;
		private string _color;
		private string _outline;
		private string _content;
		private int _jump;
		private IExtension extensionObject;

		/// <summary>
		/// Set only by the constructor hook. Accessor hooks receive it as their first argument, so
		/// they get null if no constructor hook existed when this instance was built.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		public BannerInfo()
		{
			if (_c__Hotfix0_ctor != null)
			{
				// The hook receives this with every field still at its default value, and what it
				// returns becomes this object's Lua state.
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		/// <summary>
		/// Static hook delegates are shared by all BannerInfo instances, so installing or clearing
		/// one changes the behavior of every object at once.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				if (__Hotfix0_get_id != null)
				{
					return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
				}
				return _id;
			}
			set
			{
				if (__Hotfix0_set_id != null)
				{
					__Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_id = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		/// <summary>
		/// Its getter and setter hooks use their own delegate types because they carry HENGFU_TYPE
		/// instead of int.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public HENGFU_TYPE type
		{
			get
			{
				if (__Hotfix0_get_type != null)
				{
					return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
				}
				return _type;
			}
			set
			{
				if (__Hotfix0_set_type != null)
				{
					__Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_type = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate1145 __Hotfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate1146 __Hotfix0_set_type;
		/// <summary>
		/// priority, livetime and itemcode are passed through unchanged; this class does no
		/// ordering, range checks or time arithmetic with them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int priority
		{
			get
			{
				if (__Hotfix0_get_priority != null)
				{
					return __Hotfix0_get_priority.Invoke(__Hotfix_xluaStateTable);
				}
				return _priority;
			}
			set
			{
				if (__Hotfix0_set_priority != null)
				{
					__Hotfix0_set_priority.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_priority = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_priority;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_priority;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="livetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int livetime
		{
			get
			{
				if (__Hotfix0_get_livetime != null)
				{
					return __Hotfix0_get_livetime.Invoke(__Hotfix_xluaStateTable);
				}
				return _livetime;
			}
			set
			{
				if (__Hotfix0_set_livetime != null)
				{
					__Hotfix0_set_livetime.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_livetime = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_livetime;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_livetime;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get
			{
				if (__Hotfix0_get_itemcode != null)
				{
					return __Hotfix0_get_itemcode.Invoke(__Hotfix_xluaStateTable);
				}
				return _itemcode;
			}
			set
			{
				if (__Hotfix0_set_itemcode != null)
				{
					__Hotfix0_set_itemcode.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_itemcode = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
		/// <summary>
		/// String properties use DataFormat.Default, which writes them as length-prefixed UTF-8.
		/// Their hooks take and return string, hence the separate delegate pair.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get
			{
				if (__Hotfix0_get_name != null)
				{
					return __Hotfix0_get_name.Invoke(__Hotfix_xluaStateTable);
				}
				return _name;
			}
			set
			{
				if (__Hotfix0_set_name != null)
				{
					__Hotfix0_set_name.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				// A null assignment is stored as it is; nothing here replaces it with an empty
				// string.
				_name = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ui
		{
			get
			{
				if (__Hotfix0_get_ui != null)
				{
					return __Hotfix0_get_ui.Invoke(__Hotfix_xluaStateTable);
				}
				return _ui;
			}
			set
			{
				if (__Hotfix0_set_ui != null)
				{
					__Hotfix0_set_ui.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_ui = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_ui;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_ui;
		/// <summary>
		/// condition is kept as raw text; nothing in this class parses or evaluates it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string condition
		{
			get
			{
				if (__Hotfix0_get_condition != null)
				{
					return __Hotfix0_get_condition.Invoke(__Hotfix_xluaStateTable);
				}
				return _condition;
			}
			set
			{
				if (__Hotfix0_set_condition != null)
				{
					__Hotfix0_set_condition.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_condition = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_condition;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_condition;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="broadcast", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string broadcast
		{
			get
			{
				if (__Hotfix0_get_broadcast != null)
				{
					return __Hotfix0_get_broadcast.Invoke(__Hotfix_xluaStateTable);
				}
				return _broadcast;
			}
			set
			{
				if (__Hotfix0_set_broadcast != null)
				{
					__Hotfix0_set_broadcast.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_broadcast = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_broadcast;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_broadcast;
		/// <summary>
		/// Tag 10 sits between string fields. Tags, not declaration order, identify fields on the
		/// wire, so reordering properties changes nothing, but renumbering breaks data already
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="broadcasttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int broadcasttime
		{
			get
			{
				if (__Hotfix0_get_broadcasttime != null)
				{
					return __Hotfix0_get_broadcasttime.Invoke(__Hotfix_xluaStateTable);
				}
				return _broadcasttime;
			}
			set
			{
				if (__Hotfix0_set_broadcasttime != null)
				{
					__Hotfix0_set_broadcasttime.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_broadcasttime = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_broadcasttime;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_broadcasttime;
		/// <summary>
		/// color and outline are plain strings; no format is checked when they are set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="color", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string color
		{
			get
			{
				if (__Hotfix0_get_color != null)
				{
					return __Hotfix0_get_color.Invoke(__Hotfix_xluaStateTable);
				}
				return _color;
			}
			set
			{
				if (__Hotfix0_set_color != null)
				{
					__Hotfix0_set_color.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_color = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_color;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_color;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="outline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string outline
		{
			get
			{
				if (__Hotfix0_get_outline != null)
				{
					return __Hotfix0_get_outline.Invoke(__Hotfix_xluaStateTable);
				}
				return _outline;
			}
			set
			{
				if (__Hotfix0_set_outline != null)
				{
					__Hotfix0_set_outline.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_outline = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_outline;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_outline;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get
			{
				if (__Hotfix0_get_content != null)
				{
					return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
				}
				return _content;
			}
			set
			{
				if (__Hotfix0_set_content != null)
				{
					__Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_content = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
		/// <summary>
		/// jump holds the last tag, 14. A new field needs a number not already in use here to stay
		/// readable alongside existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="jump", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jump
		{
			get
			{
				if (__Hotfix0_get_jump != null)
				{
					return __Hotfix0_get_jump.Invoke(__Hotfix_xluaStateTable);
				}
				return _jump;
			}
			set
			{
				if (__Hotfix0_set_jump != null)
				{
					__Hotfix0_set_jump.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_jump = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jump;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jump;
		/// <summary>
		/// When this hook is set, it replaces the lazy extension storage entirely and receives the
		/// createIfMissing flag as given.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
  
}
