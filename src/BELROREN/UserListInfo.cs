/*
 * Carries one user entry as a protobuf-net message. Five members (tags 1 to 5) are required and
 * are always written. The other seven (tags 6 to 12) carry DefaultValue attributes, so
 * protobuf-net skips writing any of them that equals its declared default. As in the other
 * messages here, each accessor defers to a static XLua hotfix delegate when one is installed and
 * passes it the per-instance state table obtained in the constructor. The constructor gives both
 * string fields their declared default before that hook runs, so the hook already sees them set.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"UserListInfo")]
	public class UserListInfo : IExtensible
	{
		
		/// <summary>
		/// Read and written only while the matching usersn delegates are null.
		/// </summary>
		private int _usersn;
		
		private string _nick;
		
		private int _level;
		
		private int _icon;
		
		private int _viplevel;
		
		private string _head_url;
		
		private string _head_md5;
		
		private int _guildid;
		
		private int _photos;
		
		private int _medias;
		
		private LOCATION _location;
		
		private int _roomno;
		/// <summary>
		/// Null until GetExtensionObject asks for it with createIfMissing true; unknown tags from
		/// the wire are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// Required, so usersn is written even when it is zero; as a plain varint, a negative value
		/// takes ten bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"usersn", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				// An installed getter fully replaces the field read; its result is returned as is.
				if (__Hotfix0_get_usersn != null)
				{
					return __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable);
				}
				return _usersn;
			}
			
			set
			{
				if (__Hotfix0_set_usersn != null)
				{
					// Returning here skips the assignment, so with a setter hook installed _usersn
					// is left unchanged.
					__Hotfix0_set_usersn(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_usersn = value;
			}
		}
		
		/// <summary>
		/// Required string, written length-prefixed in UTF-8 on every serialization.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"nick", DataFormat=ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get
			{
				if (__Hotfix0_get_nick != null)
				{
					return __Hotfix0_get_nick(this.__Hotfix_xluaStateTable);
				}
				return _nick;
			}
			
			set
			{
				if (__Hotfix0_set_nick != null)
				{
					__Hotfix0_set_nick(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_nick = value;
			}
		}
		
		[ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"level", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				if (__Hotfix0_get_level != null)
				{
					return __Hotfix0_get_level(this.__Hotfix_xluaStateTable);
				}
				return _level;
			}
			
			set
			{
				if (__Hotfix0_set_level != null)
				{
					__Hotfix0_set_level(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_level = value;
			}
		}
		
		/// <summary>
		/// icon is an int on this message, while the gift and loading-background records carry a
		/// string icon, so values cannot be passed between them directly.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"icon", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int icon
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
		
		[ProtoBuf.ProtoMember(5, IsRequired=true, Name=@"viplevel", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int viplevel
		{
			get
			{
				if (__Hotfix0_get_viplevel != null)
				{
					return __Hotfix0_get_viplevel(this.__Hotfix_xluaStateTable);
				}
				return _viplevel;
			}
			
			set
			{
				if (__Hotfix0_set_viplevel != null)
				{
					__Hotfix0_set_viplevel(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_viplevel = value;
			}
		}
		
		/// <summary>
		/// Because head_url is optional with a declared default, protobuf-net omits it when it
		/// equals that default. A decoded message without tag 6 leaves the field as it was, which
		/// for a fresh instance is the constructor's value.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"head_url", DataFormat=ProtoBuf.DataFormat.Default)]
		public string head_url
		{
			get
			{
				if (__Hotfix0_get_head_url != null)
				{
					return __Hotfix0_get_head_url(this.__Hotfix_xluaStateTable);
				}
				return _head_url;
			}
			
			set
			{
				if (__Hotfix0_set_head_url != null)
				{
					__Hotfix0_set_head_url(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_head_url = value;
			}
		}
		
		/// <summary>
		/// Same optional rule as head_url: written only when it differs from the declared default,
		/// under tag 7.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"head_md5", DataFormat=ProtoBuf.DataFormat.Default)]
		public string head_md5
		{
			get
			{
				if (__Hotfix0_get_head_md5 != null)
				{
					return __Hotfix0_get_head_md5(this.__Hotfix_xluaStateTable);
				}
				return _head_md5;
			}
			
			set
			{
				if (__Hotfix0_set_head_md5 != null)
				{
					__Hotfix0_set_head_md5(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_head_md5 = value;
			}
		}
		
		/// <summary>
		/// A guildid of 0 is never put on the wire, so a reader cannot tell a stored 0 from an
		/// absent field.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"guildid", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int guildid
		{
			get
			{
				if (__Hotfix0_get_guildid != null)
				{
					return __Hotfix0_get_guildid(this.__Hotfix_xluaStateTable);
				}
				return _guildid;
			}
			
			set
			{
				if (__Hotfix0_set_guildid != null)
				{
					__Hotfix0_set_guildid(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_guildid = value;
			}
		}
		
		/// <summary>
		/// Optional with default 0, like guildid; a count of 0 is dropped from the encoded message.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"photos", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int photos
		{
			get
			{
				if (__Hotfix0_get_photos != null)
				{
					return __Hotfix0_get_photos(this.__Hotfix_xluaStateTable);
				}
				return _photos;
			}
			
			set
			{
				if (__Hotfix0_set_photos != null)
				{
					__Hotfix0_set_photos(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_photos = value;
			}
		}
		
		/// <summary>
		/// Optional count under tag 10, also omitted when it is 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"medias", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int medias
		{
			get
			{
				if (__Hotfix0_get_medias != null)
				{
					return __Hotfix0_get_medias(this.__Hotfix_xluaStateTable);
				}
				return _medias;
			}
			
			set
			{
				if (__Hotfix0_set_medias != null)
				{
					__Hotfix0_set_medias(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_medias = value;
			}
		}
		
		/// <summary>
		/// When location equals LOCATION.LOBBY it is left out of the encoded message. On decode, a
		/// message lacking tag 11 does not touch _location.
		/// </summary>
		[ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"location", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(LOCATION.LOBBY)]
		public LOCATION location
		{
			get
			{
				if (__Hotfix0_get_location != null)
				{
					return __Hotfix0_get_location(this.__Hotfix_xluaStateTable);
				}
				return _location;
			}
			
			set
			{
				if (__Hotfix0_set_location != null)
				{
					__Hotfix0_set_location(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_location = value;
			}
		}
		
		/// <summary>
		/// Optional with default 0; a room number of 0 is omitted from the wire and reads back as
		/// whatever the instance already held.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(12, IsRequired=false, Name=@"roomno", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int roomno
		{
			get
			{
				if (__Hotfix0_get_roomno != null)
				{
					return __Hotfix0_get_roomno(this.__Hotfix_xluaStateTable);
				}
				return _roomno;
			}
			
			set
			{
				if (__Hotfix0_set_roomno != null)
				{
					__Hotfix0_set_roomno(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_roomno = value;
			}
		}
		
		/// <summary>
		/// Without a hook, defers to protobuf-net's helper, which creates extensionObject through
		/// the ref only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Lua state for this instance; every hotfix delegate gets it, and it is null if no
		/// constructor hook was installed at creation.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		/// <summary>
		/// The two string assignments come before the hook call, so a constructor hook that reads
		/// this object finds them already set.
		/// </summary>
		public UserListInfo() : base()
		{
			// Sets the field to match its DefaultValue attribute, so a new, untouched instance
			// writes nothing for tag 6.
			this._head_url = string.Empty;
			this._head_md5 = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Static delegates shared by all UserListInfo instances; setting one redirects that
		/// accessor everywhere, and null restores the field path.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_photos;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_photos;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_medias;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_medias;
		/// <summary>
		/// The location pair uses its own delegate types because its signatures carry LOCATION
		/// rather than int or string.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1166 __Hotfix0_get_location;
		private static XLua.__Gen_Hotfix_Delegate1167 __Hotfix0_set_location;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomno;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomno;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
	
}
