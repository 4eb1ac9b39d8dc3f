/*
 * Carries one ConfessInfo record as a protobuf-net message of nine required fields. The integers
 * are usersn, icon, level, type and sec, and the strings are nick, url, md5 and content. The
 * constructor and each accessor defer to a static xLua hook, passing this instance's Lua state
 * table, when that hook is installed. Otherwise they use the plain backing field. Because the
 * hooks are static, setting one from Lua changes behavior for all instances at once.
 */
using ProtoBuf;
using System;
using System.Runtime.InteropServices.ComTypes;


namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="ConfessInfo")]
	[global::System.Serializable]
	public class ConfessInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields start at 0 or null and are not written while the matching setter hook is
		/// installed.
		/// </summary>
		private int _usersn;
		private string _nick;
		private int _icon;
		private int _level;
		private string _url;
		private string _md5;
		private string _content;
		private int _type;
		private int _sec;
		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		public ConfessInfo()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		
		/// <summary>
		/// Tag 1 is a varint int; because it is required, a usersn of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hotfix0_get_usersn != null)
				{
					return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
				}
				return _usersn;
			}
			set
			{
				if (__Hotfix0_set_usersn != null)
				{
					__Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
					// This early return leaves _usersn untouched while the set hook is installed,
					// so the field may no longer match what Lua holds.
					return;
				}
				_usersn = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get
			{
				if (__Hotfix0_get_nick != null)
				{
					return __Hotfix0_get_nick.Invoke(__Hotfix_xluaStateTable);
				}
				return _nick;
			}
			set
			{
				if (__Hotfix0_set_nick != null)
				{
					__Hotfix0_set_nick.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_nick = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
		/// <summary>
		/// icon and level are stored as numbers only; no lookup or bounds check happens here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get
			{
				if (__Hotfix0_get_icon != null)
				{
					return __Hotfix0_get_icon.Invoke(__Hotfix_xluaStateTable);
				}
				return _icon;
			}
			set
			{
				if (__Hotfix0_set_icon != null)
				{
					__Hotfix0_set_icon.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_icon = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				if (__Hotfix0_get_level != null)
				{
					return __Hotfix0_get_level.Invoke(__Hotfix_xluaStateTable);
				}
				return _level;
			}
			set
			{
				if (__Hotfix0_set_level != null)
				{
					__Hotfix0_set_level.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_level = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string url
		{
			get
			{
				if (__Hotfix0_get_url != null)
				{
					return __Hotfix0_get_url.Invoke(__Hotfix_xluaStateTable);
				}
				return _url;
			}
			set
			{
				if (__Hotfix0_set_url != null)
				{
					__Hotfix0_set_url.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_url = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_url;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_url;
		/// <summary>
		/// md5 is an ordinary string field; this class neither computes it nor checks it against
		/// url or any other data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string md5
		{
			get
			{
				if (__Hotfix0_get_md5 != null)
				{
					return __Hotfix0_get_md5.Invoke(__Hotfix_xluaStateTable);
				}
				return _md5;
			}
			set
			{
				if (__Hotfix0_set_md5 != null)
				{
					__Hotfix0_set_md5.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_md5 = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_md5;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_md5;
		/// <summary>
		/// content uses tag 7 here, while BannerInfo's content uses tag 13. Tag numbers are scoped
		/// to each message, so the two do not clash.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
		/// type is a plain int here, unlike BannerInfo.type, which is the HENGFU_TYPE enum, so its
		/// hooks use the int delegate pair.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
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
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type;
		/// <summary>
		/// sec is only stored; no time conversion or comparison happens in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sec
		{
			get
			{
				if (__Hotfix0_get_sec != null)
				{
					return __Hotfix0_get_sec.Invoke(__Hotfix_xluaStateTable);
				}
				return _sec;
			}
			set
			{
				if (__Hotfix0_set_sec != null)
				{
					__Hotfix0_set_sec.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_sec = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
		/// <summary>
		/// When a GetExtensionObject hook is set, this method neither creates nor reads
		/// extensionObject.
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
