/*
 * Holds seven required protobuf fields (guildid, name, icon, level, curmember, maxmember and
 * point) and lets XLua hotfix delegates take over any accessor at run time. Every accessor first
 * tests its own static delegate. When one is installed, the call goes to Lua with this object's
 * state table and the backing field is bypassed; otherwise the private field is read or written
 * directly. The state table exists only if the constructor delegate was already installed when the
 * object was built, so delegates installed afterwards are handed a null table for older instances.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name = @"GuildBattleSignedGuild")]
	[global::System.Serializable]
	public class GuildBattleSignedGuild : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Per-instance Lua table returned by the constructor delegate. It stays null when no
		/// constructor delegate was set, and every accessor delegate of this object receives it as
		/// its first argument.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public GuildBattleSignedGuild()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private int _guildid;
		/// <summary>
		/// Tag 1 with TwosComplement is a plain varint: the key byte is 0x08, and a value of 300
		/// follows as 0xAC 0x02. Any negative value takes ten bytes because it is sign-extended to
		/// 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildid
		{
			get
			{
				if (__Hotfix0_get_guildid != null)
				{
					return __Hotfix0_get_guildid.Invoke(__Hotfix_xluaStateTable);
				}
				return _guildid;
			}

			set
			{
				if (__Hotfix0_set_guildid != null)
				{
					// Returning here skips the backing field, so _guildid keeps its earlier value;
					// if the delegate is later cleared, the getter falls back to that stale field.
					__Hotfix0_set_guildid.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_guildid = value;
			}
		}

		/// <summary>
		/// Each int property in this class pairs a Delegate78 getter with a Delegate99 setter, so a
		/// new int field would use the same two delegate types.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
		private string _name;
		/// <summary>
		/// Strings use the Default format, which is length-delimited: tag 2 gives key byte 0x12, so
		/// "abc" is written as 0x12 0x03 followed by its three bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
				_name = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private int _icon;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private int _level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private int _curmember;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"curmember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curmember
		{
			get
			{
				if (__Hotfix0_get_curmember != null)
				{
					return __Hotfix0_get_curmember.Invoke(__Hotfix_xluaStateTable);
				}
				return _curmember;
			}

			set
			{
				if (__Hotfix0_set_curmember != null)
				{
					__Hotfix0_set_curmember.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_curmember = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_curmember;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_curmember;
		private int _maxmember;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"maxmember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxmember
		{
			get
			{
				if (__Hotfix0_get_maxmember != null)
				{
					return __Hotfix0_get_maxmember.Invoke(__Hotfix_xluaStateTable);
				}
				return _maxmember;
			}

			set
			{
				if (__Hotfix0_set_maxmember != null)
				{
					__Hotfix0_set_maxmember.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_maxmember = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxmember;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxmember;
		private int _point;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get
			{
				if (__Hotfix0_get_point != null)
				{
					return __Hotfix0_get_point.Invoke(__Hotfix_xluaStateTable);
				}
				return _point;
			}

			set
			{
				if (__Hotfix0_set_point != null)
				{
					__Hotfix0_set_point.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_point = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_point;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_point;
		/// <summary>
		/// Holds protobuf fields that this contract does not declare, so they survive a read and
		/// rewrite. It remains null until an extension object is requested with createIfMissing
		/// set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			// The protobuf-net helper allocates the extension storage into the field on first
			// request when createIfMissing is true; with false and nothing stored it returns null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

}
