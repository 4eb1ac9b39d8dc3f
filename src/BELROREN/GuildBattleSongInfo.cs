/*
 * Carries four required protobuf fields (id, musicid, gamemode and diff), the third typed by the
 * GAMEMODE enum. A static XLua delegate, when set, handles each accessor using the per-instance
 * table from the constructor hook, and the plain field is used otherwise. Because those delegates
 * are static, installing or clearing one changes behaviour for every instance at once.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name = @"GuildBattleSongInfo")]
	[global::System.Serializable]
	public class GuildBattleSongInfo : global::ProtoBuf.IExtensible
	{
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public GuildBattleSongInfo()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private int _musicid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int musicid
		{
			get
			{
				if (__Hotfix0_get_musicid != null)
				{
					return __Hotfix0_get_musicid.Invoke(__Hotfix_xluaStateTable);
				}
				return _musicid;
			}

			set
			{
				if (__Hotfix0_set_musicid != null)
				{
					__Hotfix0_set_musicid.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_musicid = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_musicid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_musicid;
		private GAMEMODE _gamemode;
		/// <summary>
		/// protobuf-net writes the enum as its underlying integer in varint form under tag 3, key
		/// byte 0x18, so a member whose integer value is 2 becomes 0x18 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GAMEMODE gamemode
		{
			get
			{
				if (__Hotfix0_get_gamemode != null)
				{
					return __Hotfix0_get_gamemode.Invoke(__Hotfix_xluaStateTable);
				}
				return _gamemode;
			}

			set
			{
				if (__Hotfix0_set_gamemode != null)
				{
					__Hotfix0_set_gamemode.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_gamemode = value;
			}
		}

		/// <summary>
		/// gamemode needs its own delegate pair because these signatures carry GAMEMODE instead of
		/// int, so the int pair 78 and 99 would not fit.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1015 __Hotfix0_get_gamemode;
		private static XLua.__Gen_Hotfix_Delegate1098 __Hotfix0_set_gamemode;
		private int _diff;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int diff
		{
			get
			{
				if (__Hotfix0_get_diff != null)
				{
					return __Hotfix0_get_diff.Invoke(__Hotfix_xluaStateTable);
				}
				return _diff;
			}

			set
			{
				if (__Hotfix0_set_diff != null)
				{
					__Hotfix0_set_diff.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_diff = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_diff;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_diff;
		/// <summary>
		/// Unknown fields read during deserialization are kept here and written back on the next
		/// serialization of this instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			// With no delegate installed, this call is the only place the extensionObject field
			// gets assigned, through the ref parameter.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

}
