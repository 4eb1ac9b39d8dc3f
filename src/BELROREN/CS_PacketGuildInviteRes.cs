/*
 * Holds a guild-invite result as a protobuf-net message. It has three required header fields (id1,
 * id2, res) on tags 1 to 3 and four optional fields about the inviting side and the guild on tags
 * 4 to 7. Every property and the extension accessor first check a static XLua delegate. When one
 * is installed, the call goes to Lua with this instance's state table and the backing field is
 * bypassed; otherwise the plain field is used. The constructor sets both strings to empty and only
 * then runs the constructor hook, whose return value becomes the state table that all later hooks
 * on this instance receive.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildInviteRes")]
	public class CS_PacketGuildInviteRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _sourcesn;

		private string _sourcenick;

		private int _guildid;

		private string _guildname;

		/// <summary>
		/// Unknown-field storage for protobuf-net; it stays null until GetExtensionObject is asked
		/// to create it.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Per-instance Lua state returned by the constructor hook and passed as the first argument
		/// to every other hook, so one static Lua override can tell instances apart.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;

		/// <summary>
		/// Hook delegates are static and are read on each call, so installing one changes the
		/// behaviour of every instance of this class, including ones already built.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;

		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;

		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;

		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick;

		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick;

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;

		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;

		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_guildname;

		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_guildname;

		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		/// <summary>
		/// Required, so protobuf-net always writes tag 1; tag numbers must match the peer's schema,
		/// and renumbering breaks the wire format.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
				}
				return this._id1;
			}
			set
			{
				// With a setter hook the value goes only to Lua and _id1 keeps its old value,
				// which the getter would expose again if the hooks were removed.
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._id1 = value;
				}
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hotfix0_get_id2 != null)
				{
					return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
				}
				return this._id2;
			}
			set
			{
				if (__Hotfix0_set_id2 != null)
				{
					__Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._id2 = value;
				}
			}
		}

		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hotfix0_get_res != null)
				{
					return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
				}
				return this._res;
			}
			set
			{
				if (__Hotfix0_set_res != null)
				{
					__Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._res = value;
				}
			}
		}

		/// <summary>
		/// Optional with default 0, so protobuf-net omits tag 4 when the value is 0, and a message
		/// without tag 4 leaves the field at its initial 0; zero and absent look the same. As a
		/// plain (non-zigzag) varint, -1 takes ten bytes.
		/// </summary>
		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get
			{
				if (__Hotfix0_get_sourcesn != null)
				{
					return __Hotfix0_get_sourcesn.Invoke(__Hotfix_xluaStateTable);
				}
				return this._sourcesn;
			}
			set
			{
				if (__Hotfix0_set_sourcesn != null)
				{
					__Hotfix0_set_sourcesn.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._sourcesn = value;
				}
			}
		}

		/// <summary>
		/// The empty-string default matches the constructor's initial value, so an untouched
		/// instance writes no tag 5, and a message without tag 5 reads back as empty rather than
		/// null.
		/// </summary>
		[DefaultValue(""), ProtoMember(5, IsRequired=false, Name="sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get
			{
				if (__Hotfix0_get_sourcenick != null)
				{
					return __Hotfix0_get_sourcenick.Invoke(__Hotfix_xluaStateTable);
				}
				return this._sourcenick;
			}
			set
			{
				if (__Hotfix0_set_sourcenick != null)
				{
					__Hotfix0_set_sourcenick.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._sourcenick = value;
				}
			}
		}

		/// <summary>
		/// Same default-0 rule as sourcesn: guildid = 12 is written as key byte 0x30 (tag 6,
		/// varint) followed by 0x0C, while guildid = 0 writes nothing.
		/// </summary>
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="guildid", DataFormat=DataFormat.TwosComplement)]
		public int guildid
		{
			get
			{
				if (__Hotfix0_get_guildid != null)
				{
					return __Hotfix0_get_guildid.Invoke(__Hotfix_xluaStateTable);
				}
				return this._guildid;
			}
			set
			{
				if (__Hotfix0_set_guildid != null)
				{
					__Hotfix0_set_guildid.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._guildid = value;
				}
			}
		}

		[DefaultValue(""), ProtoMember(7, IsRequired=false, Name="guildname", DataFormat=DataFormat.Default)]
		public string guildname
		{
			get
			{
				if (__Hotfix0_get_guildname != null)
				{
					return __Hotfix0_get_guildname.Invoke(__Hotfix_xluaStateTable);
				}
				return this._guildname;
			}
			set
			{
				if (__Hotfix0_set_guildname != null)
				{
					__Hotfix0_set_guildname.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._guildname = value;
				}
			}
		}

		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls to keep unknown fields; the helper
		/// creates extensionObject through the ref only when createIfMissing is true and otherwise
		/// may return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		public CS_PacketGuildInviteRes()
		{
			// Set before the hook runs, so they agree with the DefaultValue attributes and the
			// constructor hook already sees initialized strings.
			this._sourcenick = string.Empty;
			this._guildname = string.Empty;
			// Runs last; if no constructor hook exists at construction time, hooks installed later
			// get a null state table for this instance.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
