/*
 * Carries twelve required protobuf fields mixing ints, strings and one bool: guildid, usersn,
 * nick, level, icon, head_url, head_md5, viplevel, id, score, sec and iscomplete. Each getter and
 * setter checks its own static XLua delegate independently. Hooking a setter without its getter
 * therefore sends writes to Lua while reads still return the untouched backing field. Hooks must
 * be installed before instances are constructed, since the constructor is the only place the
 * per-instance Lua table is assigned.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name = @"GuildBattleUserSongInfo")]
	[global::System.Serializable]
	public class GuildBattleUserSongInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null unless the constructor delegate ran; no other member assigns it, so it is fixed
		/// after construction.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public GuildBattleUserSongInfo()
		{
			if (_c__Hotfix0_ctor != null)
			{
				// The Lua side receives this object and returns the table that all later accessor
				// delegates of this instance will see.
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private int _guildid;
		/// <summary>
		/// Tags here run from 1 to 12, all below 16, so every field key fits in one byte computed
		/// as the tag shifted left by three, OR the wire type; tag 11 as a varint gives 0x58.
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
					// With a setter delegate installed, the Lua handler alone decides where the
					// value goes, and _guildid is left as it was.
					__Hotfix0_set_guildid.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_guildid = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
		private int _usersn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
					return;
				}
				_usersn = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private string _nick;
		/// <summary>
		/// The length prefix counts UTF-8 bytes, not characters, so a nick made of one accented
		/// letter such as é is written with length 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

		/// <summary>
		/// String properties use the Delegate48 and Delegate51 pair, distinct from the int pair,
		/// matching their string signatures.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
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
		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private string _head_url;
		/// <summary>
		/// Same length-delimited layout as nick, under tag 6 with key byte 0x32.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string head_url
		{
			get
			{
				if (__Hotfix0_get_head_url != null)
				{
					return __Hotfix0_get_head_url.Invoke(__Hotfix_xluaStateTable);
				}
				return _head_url;
			}

			set
			{
				if (__Hotfix0_set_head_url != null)
				{
					__Hotfix0_set_head_url.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_head_url = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
		private string _head_md5;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string head_md5
		{
			get
			{
				if (__Hotfix0_get_head_md5 != null)
				{
					return __Hotfix0_get_head_md5.Invoke(__Hotfix_xluaStateTable);
				}
				return _head_md5;
			}

			set
			{
				if (__Hotfix0_set_head_md5 != null)
				{
					__Hotfix0_set_head_md5.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_head_md5 = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
		private int _viplevel;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int viplevel
		{
			get
			{
				if (__Hotfix0_get_viplevel != null)
				{
					return __Hotfix0_get_viplevel.Invoke(__Hotfix_xluaStateTable);
				}
				return _viplevel;
			}

			set
			{
				if (__Hotfix0_set_viplevel != null)
				{
					__Hotfix0_set_viplevel.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_viplevel = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
		private int _id;
		/// <summary>
		/// id sits at tag 9 although other classes put it first. Only the tag number identifies a
		/// field in the encoded bytes, so renaming the property keeps compatibility, but changing 9
		/// would not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private int _score;
		/// <summary>
		/// A negative score is sign-extended to ten varint bytes, so -1 is written after key 0x50
		/// as nine 0xFF bytes followed by 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get
			{
				if (__Hotfix0_get_score != null)
				{
					return __Hotfix0_get_score.Invoke(__Hotfix_xluaStateTable);
				}
				return _score;
			}

			set
			{
				if (__Hotfix0_set_score != null)
				{
					__Hotfix0_set_score.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_score = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_score;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_score;
		private int _sec;
		/// <summary>
		/// sec is stored and serialized exactly as assigned; this class applies no conversion to
		/// it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private bool _iscomplete;
		/// <summary>
		/// Bools in the Default format are varints of 0 or 1, so true under tag 12 is written as
		/// 0x60 0x01, and a required false is still emitted as 0x60 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"iscomplete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool iscomplete
		{
			get
			{
				if (__Hotfix0_get_iscomplete != null)
				{
					return __Hotfix0_get_iscomplete.Invoke(__Hotfix_xluaStateTable);
				}
				return _iscomplete;
			}

			set
			{
				if (__Hotfix0_set_iscomplete != null)
				{
					__Hotfix0_set_iscomplete.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_iscomplete = value;
			}
		}

		/// <summary>
		/// The bool accessors use their own Delegate49 and Delegate50 pair.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_iscomplete;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_iscomplete;
		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// As an explicit interface implementation, this is callable only through an IExtensible
		/// reference, which is how protobuf-net reaches it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

}
